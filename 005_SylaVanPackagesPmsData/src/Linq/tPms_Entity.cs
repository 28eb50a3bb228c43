/*
 * Maps one row of dbo.tPms_Entities onto a LINQ to SQL entity whose properties each wrap a private
 * field and carry a Column mapping. Every setter works the same way. It compares the new value
 * with the stored one, and only when they differ does it raise PropertyChanging, assign the field,
 * then raise PropertyChanged with the property name. A tracking DataContext relies on that order
 * to copy the original values before the first edit. The database fills EntityID on insert and
 * RecordTimeStamp on insert and update. Because RecordTimeStamp is the version column, it alone
 * decides update conflicts, and every other column is marked UpdateCheck.Never.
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
	/// Entity for one row of dbo.tPms_Entities: a person or company known to the hotel (guest,
	/// payer, agent contact). DiscountPercentage is the guest's own discount, which wins over a
	/// promotion code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Entities")]
	public class tPms_Entity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EntityID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		/// <summary>
		/// Nullable fields hold null for SQL NULL. The setters' lifted != treats two nulls as
		/// equal, so writing null over null raises no events, while null to 5 does.
		/// </summary>
		private System.Nullable<int> _EntityCID;
		
		private System.Nullable<int> _EntityTypeID;
		
		private System.Nullable<int> _EntityStatusID;
		
		/// <summary>
		/// Name is the only string field in this class mapped with CanBeNull=false. Every other
		/// string field may legitimately hold null.
		/// </summary>
		private string _Name;
		
		private string _LastName;
		
		private System.Nullable<System.DateTime> _BirthDate;
		
		private string _BirthPlace;
		
		private string _BirthCountryCode;
		
		private string _FiscalNumber;
		
		private System.Nullable<int> _SysUserID;
		
		private System.Nullable<int> _SysAccountID;
		
		private System.Nullable<int> _DiscountID;
		
		/// <summary>
		/// Both percentage fields map to Decimal(18,2): two digits after the point and at most
		/// sixteen before it. For example, 12.5 comes back as 12.50.
		/// </summary>
		private System.Nullable<decimal> _DiscountPercentage;
		
		private System.Nullable<decimal> _TaxDeductionPercentage;
		
		private string _IDocumentTypeID;
		
		private string _IDocumentCode;
		
		private string _IDocumentCountryCodeIssuer;
		
		private string _IDocumentIssuer;
		
		private System.Nullable<System.DateTime> _IDocumentIssueDate;
		
		private System.Nullable<System.DateTime> _IDocumentExpiryDate;
		
		private string _Comments;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here until assigned. That is year 1, which lies
		/// below the range of SQL Server's datetime type, so the value has to be set before insert.
		/// </summary>
		private System.DateTime _SystemDate;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		/// <summary>
		/// Binary fields compare by content through Binary's equality operators, not by reference.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tPms_Entity()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				// Returning early on an equal value means an unchanged assignment raises no
				// events. It therefore gives a tracking DataContext no reason to snapshot the
				// object.
				if ((this._EntityID != value))
				{
					// Raised before the assignment so a tracking DataContext can still copy the
					// old value. If a handler throws, the field keeps its old value.
					this.SendPropertyChanging();
					this._EntityID = value;
					// Raised after the assignment, so a listener that reads EntityID back sees the
					// new value.
					this.SendPropertyChanged("EntityID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int column, so a new instance carries 0 here until the caller sets it.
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
		
		/// <summary>
		/// Nullable int with no association mapping. Setting it stores the number only and loads no
		/// related object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityCID
		{
			get
			{
				return this._EntityCID;
			}
			set
			{
				if ((this._EntityCID != value))
				{
					this.SendPropertyChanging();
					this._EntityCID = value;
					this.SendPropertyChanged("EntityCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityTypeID
		{
			get
			{
				return this._EntityTypeID;
			}
			set
			{
				if ((this._EntityTypeID != value))
				{
					this.SendPropertyChanging();
					this._EntityTypeID = value;
					this.SendPropertyChanged("EntityTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityStatusID
		{
			get
			{
				return this._EntityStatusID;
			}
			set
			{
				if ((this._EntityStatusID != value))
				{
					this.SendPropertyChanging();
					this._EntityStatusID = value;
					this.SendPropertyChanged("EntityStatusID");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL with CanBeNull=false, so the row is expected to carry a name of at
		/// most 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares content ordinally, so null and "" count as different values
				// and raise both events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				if ((this._BirthDate != value))
				{
					this.SendPropertyChanging();
					this._BirthDate = value;
					this.SendPropertyChanged("BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthPlace", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string BirthPlace
		{
			get
			{
				return this._BirthPlace;
			}
			set
			{
				if ((this._BirthPlace != value))
				{
					this.SendPropertyChanging();
					this._BirthPlace = value;
					this.SendPropertyChanged("BirthPlace");
				}
			}
		}
		
		/// <summary>
		/// Holds at most three characters, matching NVarChar(3).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string BirthCountryCode
		{
			get
			{
				return this._BirthCountryCode;
			}
			set
			{
				if ((this._BirthCountryCode != value))
				{
					this.SendPropertyChanging();
					this._BirthCountryCode = value;
					this.SendPropertyChanged("BirthCountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FiscalNumber
		{
			get
			{
				return this._FiscalNumber;
			}
			set
			{
				if ((this._FiscalNumber != value))
				{
					this.SendPropertyChanging();
					this._FiscalNumber = value;
					this.SendPropertyChanged("FiscalNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SysUserID
		{
			get
			{
				return this._SysUserID;
			}
			set
			{
				if ((this._SysUserID != value))
				{
					this.SendPropertyChanging();
					this._SysUserID = value;
					this.SendPropertyChanged("SysUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysAccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SysAccountID
		{
			get
			{
				return this._SysAccountID;
			}
			set
			{
				if ((this._SysAccountID != value))
				{
					this.SendPropertyChanging();
					this._SysAccountID = value;
					this.SendPropertyChanged("SysAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DiscountID
		{
			get
			{
				return this._DiscountID;
			}
			set
			{
				if ((this._DiscountID != value))
				{
					this.SendPropertyChanging();
					this._DiscountID = value;
					this.SendPropertyChanged("DiscountID");
				}
			}
		}
		
		/// <summary>
		/// Stored with scale 2, so 7.125 cannot be kept exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DiscountPercentage
		{
			get
			{
				return this._DiscountPercentage;
			}
			set
			{
				if ((this._DiscountPercentage != value))
				{
					this.SendPropertyChanging();
					this._DiscountPercentage = value;
					this.SendPropertyChanged("DiscountPercentage");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,2) mapping as DiscountPercentage, at most sixteen digits before the
		/// point and two after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxDeductionPercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TaxDeductionPercentage
		{
			get
			{
				return this._TaxDeductionPercentage;
			}
			set
			{
				if ((this._TaxDeductionPercentage != value))
				{
					this.SendPropertyChanging();
					this._TaxDeductionPercentage = value;
					this.SendPropertyChanged("TaxDeductionPercentage");
				}
			}
		}
		
		/// <summary>
		/// Unlike the int *ID columns, this identifier is text of up to 20 characters, so
		/// comparisons against it are string comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentTypeID", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string IDocumentTypeID
		{
			get
			{
				return this._IDocumentTypeID;
			}
			set
			{
				if ((this._IDocumentTypeID != value))
				{
					this.SendPropertyChanging();
					this._IDocumentTypeID = value;
					this.SendPropertyChanged("IDocumentTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string IDocumentCode
		{
			get
			{
				return this._IDocumentCode;
			}
			set
			{
				if ((this._IDocumentCode != value))
				{
					this.SendPropertyChanging();
					this._IDocumentCode = value;
					this.SendPropertyChanged("IDocumentCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentCountryCodeIssuer", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string IDocumentCountryCodeIssuer
		{
			get
			{
				return this._IDocumentCountryCodeIssuer;
			}
			set
			{
				if ((this._IDocumentCountryCodeIssuer != value))
				{
					this.SendPropertyChanging();
					this._IDocumentCountryCodeIssuer = value;
					this.SendPropertyChanged("IDocumentCountryCodeIssuer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentIssuer", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string IDocumentIssuer
		{
			get
			{
				return this._IDocumentIssuer;
			}
			set
			{
				if ((this._IDocumentIssuer != value))
				{
					this.SendPropertyChanging();
					this._IDocumentIssuer = value;
					this.SendPropertyChanged("IDocumentIssuer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentIssueDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> IDocumentIssueDate
		{
			get
			{
				return this._IDocumentIssueDate;
			}
			set
			{
				if ((this._IDocumentIssueDate != value))
				{
					this.SendPropertyChanging();
					this._IDocumentIssueDate = value;
					this.SendPropertyChanged("IDocumentIssueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentExpiryDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> IDocumentExpiryDate
		{
			get
			{
				return this._IDocumentExpiryDate;
			}
			set
			{
				if ((this._IDocumentExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._IDocumentExpiryDate = value;
					this.SendPropertyChanged("IDocumentExpiryDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and non-nullable in C#, so there is no null to signal "unset". The default
		/// DateTime.MinValue would be sent unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime SystemDate
		{
			get
			{
				return this._SystemDate;
			}
			set
			{
				if ((this._SystemDate != value))
				{
					this.SendPropertyChanging();
					this._SystemDate = value;
					this.SendPropertyChanged("SystemDate");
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
		/// Assigning a fresh Binary holding the same bytes as the current one raises no events,
		/// because Binary's != compares contents.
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
		/// Not marked IsDbGenerated, so whatever Guid the object holds at insert is written as is.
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
		/// As the IsVersion column, its value goes into the WHERE clause of each UPDATE and DELETE.
		/// If another writer changed the row, zero rows match and SubmitChanges throws
		/// ChangeConflictException. IsDbGenerated keeps it out of the INSERT. AutoSync.Always reads
		/// the new rowversion back after both insert and update.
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
		/// Same rule as SystemDate: a non-nullable datetime column that must be assigned before
		/// insert.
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
		
		/// <summary>
		/// Bit NOT NULL, so a new instance submits false unless set.
		/// </summary>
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
		/// A DataContext that tracks this object subscribes here to learn of edits before they
		/// happen.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the single shared args object, so listeners cannot tell which property is
		/// changing. With no subscribers it does nothing. It is virtual, so a subclass can
		/// intercept it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call, because each notification carries the name of the property
		/// that changed.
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
