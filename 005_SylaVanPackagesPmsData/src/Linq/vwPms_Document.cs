#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of the view dbo.vwPms_Documents: each issued document with its type and the names of its
	/// main entity and payer. No member is marked IsPrimaryKey, so the context does not track these
	/// rows: treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_Documents")]
	public class vwPms_Document
	{
		
		/// <summary>
		/// Each Storage name in the Column attributes must match one of these field names exactly;
		/// renaming a field without updating its Storage string breaks the mapping.
		/// </summary>
		private int _DocumentID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _DocumentTypeID;
		
		private int _DocumentStatusID;
		
		private int _DocumentNumber;
		
		private string _DocumentCode;
		
		private System.DateTime _DocumentDate;
		
		/// <summary>
		/// Nullable int fields back the columns declared as "Int" without NOT NULL, so a NULL in
		/// the view arrives as null rather than 0.
		/// </summary>
		private System.Nullable<int> _AccountID;
		
		private System.Nullable<int> _RoomStayID;
		
		private System.Nullable<int> _MainEntityID;
		
		private System.Nullable<int> _PayerEntityID;
		
		private decimal _Amount;
		
		private decimal _TaxAmount;
		
		private decimal _TotalAmount;
		
		private string _CurrencyCode;
		
		private string _UserName;
		
		private string _Terms;
		
		private string _Notes;
		
		private string _TransactionsSelected;
		
		private System.Nullable<int> _RefDocumentID;
		
		private string _DocumentTypeCode;
		
		private string _DocumentType;
		
		private string _MainEntityFullName;
		
		private string _PayerEntityFullName;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		/// <summary>
		/// The constructor sets nothing, so until a row is read the fields hold their defaults: 0
		/// for numbers, null for strings, Binary and nullable ints, and DateTime.MinValue for
		/// dates.
		/// </summary>
		public vwPms_Document()
		{
		}
		
		/// <summary>
		/// Because Storage is given, LINQ to SQL writes _DocumentID itself while reading rows and
		/// skips this setter, so logic added to the setter would not run for loaded rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentID", DbType="Int NOT NULL")]
		public int DocumentID
		{
			get
			{
				return this._DocumentID;
			}
			set
			{
				// With no change notification, this equality guard only avoids a redundant write;
				// assigning the same value twice has no effect either way.
				if ((this._DocumentID != value))
				{
					this._DocumentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL")]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				if ((this._ContextID != value))
				{
					this._ContextID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL")]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					this._PropertyID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentTypeID", DbType="Int NOT NULL")]
		public int DocumentTypeID
		{
			get
			{
				return this._DocumentTypeID;
			}
			set
			{
				if ((this._DocumentTypeID != value))
				{
					this._DocumentTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentStatusID", DbType="Int NOT NULL")]
		public int DocumentStatusID
		{
			get
			{
				return this._DocumentStatusID;
			}
			set
			{
				if ((this._DocumentStatusID != value))
				{
					this._DocumentStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNumber", DbType="Int NOT NULL")]
		public int DocumentNumber
		{
			get
			{
				return this._DocumentNumber;
			}
			set
			{
				if ((this._DocumentNumber != value))
				{
					this._DocumentNumber = value;
				}
			}
		}
		
		/// <summary>
		/// The DbType has no NOT NULL and string columns can be null by default, so DocumentCode
		/// may be null for a row; test for null before using it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentCode", DbType="NVarChar(100)")]
		public string DocumentCode
		{
			get
			{
				return this._DocumentCode;
			}
			set
			{
				if ((this._DocumentCode != value))
				{
					this._DocumentCode = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL DateTime columns map to non-nullable DateTime, so a loaded row always carries a
		/// real date here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentDate", DbType="DateTime NOT NULL")]
		public System.DateTime DocumentDate
		{
			get
			{
				return this._DocumentDate;
			}
			set
			{
				if ((this._DocumentDate != value))
				{
					this._DocumentDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int")]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// For Nullable<int>, != is lifted: null versus 5 is unequal and gets stored, while
				// null versus null is equal and is skipped.
				if ((this._AccountID != value))
				{
					this._AccountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", DbType="Int")]
		public System.Nullable<int> RoomStayID
		{
			get
			{
				return this._RoomStayID;
			}
			set
			{
				if ((this._RoomStayID != value))
				{
					this._RoomStayID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainEntityID", DbType="Int")]
		public System.Nullable<int> MainEntityID
		{
			get
			{
				return this._MainEntityID;
			}
			set
			{
				if ((this._MainEntityID != value))
				{
					this._MainEntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityID", DbType="Int")]
		public System.Nullable<int> PayerEntityID
		{
			get
			{
				return this._PayerEntityID;
			}
			set
			{
				if ((this._PayerEntityID != value))
				{
					this._PayerEntityID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds two places after the point, for example 123.45. This class neither
		/// computes nor checks TotalAmount from Amount and TaxAmount; all three are read as the
		/// view returns them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this._TaxAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this._TotalAmount = value;
				}
			}
		}
		
		/// <summary>
		/// CurrencyCode is at most three characters and can be null, as its DbType has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(100)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terms", DbType="NVarChar(1000)")]
		public string Terms
		{
			get
			{
				return this._Terms;
			}
			set
			{
				if ((this._Terms != value))
				{
					this._Terms = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(1000)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this._Notes = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) sets no length limit, so TransactionsSelected may be a long string; its
		/// format is not handled or checked by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionsSelected", DbType="NVarChar(MAX)")]
		public string TransactionsSelected
		{
			get
			{
				return this._TransactionsSelected;
			}
			set
			{
				if ((this._TransactionsSelected != value))
				{
					this._TransactionsSelected = value;
				}
			}
		}
		
		/// <summary>
		/// Only the referenced document's id is held here, with no association member, so loading
		/// that document takes a separate query on this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDocumentID", DbType="Int")]
		public System.Nullable<int> RefDocumentID
		{
			get
			{
				return this._RefDocumentID;
			}
			set
			{
				if ((this._RefDocumentID != value))
				{
					this._RefDocumentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentTypeCode", DbType="NVarChar(20)")]
		public string DocumentTypeCode
		{
			get
			{
				return this._DocumentTypeCode;
			}
			set
			{
				if ((this._DocumentTypeCode != value))
				{
					this._DocumentTypeCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentType", DbType="NVarChar(200)")]
		public string DocumentType
		{
			get
			{
				return this._DocumentType;
			}
			set
			{
				if ((this._DocumentType != value))
				{
					this._DocumentType = value;
				}
			}
		}
		
		/// <summary>
		/// The full name columns come back as text from the view, and they are null when no name is
		/// present, since the DbType has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainEntityFullName", DbType="NVarChar(401)")]
		public string MainEntityFullName
		{
			get
			{
				return this._MainEntityFullName;
			}
			set
			{
				if ((this._MainEntityFullName != value))
				{
					this._MainEntityFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityFullName", DbType="NVarChar(401)")]
		public string PayerEntityFullName
		{
			get
			{
				return this._PayerEntityFullName;
			}
			set
			{
				if ((this._PayerEntityFullName != value))
				{
					this._PayerEntityFullName = value;
				}
			}
		}
		
		/// <summary>
		/// CreationDate and RecordDate are separate NOT NULL columns. This class sets neither of
		/// them and relates neither to DocumentDate; each is read as stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this._CreationDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
		
		/// <summary>
		/// TenantID is a binary column marked CanBeNull=false and NOT NULL, so a row read from the
		/// view has a value here; Binary wraps the bytes of the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare the byte contents, so a new Binary holding the
				// same bytes counts as equal and is not stored.
				if ((this._TenantID != value))
				{
					this._TenantID = value;
				}
			}
		}
		
		/// <summary>
		/// RecordDate maps to a non-nullable DateTime like the other NOT NULL date columns, and its
		/// setter follows the same compare-then-store pattern as every other property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL")]
		public System.DateTime RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				if ((this._RecordDate != value))
				{
					this._RecordDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
