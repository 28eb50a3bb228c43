/*
 * Maps each row of the database view dbo.vwPms_AccountsDetails onto a plain object for LINQ to SQL
 * queries. Every public property carries a ColumnAttribute whose Storage names its private field,
 * so LINQ to SQL writes those fields directly when it materializes a row and does not run the
 * setters. Setters write only when the new value differs under the field type's own inequality
 * operator, and nothing raises change notifications. NOT NULL columns map to int, decimal,
 * DateTime or Binary, while nullable columns map to Nullable<T> or string, so a database NULL
 * arrives as null rather than as a default value.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Data.Linq
{
	/// <summary>
	/// No property is marked IsPrimaryKey, so LINQ to SQL gives this class no identity. Rows can be
	/// queried and materialized, but a DataContext rejects inserts, updates and deletes for this
	/// type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_AccountsDetails")]
	public class vwPms_AccountsDetail
	{		
		/// <summary>
		/// Backing fields named in each ColumnAttribute's Storage. Renaming one without updating
		/// the matching Storage string breaks mapping at run time, not at compile time.
		/// </summary>
		private int _AccountID;		
		private int _ContextID;		
		private int _PropertyID;		
		private string _AccountGroup;		
		private string _AccountType;		
		private string _AccountStatus;		
		private decimal _Credit;		
		private decimal _Debit;		
		private decimal _Amount;		
		private string _CurrencyCode;		
		private System.DateTime _LastChange;		
		private string _Description;		
		private int _AccountTypeID;		
		private int _AccountStatusID;		
		/// <summary>
		/// Fields declared as Nullable&lt;int&gt; or Nullable&lt;DateTime&gt; match columns without
		/// NOT NULL. They stay null when the view returns NULL, so callers must check HasValue
		/// before reading Value.
		/// </summary>
		private System.Nullable<int> _AccountGroupID;		
		private System.Nullable<int> _CreatedByUserID;		
		private System.Nullable<int> _LastChangedByUserID;		
		private System.Nullable<System.DateTime> _LastChangedDate;		
		private decimal _TaxAmount;		
		private System.Nullable<int> _EntityID;		
		private System.Nullable<int> _RoomID;		
		private System.Nullable<int> _RoomStayID;		
		private System.Nullable<System.DateTime> _DateIn;		
		private System.Nullable<System.DateTime> _DateOut;		
		private System.Nullable<int> _RoomStayStatusID;		
		private string _RoomstayStatus;		
		private string _RoomNumber;		
		private string _RoomstayEntityName;		
		private string _RoomstayEntityLastName;		
		private string _RoomstayEntityFullName;		
		private System.Nullable<int> _AccountEntityID;		
		private System.Nullable<int> _AccountRoomTaxRateID;		
		private System.Nullable<int> _AccountProductTaxRateID;		
		/// <summary>
		/// Holds the raw bytes of the VarBinary(85) column as a Binary wrapper, not as a byte
		/// array.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;		
		private System.DateTime _RecordDate;		
		private System.Nullable<int> _AgentID;		
		private string _AccountEntityCountryCode;		
		private string _AccountEntityFiscalNumber;		
		private string _AccountEntityName;		
		private string _AccountEntityLastName;		
		private string _AccountEntityFullName;		
		private System.Nullable<int> _NumberOfNights;		
		private System.Nullable<int> _NumberOfPersons;		
		private System.Nullable<int> _NumberOfChildren;		
		private System.Nullable<int> _NumberOfAdults;		
		private System.Nullable<int> _PayerEntityID;		
		private string _PayerEntityName;		
		private string _PayerEntityLastName;		
		private string _PayerEntityCountryCode;		
		private string _PayerEntityFiscalNumber;		
		private string _PayerEntityFullName;
		
		/// <summary>
		/// Leaves every field at its default: 0 for numbers, DateTime.MinValue for dates, and null
		/// for strings, nullables and TenantID. A row built this way, rather than loaded by a
		/// query, therefore has a null TenantID even though that column is NOT NULL.
		/// </summary>
		public vwPms_AccountsDetail()
		{
		}
		
		/// <summary>
		/// A NOT NULL Int column maps to a plain int. Assigning through the setter can never
		/// produce null, and a new object reads 0 until it is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL")]
		public int AccountID
		{
			get
			{				
				return this._AccountID;
			}
			set
			{
				// The guard skips the write when the value is unchanged. Because nothing else
				// happens in the setter, the result is the same as an unconditional assignment;
				// only the comparison rule decides whether the field is replaced.
				if ((this._AccountID != value))
				{
                	this._AccountID = value;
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
		
		/// <summary>
		/// The NVarChar length in DbType is not enforced here. A longer string is stored in memory
		/// unchanged, and only the database applies the 20-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountGroup", DbType="NVarChar(20)")]
		public string AccountGroup
		{
			get
			{				
				return this._AccountGroup;
			}
			set
			{
				// String inequality compares by value. Setting "ABC" over an equal "ABC" is
				// skipped, but null and "" count as different, so null over "" is written.
				if ((this._AccountGroup != value))
				{
                	this._AccountGroup = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType", DbType="NVarChar(20)")]
		public string AccountType
		{
			get
			{				
				return this._AccountType;
			}
			set
			{
				if ((this._AccountType != value))
				{
                	this._AccountType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountStatus", DbType="NVarChar(20)")]
		public string AccountStatus
		{
			get
			{				
				return this._AccountStatus;
			}
			set
			{
				if ((this._AccountStatus != value))
				{
                	this._AccountStatus = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds at most two decimal places in the database, so values loaded from a
		/// query have a scale of 0, 1 or 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Decimal(18,2) NOT NULL")]
		public decimal Credit
		{
			get
			{				
				return this._Credit;
			}
			set
			{
				// Decimal inequality ignores scale. If the field holds 10.5m and 10.50m is
				// assigned, the two compare equal and the old 10.5m, with its shorter scale, is
				// kept.
				if ((this._Credit != value))
				{
                	this._Credit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debit", DbType="Decimal(18,2) NOT NULL")]
		public decimal Debit
		{
			get
			{				
				return this._Debit;
			}
			set
			{
				if ((this._Debit != value))
				{
                	this._Debit = value;
				}
			}
		}
		
		/// <summary>
		/// Amount is loaded from its own column alongside Credit and Debit. This class never
		/// derives it from them, so the three values are whatever the view returns.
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
		
		/// <summary>
		/// NVarChar(3) limits the column to three characters in the database only. The setter
		/// accepts any length or null.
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
		
		/// <summary>
		/// DateTime inequality compares ticks only and ignores Kind. Assigning a UTC value with the
		/// same ticks over a Local one is skipped, so the stored Kind stays Local.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChange", DbType="DateTime NOT NULL")]
		public System.DateTime LastChange
		{
			get
			{				
				return this._LastChange;
			}
			set
			{
				// Here a value differing only in Kind leaves the field untouched, as in the
				// LastChange case above.
				if ((this._LastChange != value))
				{
                	this._LastChange = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL")]
		public int AccountTypeID
		{
			get
			{				
				return this._AccountTypeID;
			}
			set
			{
				if ((this._AccountTypeID != value))
				{
                	this._AccountTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountStatusID", DbType="Int NOT NULL")]
		public int AccountStatusID
		{
			get
			{				
				return this._AccountStatusID;
			}
			set
			{
				if ((this._AccountStatusID != value))
				{
                	this._AccountStatusID = value;
				}
			}
		}
		
		/// <summary>
		/// Lifted inequality on Nullable&lt;int&gt;: null against null is equal and is skipped,
		/// null against 5 is unequal and is written, and 5 against 5 is skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountGroupID", DbType="Int")]
		public System.Nullable<int> AccountGroupID
		{
			get
			{				
				return this._AccountGroupID;
			}
			set
			{
				if ((this._AccountGroupID != value))
				{
                	this._AccountGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int")]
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
                	this._CreatedByUserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int")]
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
                	this._LastChangedByUserID = value;
				}
			}
		}
		
		/// <summary>
		/// LastChangedDate is nullable while LastChange above is NOT NULL. The two are separate
		/// view columns, and the class does not keep them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime")]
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
                	this._LastChangedDate = value;
				}
			}
		}
		
		/// <summary>
		/// TaxAmount is NOT NULL with two decimal places, so a loaded row always has a number here,
		/// possibly 0.00, never null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int")]
		public System.Nullable<int> EntityID
		{
			get
			{				
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
                	this._EntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", DbType="Int")]
		public System.Nullable<int> RoomID
		{
			get
			{				
				return this._RoomID;
			}
			set
			{
				if ((this._RoomID != value))
				{
                	this._RoomID = value;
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
		
		/// <summary>
		/// DateIn and DateOut are independent nullable columns. No check ties them to each other or
		/// to NumberOfNights, so either can be null while the other has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateIn
		{
			get
			{				
				return this._DateIn;
			}
			set
			{
				// The lifted comparison again compares ticks only, so two non-null dates with
				// equal ticks but different Kind count as equal.
				if ((this._DateIn != value))
				{
                	this._DateIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOut
		{
			get
			{				
				return this._DateOut;
			}
			set
			{
				if ((this._DateOut != value))
				{
                	this._DateOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayStatusID", DbType="Int")]
		public System.Nullable<int> RoomStayStatusID
		{
			get
			{				
				return this._RoomStayStatusID;
			}
			set
			{
				if ((this._RoomStayStatusID != value))
				{
                	this._RoomStayStatusID = value;
				}
			}
		}
		
		/// <summary>
		/// Both this string and RoomStayStatusID above are nullable, and each may be null while the
		/// other is not, because they are mapped and set separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomstayStatus", DbType="NVarChar(200)")]
		public string RoomstayStatus
		{
			get
			{				
				return this._RoomstayStatus;
			}
			set
			{
				if ((this._RoomstayStatus != value))
				{
                	this._RoomstayStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomNumber", DbType="NVarChar(100)")]
		public string RoomNumber
		{
			get
			{				
				return this._RoomNumber;
			}
			set
			{
				if ((this._RoomNumber != value))
				{
                	this._RoomNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomstayEntityName", DbType="NVarChar(200)")]
		public string RoomstayEntityName
		{
			get
			{				
				return this._RoomstayEntityName;
			}
			set
			{
				if ((this._RoomstayEntityName != value))
				{
                	this._RoomstayEntityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomstayEntityLastName", DbType="NVarChar(200)")]
		public string RoomstayEntityLastName
		{
			get
			{				
				return this._RoomstayEntityLastName;
			}
			set
			{
				if ((this._RoomstayEntityLastName != value))
				{
                	this._RoomstayEntityLastName = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(401) gives room for two 200-character name parts plus one more character. The
		/// class does not build this value from RoomstayEntityName and RoomstayEntityLastName; it
		/// only stores what the view returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomstayEntityFullName", DbType="NVarChar(401)")]
		public string RoomstayEntityFullName
		{
			get
			{				
				return this._RoomstayEntityFullName;
			}
			set
			{
				if ((this._RoomstayEntityFullName != value))
				{
                	this._RoomstayEntityFullName = value;
				}
			}
		}
		
		/// <summary>
		/// AccountEntityID is a separate column from EntityID and PayerEntityID. Each may be null
		/// independently of the others and of the name fields that follow it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityID", DbType="Int")]
		public System.Nullable<int> AccountEntityID
		{
			get
			{				
				return this._AccountEntityID;
			}
			set
			{
				if ((this._AccountEntityID != value))
				{
                	this._AccountEntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountRoomTaxRateID", DbType="Int")]
		public System.Nullable<int> AccountRoomTaxRateID
		{
			get
			{				
				return this._AccountRoomTaxRateID;
			}
			set
			{
				if ((this._AccountRoomTaxRateID != value))
				{
                	this._AccountRoomTaxRateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountProductTaxRateID", DbType="Int")]
		public System.Nullable<int> AccountProductTaxRateID
		{
			get
			{				
				return this._AccountProductTaxRateID;
			}
			set
			{
				if ((this._AccountProductTaxRateID != value))
				{
                	this._AccountProductTaxRateID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the database column. The setter itself still
		/// accepts null. UpdateCheck.Never keeps this column out of any optimistic-concurrency
		/// comparison LINQ to SQL would build.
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
				// The comparison uses Binary's own inequality operator, so the result depends on
				// how that type compares two instances rather than on reference identity alone.
				if ((this._TenantID != value))
				{
                	this._TenantID = value;
				}
			}
		}
		
		/// <summary>
		/// RecordDate is NOT NULL, so unlike LastChangedDate it maps to a plain DateTime and reads
		/// DateTime.MinValue on a new object.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int")]
		public System.Nullable<int> AgentID
		{
			get
			{				
				return this._AgentID;
			}
			set
			{
				if ((this._AgentID != value))
				{
                	this._AgentID = value;
				}
			}
		}
		
		/// <summary>
		/// Three-character limit applies in the database only, as for CurrencyCode; the setter
		/// stores longer values or null as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityCountryCode", DbType="NVarChar(3)")]
		public string AccountEntityCountryCode
		{
			get
			{				
				return this._AccountEntityCountryCode;
			}
			set
			{
				if ((this._AccountEntityCountryCode != value))
				{
                	this._AccountEntityCountryCode = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(100) text, so leading zeros or separators in the value survive as
		/// returned by the view.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityFiscalNumber", DbType="NVarChar(100)")]
		public string AccountEntityFiscalNumber
		{
			get
			{				
				return this._AccountEntityFiscalNumber;
			}
			set
			{
				if ((this._AccountEntityFiscalNumber != value))
				{
                	this._AccountEntityFiscalNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityName", DbType="NVarChar(200)")]
		public string AccountEntityName
		{
			get
			{				
				return this._AccountEntityName;
			}
			set
			{
				if ((this._AccountEntityName != value))
				{
                	this._AccountEntityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityLastName", DbType="NVarChar(200)")]
		public string AccountEntityLastName
		{
			get
			{				
				return this._AccountEntityLastName;
			}
			set
			{
				if ((this._AccountEntityLastName != value))
				{
                	this._AccountEntityLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityFullName", DbType="NVarChar(401)")]
		public string AccountEntityFullName
		{
			get
			{				
				return this._AccountEntityFullName;
			}
			set
			{
				if ((this._AccountEntityFullName != value))
				{
                	this._AccountEntityFullName = value;
				}
			}
		}
		
		/// <summary>
		/// The four count columns are nullable ints. Nothing here relates NumberOfPersons to
		/// NumberOfAdults plus NumberOfChildren, so a sum must be checked by the caller, and any
		/// null must be handled first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfNights", DbType="Int")]
		public System.Nullable<int> NumberOfNights
		{
			get
			{				
				return this._NumberOfNights;
			}
			set
			{
				if ((this._NumberOfNights != value))
				{
                	this._NumberOfNights = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfPersons", DbType="Int")]
		public System.Nullable<int> NumberOfPersons
		{
			get
			{				
				return this._NumberOfPersons;
			}
			set
			{
				if ((this._NumberOfPersons != value))
				{
                	this._NumberOfPersons = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfChildren", DbType="Int")]
		public System.Nullable<int> NumberOfChildren
		{
			get
			{				
				return this._NumberOfChildren;
			}
			set
			{
				if ((this._NumberOfChildren != value))
				{
                	this._NumberOfChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAdults", DbType="Int")]
		public System.Nullable<int> NumberOfAdults
		{
			get
			{				
				return this._NumberOfAdults;
			}
			set
			{
				if ((this._NumberOfAdults != value))
				{
                	this._NumberOfAdults = value;
				}
			}
		}
		
		/// <summary>
		/// The payer fields mirror the account-entity fields, with the same lengths, but they are
		/// loaded from separate columns and may hold different or null values.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityName", DbType="NVarChar(200)")]
		public string PayerEntityName
		{
			get
			{				
				return this._PayerEntityName;
			}
			set
			{
				if ((this._PayerEntityName != value))
				{
                	this._PayerEntityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityLastName", DbType="NVarChar(200)")]
		public string PayerEntityLastName
		{
			get
			{				
				return this._PayerEntityLastName;
			}
			set
			{
				if ((this._PayerEntityLastName != value))
				{
                	this._PayerEntityLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityCountryCode", DbType="NVarChar(3)")]
		public string PayerEntityCountryCode
		{
			get
			{				
				return this._PayerEntityCountryCode;
			}
			set
			{
				if ((this._PayerEntityCountryCode != value))
				{
                	this._PayerEntityCountryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityFiscalNumber", DbType="NVarChar(100)")]
		public string PayerEntityFiscalNumber
		{
			get
			{				
				return this._PayerEntityFiscalNumber;
			}
			set
			{
				if ((this._PayerEntityFiscalNumber != value))
				{
                	this._PayerEntityFiscalNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Same 401-character capacity as the other full-name columns. As with them, only the view
		/// decides its content, and the setter writes any differing string, including null.
		/// </summary>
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
	}
}
#pragma warning restore 1591
