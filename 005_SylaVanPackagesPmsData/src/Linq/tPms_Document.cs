/*
 * Maps one row of the documents table to a change-tracked object for a LINQ to SQL DataContext,
 * with compiler warning 1591 (missing XML documentation) silenced around it. Each mapped column
 * has a private backing field, which the DataContext fills directly when it loads a row, and a
 * public property. Each setter acts only when the new value really differs: it raises
 * PropertyChanging before the write and PropertyChanged after it. The DataContext listens to
 * PropertyChanging to keep the original values, so SubmitChanges can write an UPDATE of just the
 * changed columns. Every column opts out of per-column conflict checks, so optimistic concurrency
 * rests on the rowversion column alone.
 */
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
	/// Entity for one row of dbo.tPms_Documents: one document issued from a guest account (invoice,
	/// receipt, credit or refund note), with its payer, amounts and the transactions it covers.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Documents")]
	public class tPms_Document : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These are the fields named by each Storage attribute. LINQ to SQL reads and writes them
		/// directly, so loading a row neither runs the setters nor raises change events. After
		/// construction they hold their CLR defaults (0, null, false or DateTime.MinValue) until
		/// assigned.
		/// </summary>
		private int _DocumentID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _DocumentTypeID;
		
		private int _DocumentStatusID;
		
		private int _DocumentNumber;
		
		private string _DocumentCode;
		
		private System.DateTime _DocumentDate;
		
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
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Sets nothing, so every column keeps its CLR default. The identity and rowversion columns
		/// stay at their defaults until the database supplies them on insert.
		/// </summary>
		public tPms_Document()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int DocumentID
		{
			get
			{
				return this._DocumentID;
			}
			set
			{
				if ((this._DocumentID != value))
				{
					// Raising PropertyChanging before the field is overwritten lets the tracker
					// copy the old value first. Assigning first would make the copy hold the new
					// value as the original, so the edit could go undetected at SubmitChanges.
					this.SendPropertyChanging();
					this._DocumentID = value;
					this.SendPropertyChanged("DocumentID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never, here and on every other column, keeps the old value out of the
		/// UPDATE's WHERE clause; only the key and RecordTimeStamp decide whether a concurrent edit
		/// happened.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DocumentTypeID = value;
					this.SendPropertyChanged("DocumentTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DocumentStatusID = value;
					this.SendPropertyChanged("DocumentStatusID");
				}
			}
		}
		
		/// <summary>
		/// This is a plain int with no identity or default, so whatever numbers the document must
		/// assign it before insert; otherwise a new entity is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DocumentNumber = value;
					this.SendPropertyChanged("DocumentNumber");
				}
			}
		}
		
		/// <summary>
		/// The column is nullable and holds up to 100 characters. The setter's string comparison
		/// treats null and the empty string as different values, so switching between them raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DocumentCode = value;
					this.SendPropertyChanged("DocumentCode");
				}
			}
		}
		
		/// <summary>
		/// The default DateTime.MinValue lies before the earliest date SQL Server's DateTime type
		/// accepts, so this must be set before insert or the INSERT fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DocumentDate = value;
					this.SendPropertyChanged("DocumentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// The != on Nullable<int> is lifted: null to null counts as unchanged, while null
				// to 5 or 5 to null counts as a change and raises both events.
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RoomStayID = value;
					this.SendPropertyChanged("RoomStayID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainEntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._MainEntityID = value;
					this.SendPropertyChanged("MainEntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PayerEntityID = value;
					this.SendPropertyChanged("PayerEntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 12.50m over 12.5m raises no events
				// and is not tracked. The column keeps two decimal places.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TaxAmount = value;
					this.SendPropertyChanged("TaxAmount");
				}
			}
		}
		
		/// <summary>
		/// The class does not derive this from Amount and TaxAmount; each of the three is stored as
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		/// <summary>
		/// The column allows at most three characters, but the property does not check length, so
		/// that limit is left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terms", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Terms = value;
					this.SendPropertyChanged("Terms");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on the column. The class stores the text
		/// exactly as given and does not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionsSelected", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._TransactionsSelected = value;
					this.SendPropertyChanged("TransactionsSelected");
				}
			}
		}
		
		/// <summary>
		/// This is a bare nullable key with no association mapped. The referenced document is not
		/// loaded with this one and needs its own query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDocumentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RefDocumentID = value;
					this.SendPropertyChanged("RefDocumentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastChangedByUserID
		{
			get
			{
				return this._LastChangedByUserID;
			}
			set
			{
				if ((this._LastChangedByUserID != value))
				{
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
				}
			}
		}
		
		/// <summary>
		/// Unlike CreationDate and RecordDate, this is nullable, so a new row may leave it null.
		/// Nothing in this class updates it when other properties change; the caller has to set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
				}
			}
		}
		
		/// <summary>
		/// Like DocumentDate, this must hold a date SQL Server's DateTime accepts before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Binary's != compares contents, so assigning a new Binary with the same bytes raises no
		/// events. The field starts null while the column is NOT NULL with CanBeNull=false, so it
		/// must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// This is not marked database-generated, so the caller supplies the value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes UPDATE and DELETE match on the key plus this value. If another writer
		/// changed the row after it was loaded, no row matches and SubmitChanges throws
		/// ChangeConflictException. IsDbGenerated keeps it out of the INSERT, and AutoSync.Always
		/// reads the new rowversion back after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RecordTimeStamp
		{
			get
			{
				return this._RecordTimeStamp;
			}
			set
			{
				if ((this._RecordTimeStamp != value))
				{
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Same insert rule as DocumentDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HasExtensions
		{
			get
			{
				return this._HasExtensions;
			}
			set
			{
				if ((this._HasExtensions != value))
				{
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
				}
			}
		}
		
		/// <summary>
		/// The DataContext subscribes here when it starts tracking the entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This passes the shared empty-name args. An override that neither calls this base nor
		/// raises the event hides every setter edit from the tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This allocates fresh args carrying the property name on every call, so listeners learn
		/// which property changed, unlike with the changing event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
