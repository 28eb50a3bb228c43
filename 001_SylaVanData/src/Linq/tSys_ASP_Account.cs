/*
 * Maps one row of dbo.tSys_ASP_Accounts for LINQ to SQL: private fields hold the column values,
 * and the attributed properties tell a DataContext how to read, insert and update them. Each
 * scalar setter returns at once on an equal value; otherwise it raises PropertyChanging before the
 * write and PropertyChanged after it, so the change tracker can record original values before they
 * are lost. Seven foreign-key ids are mirrored by EntityRef references. The reference setters keep
 * the id and the parent's tSys_ASP_Accounts collection in step, and the id setters throw once
 * their reference has been loaded or assigned. Ten EntitySet collections of child rows call attach
 * and detach handlers that point each child's tSys_ASP_Account at this account or clear it.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the dbo.tSys_ASP_Accounts table. The two change interfaces let a
	/// DataContext track edits through the events at the end of the class, instead of copying every
	/// loaded row up front.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Accounts")]
	public class tSys_ASP_Account : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single shared argument object with an empty property name is passed on every
		/// PropertyChanging raise. Listeners therefore learn that the entity is about to change,
		/// but not which member, and no new arguments are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity primary key. It is zero on a new instance until the insert has run and the
		/// generated value has been read back.
		/// </summary>
		private int _AccountID;

		private System.Guid _AccountGuid;

		private string _AccountName;

		/// <summary>
		/// Holds the ProviderID key. It is written either by the ProviderID setter or directly by
		/// the tSys_ASP_Provider reference setter, which bypasses the guard and raises no
		/// PropertyChanged for ProviderID.
		/// </summary>
		private int _ProviderID;

		/// <summary>
		/// Key behind the tSys_User reference (ThisKey AdminUserID). It is not the AccountID link
		/// used by the tSys_Users collection.
		/// </summary>
		private System.Nullable<int> _AdminUserID;

		/// <summary>
		/// Key behind the tSys_Application reference, in the same way as _AdminUserID.
		/// </summary>
		private System.Nullable<int> _AdminApplicationID;

		/// <summary>
		/// No association in this class uses this id or the next one, so their setters carry no
		/// foreign-key guard.
		/// </summary>
		private System.Nullable<int> _UserAccountApplicationID;

		private System.Nullable<int> _ProviderAccountApplicationID;

		/// <summary>
		/// Nullable key of the tSys_ASP_Customer reference; null when no customer is linked.
		/// </summary>
		private System.Nullable<int> _CustomerID;

		/// <summary>
		/// Pairs with the tSys_ASP_AccountState reference even though the names differ.
		/// </summary>
		private int _AccountStatusID;

		private int _AccountTypeID;

		private int _UsersQuota;

		private string _Channel;

		private int _ApplicationsQuota;

		private int _ContextsQuota;

		private string _AccountEmailPayPal;

		/// <summary>
		/// Decimal to match the Decimal(18,2) column. Its currency is the separate
		/// _AccountBalanceCurrencyCode, not the _AccountCurrencyCode foreign key.
		/// </summary>
		private decimal _AccountBalance;

		private string _AccountBalanceCurrencyCode;

		private System.DateTime _AccountBalanceLastUpdate;

		/// <summary>
		/// Raw bytes wrapped in System.Data.Linq.Binary. Unlike _TenantID, this column may be null.
		/// </summary>
		private Binary _AccountTenantID;

		private string _AccountCurrencyCode;

		private string _Culture;

		private string _TimeZone;

		private string _SQLUserID;

		private string _SQLSchema;

		private string _SQLPassword;

		private System.DateTime _CreationDate;

		private System.Nullable<System.DateTime> _ActivationDate;

		private string _Comments;

		private string _Description;

		private string _Data1;

		private string _Data2;

		private string _Data3;

		private string _Data4;

		private string _Data5;

		private string _Data6;

		private System.Nullable<int> _Data7;

		private System.Nullable<bool> _Data8;

		private string _Data9;

		private string _Data10;

		private string _Data11;

		private System.Nullable<bool> _Data12;

		private string _Data13;

		private string _Data14;

		private string _Data15;

		private System.Nullable<bool> _Data16;

		private string _Data17;

		private string _Data18;

		private string _Data19;

		private System.Nullable<decimal> _Data20;

		private System.Nullable<decimal> _Data21;

		private System.Nullable<decimal> _Data22;

		private System.Nullable<decimal> _Data23;

		private System.Nullable<decimal> _Data24;

		private System.Nullable<decimal> _Data25;

		private string _UrlReferrer;

		private System.Nullable<System.Guid> _ConnectionGuid;

		private Binary _TenantID;

		private System.Guid _RecordID;

		/// <summary>
		/// Row version bytes produced by SQL Server and used by LINQ to SQL to detect concurrent
		/// edits.
		/// </summary>
		private Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Child collections keyed by AccountID. Each is created once in the constructor and kept
		/// for the life of the object; only its contents change.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Accounts;

		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

		private EntitySet<tSys_ASP_OM_Order> _tSys_ASP_OM_Orders;

		private EntitySet<tSys_Context> _tSys_Contexts;

		private EntitySet<tSys_MailTemplate> _tSys_MailTemplates;

		private EntitySet<tSys_MessageTemplate> _tSys_MessageTemplates;

		private EntitySet<tSys_Package> _tSys_Packages;

		private EntitySet<tSys_User> _tSys_Users;

		private EntitySet<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplates;

		private EntitySet<tSys_Application> _tSys_Applications;

		/// <summary>
		/// Parent references. Each starts empty and records whether it has been loaded or assigned,
		/// which the matching id setter checks before allowing a change.
		/// </summary>
		private EntityRef<tSys_ASP_AccountState> _tSys_ASP_AccountState;

		private EntityRef<tSys_ASP_AccountType> _tSys_ASP_AccountType;

		private EntityRef<tSys_ASP_Customer> _tSys_ASP_Customer;

		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;

		private EntityRef<tSys_Currency> _tSys_Currency;

		/// <summary>
		/// The single admin user reached through AdminUserID. It is independent of the _tSys_Users
		/// collection, so the same user row may sit in both links at once.
		/// </summary>
		private EntityRef<tSys_User> _tSys_User;

		/// <summary>
		/// The admin application reached through AdminApplicationID. By contrast,
		/// _tSys_Applications holds applications whose own AccountID points here.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application;

		/// <summary>
		/// Builds every collection with its attach and detach callbacks before any property can be
		/// used. Those callbacks are what set a child's back-reference when it is added to a set.
		/// </summary>
		public tSys_ASP_Account()
		{
			// Each set receives two delegates: the first runs for every entity added, the second
			// for every entity removed.
			this._tSys_ASP_Billing_Accounts = new EntitySet<tSys_ASP_Billing_Account>(new Action<tSys_ASP_Billing_Account>(this.attach_tSys_ASP_Billing_Accounts), new Action<tSys_ASP_Billing_Account>(this.detach_tSys_ASP_Billing_Accounts));
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
			this._tSys_ASP_OM_Orders = new EntitySet<tSys_ASP_OM_Order>(new Action<tSys_ASP_OM_Order>(this.attach_tSys_ASP_OM_Orders), new Action<tSys_ASP_OM_Order>(this.detach_tSys_ASP_OM_Orders));
			this._tSys_Contexts = new EntitySet<tSys_Context>(new Action<tSys_Context>(this.attach_tSys_Contexts), new Action<tSys_Context>(this.detach_tSys_Contexts));
			this._tSys_MailTemplates = new EntitySet<tSys_MailTemplate>(new Action<tSys_MailTemplate>(this.attach_tSys_MailTemplates), new Action<tSys_MailTemplate>(this.detach_tSys_MailTemplates));
			this._tSys_MessageTemplates = new EntitySet<tSys_MessageTemplate>(new Action<tSys_MessageTemplate>(this.attach_tSys_MessageTemplates), new Action<tSys_MessageTemplate>(this.detach_tSys_MessageTemplates));
			this._tSys_Packages = new EntitySet<tSys_Package>(new Action<tSys_Package>(this.attach_tSys_Packages), new Action<tSys_Package>(this.detach_tSys_Packages));
			this._tSys_Users = new EntitySet<tSys_User>(new Action<tSys_User>(this.attach_tSys_Users), new Action<tSys_User>(this.detach_tSys_Users));
			this._tSys_WorkAreaTemplates = new EntitySet<tSys_WorkAreaTemplate>(new Action<tSys_WorkAreaTemplate>(this.attach_tSys_WorkAreaTemplates), new Action<tSys_WorkAreaTemplate>(this.detach_tSys_WorkAreaTemplates));
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// The foreign-key id setters therefore stay writable until a reference is loaded or
			// assigned.
			this._tSys_ASP_AccountState = default(EntityRef<tSys_ASP_AccountState>);
			this._tSys_ASP_AccountType = default(EntityRef<tSys_ASP_AccountType>);
			this._tSys_ASP_Customer = default(EntityRef<tSys_ASP_Customer>);
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
			this._tSys_Currency = default(EntityRef<tSys_Currency>);
			this._tSys_User = default(EntityRef<tSys_User>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL leave this column out of the
		/// INSERT and copy the new identity into _AccountID afterwards. As the primary key, it also
		/// identifies the row in updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// Setters in this class share this shape: an equal value returns at once;
				// otherwise PropertyChanging fires before the field changes, and PropertyChanged
				// with the property name fires after. PropertyChanging must come first because the
				// tracker copies the entity's original values at that moment. Writing the field
				// before it would lose the old value.
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}

		/// <summary>
		/// The class never generates a value for this non-null uniqueidentifier. Whatever the
		/// caller stores is inserted as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid AccountGuid
		{
			get
			{
				return this._AccountGuid;
			}
			set
			{
				if ((this._AccountGuid != value))
				{
					this.SendPropertyChanging();
					this._AccountGuid = value;
					this.SendPropertyChanged("AccountGuid");
				}
			}
		}

		/// <summary>
		/// NVarChar(100) without NOT NULL, so null is accepted. This setter, like every string
		/// setter here, checks no length, so the column limits are only met at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AccountName
		{
			get
			{
				return this._AccountName;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string from a different
				// instance is treated as no change.
				if ((this._AccountName != value))
				{
					this.SendPropertyChanging();
					this._AccountName = value;
					this.SendPropertyChanged("AccountName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				if ((this._ProviderID != value))
				{
					// Once the provider reference has been loaded or assigned, changing the raw id
					// throws ForeignKeyReferenceAlreadyHasValueException; otherwise the id and the
					// referenced entity would disagree. For example, with a loaded provider whose
					// ProviderID is 3, setting ProviderID to 5 throws. Assigning a provider whose
					// ProviderID is 5 to tSys_ASP_Provider instead stores 5 in _ProviderID.
					// Assigning 3 again skips the check, because the outer test fails first.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AdminUserID
		{
			get
			{
				return this._AdminUserID;
			}
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and null
				// against 7 as different, so clearing an already empty id raises nothing.
				if ((this._AdminUserID != value))
				{
					// Guarded by the tSys_User reference, the one whose ThisKey is AdminUserID.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AdminUserID = value;
					this.SendPropertyChanged("AdminUserID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AdminApplicationID
		{
			get
			{
				return this._AdminApplicationID;
			}
			set
			{
				if ((this._AdminApplicationID != value))
				{
					// Guarded by the tSys_Application reference, not by the tSys_Applications
					// collection.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AdminApplicationID = value;
					this.SendPropertyChanged("AdminApplicationID");
				}
			}
		}

		/// <summary>
		/// Unlike the admin ids above, this nullable id has no reference property, so it can be
		/// changed at any time without a guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccountApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserAccountApplicationID
		{
			get
			{
				return this._UserAccountApplicationID;
			}
			set
			{
				if ((this._UserAccountApplicationID != value))
				{
					this.SendPropertyChanging();
					this._UserAccountApplicationID = value;
					this.SendPropertyChanged("UserAccountApplicationID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderAccountApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProviderAccountApplicationID
		{
			get
			{
				return this._ProviderAccountApplicationID;
			}
			set
			{
				if ((this._ProviderAccountApplicationID != value))
				{
					this.SendPropertyChanging();
					this._ProviderAccountApplicationID = value;
					this.SendPropertyChanged("ProviderAccountApplicationID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					// Same guard, tied to the tSys_ASP_Customer reference.
					if (this._tSys_ASP_Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Tied to tSys_ASP_AccountState, whose key on the other side is also named
					// AccountStatusID.
					if (this._tSys_ASP_AccountState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountStatusID = value;
					this.SendPropertyChanged("AccountStatusID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Tied to the tSys_ASP_AccountType reference.
					if (this._tSys_ASP_AccountType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountTypeID = value;
					this.SendPropertyChanged("AccountTypeID");
				}
			}
		}

		/// <summary>
		/// This quota, like ApplicationsQuota and ContextsQuota, is a NOT NULL int. The setter
		/// accepts any int, zero and negatives included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsersQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UsersQuota
		{
			get
			{
				return this._UsersQuota;
			}
			set
			{
				if ((this._UsersQuota != value))
				{
					this.SendPropertyChanging();
					this._UsersQuota = value;
					this.SendPropertyChanged("UsersQuota");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Channel", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Channel
		{
			get
			{
				return this._Channel;
			}
			set
			{
				if ((this._Channel != value))
				{
					this.SendPropertyChanging();
					this._Channel = value;
					this.SendPropertyChanged("Channel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationsQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ApplicationsQuota
		{
			get
			{
				return this._ApplicationsQuota;
			}
			set
			{
				if ((this._ApplicationsQuota != value))
				{
					this.SendPropertyChanging();
					this._ApplicationsQuota = value;
					this.SendPropertyChanged("ApplicationsQuota");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextsQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContextsQuota
		{
			get
			{
				return this._ContextsQuota;
			}
			set
			{
				if ((this._ContextsQuota != value))
				{
					this.SendPropertyChanging();
					this._ContextsQuota = value;
					this.SendPropertyChanged("ContextsQuota");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEmailPayPal", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AccountEmailPayPal
		{
			get
			{
				return this._AccountEmailPayPal;
			}
			set
			{
				if ((this._AccountEmailPayPal != value))
				{
					this.SendPropertyChanging();
					this._AccountEmailPayPal = value;
					this.SendPropertyChanged("AccountEmailPayPal");
				}
			}
		}

		/// <summary>
		/// The column keeps two fractional digits, so a value such as 12.345 does not come back
		/// unchanged after a save and reload. A new instance starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalance", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal AccountBalance
		{
			get
			{
				return this._AccountBalance;
			}
			set
			{
				if ((this._AccountBalance != value))
				{
					this.SendPropertyChanging();
					this._AccountBalance = value;
					this.SendPropertyChanged("AccountBalance");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells the mapping this member must not be null, yet the setter accepts
		/// null and a new instance holds null until set. It has no reference attached and is
		/// separate from AccountCurrencyCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalanceCurrencyCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AccountBalanceCurrencyCode
		{
			get
			{
				return this._AccountBalanceCurrencyCode;
			}
			set
			{
				if ((this._AccountBalanceCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._AccountBalanceCurrencyCode = value;
					this.SendPropertyChanged("AccountBalanceCurrencyCode");
				}
			}
		}

		/// <summary>
		/// Non-null DateTime. A new instance holds DateTime.MinValue, which lies outside the range
		/// of a SQL Server datetime column, so it needs a real value before the row is inserted.
		/// The same holds for CreationDate and RecordDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalanceLastUpdate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AccountBalanceLastUpdate
		{
			get
			{
				return this._AccountBalanceLastUpdate;
			}
			set
			{
				if ((this._AccountBalanceLastUpdate != value))
				{
					this.SendPropertyChanging();
					this._AccountBalanceLastUpdate = value;
					this.SendPropertyChanged("AccountBalanceLastUpdate");
				}
			}
		}

		/// <summary>
		/// A nullable Binary column, distinct from the non-null TenantID further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
		public Binary AccountTenantID
		{
			get
			{
				return this._AccountTenantID;
			}
			set
			{
				if ((this._AccountTenantID != value))
				{
					this.SendPropertyChanging();
					this._AccountTenantID = value;
					this.SendPropertyChanged("AccountTenantID");
				}
			}
		}

		/// <summary>
		/// Foreign key to tSys_Currency.CurrencyCode. Because the key is a string rather than a
		/// number, the reference setter clears it to null instead of to a numeric default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountCurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string AccountCurrencyCode
		{
			get
			{
				return this._AccountCurrencyCode;
			}
			set
			{
				if ((this._AccountCurrencyCode != value))
				{
					// Tied to the tSys_Currency reference; once that has been loaded or assigned,
					// the currency has to be changed through the reference.
					if (this._tSys_Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountCurrencyCode = value;
					this.SendPropertyChanged("AccountCurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Culture", DbType="NVarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Culture
		{
			get
			{
				return this._Culture;
			}
			set
			{
				if ((this._Culture != value))
				{
					this.SendPropertyChanging();
					this._Culture = value;
					this.SendPropertyChanged("Culture");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeZone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TimeZone
		{
			get
			{
				return this._TimeZone;
			}
			set
			{
				if ((this._TimeZone != value))
				{
					this.SendPropertyChanging();
					this._TimeZone = value;
					this.SendPropertyChanged("TimeZone");
				}
			}
		}

		/// <summary>
		/// Plain NVarChar(128) column, like SQLSchema and SQLPassword below. The class stores all
		/// three without any processing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQLUserID", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string SQLUserID
		{
			get
			{
				return this._SQLUserID;
			}
			set
			{
				if ((this._SQLUserID != value))
				{
					this.SendPropertyChanging();
					this._SQLUserID = value;
					this.SendPropertyChanged("SQLUserID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQLSchema", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string SQLSchema
		{
			get
			{
				return this._SQLSchema;
			}
			set
			{
				if ((this._SQLSchema != value))
				{
					this.SendPropertyChanging();
					this._SQLSchema = value;
					this.SendPropertyChanged("SQLSchema");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQLPassword", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string SQLPassword
		{
			get
			{
				return this._SQLPassword;
			}
			set
			{
				if ((this._SQLPassword != value))
				{
					this.SendPropertyChanging();
					this._SQLPassword = value;
					this.SendPropertyChanged("SQLPassword");
				}
			}
		}

		/// <summary>
		/// Neither the class nor its mapping fills this in. A new instance holds DateTime.MinValue
		/// until it is set.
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

		/// <summary>
		/// Null when no activation time has been stored. The lifted comparison treats two nulls as
		/// equal, so clearing an empty value raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ActivationDate
		{
			get
			{
				return this._ActivationDate;
			}
			set
			{
				if ((this._ActivationDate != value))
				{
					this.SendPropertyChanging();
					this._ActivationDate = value;
					this.SendPropertyChanged("ActivationDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		/// Data1 through Data25 are generic columns whose types vary: most are NVarChar(250)
		/// strings, Data7 is an Int, Data8, Data12 and Data16 are Bits, and Data20 to Data25 are
		/// Decimal(18,2). All of them are nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data1
		{
			get
			{
				return this._Data1;
			}
			set
			{
				if ((this._Data1 != value))
				{
					this.SendPropertyChanging();
					this._Data1 = value;
					this.SendPropertyChanged("Data1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data2", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data2
		{
			get
			{
				return this._Data2;
			}
			set
			{
				if ((this._Data2 != value))
				{
					this.SendPropertyChanging();
					this._Data2 = value;
					this.SendPropertyChanged("Data2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data3", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data3
		{
			get
			{
				return this._Data3;
			}
			set
			{
				if ((this._Data3 != value))
				{
					this.SendPropertyChanging();
					this._Data3 = value;
					this.SendPropertyChanged("Data3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data4", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data4
		{
			get
			{
				return this._Data4;
			}
			set
			{
				if ((this._Data4 != value))
				{
					this.SendPropertyChanging();
					this._Data4 = value;
					this.SendPropertyChanged("Data4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data5", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data5
		{
			get
			{
				return this._Data5;
			}
			set
			{
				if ((this._Data5 != value))
				{
					this.SendPropertyChanging();
					this._Data5 = value;
					this.SendPropertyChanged("Data5");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data6", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data6
		{
			get
			{
				return this._Data6;
			}
			set
			{
				if ((this._Data6 != value))
				{
					this.SendPropertyChanging();
					this._Data6 = value;
					this.SendPropertyChanged("Data6");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data7", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Data7
		{
			get
			{
				return this._Data7;
			}
			set
			{
				if ((this._Data7 != value))
				{
					this.SendPropertyChanging();
					this._Data7 = value;
					this.SendPropertyChanged("Data7");
				}
			}
		}

		/// <summary>
		/// A nullable bool has three states; setting false where the field holds null counts as a
		/// change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data8", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Data8
		{
			get
			{
				return this._Data8;
			}
			set
			{
				if ((this._Data8 != value))
				{
					this.SendPropertyChanging();
					this._Data8 = value;
					this.SendPropertyChanged("Data8");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data9", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data9
		{
			get
			{
				return this._Data9;
			}
			set
			{
				if ((this._Data9 != value))
				{
					this.SendPropertyChanging();
					this._Data9 = value;
					this.SendPropertyChanged("Data9");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data10", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data10
		{
			get
			{
				return this._Data10;
			}
			set
			{
				if ((this._Data10 != value))
				{
					this.SendPropertyChanging();
					this._Data10 = value;
					this.SendPropertyChanged("Data10");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data11", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data11
		{
			get
			{
				return this._Data11;
			}
			set
			{
				if ((this._Data11 != value))
				{
					this.SendPropertyChanging();
					this._Data11 = value;
					this.SendPropertyChanged("Data11");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data12", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Data12
		{
			get
			{
				return this._Data12;
			}
			set
			{
				if ((this._Data12 != value))
				{
					this.SendPropertyChanging();
					this._Data12 = value;
					this.SendPropertyChanged("Data12");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data13", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data13
		{
			get
			{
				return this._Data13;
			}
			set
			{
				if ((this._Data13 != value))
				{
					this.SendPropertyChanging();
					this._Data13 = value;
					this.SendPropertyChanged("Data13");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data14", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data14
		{
			get
			{
				return this._Data14;
			}
			set
			{
				if ((this._Data14 != value))
				{
					this.SendPropertyChanging();
					this._Data14 = value;
					this.SendPropertyChanged("Data14");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data15", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data15
		{
			get
			{
				return this._Data15;
			}
			set
			{
				if ((this._Data15 != value))
				{
					this.SendPropertyChanging();
					this._Data15 = value;
					this.SendPropertyChanged("Data15");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data16", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Data16
		{
			get
			{
				return this._Data16;
			}
			set
			{
				if ((this._Data16 != value))
				{
					this.SendPropertyChanging();
					this._Data16 = value;
					this.SendPropertyChanged("Data16");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data17", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data17
		{
			get
			{
				return this._Data17;
			}
			set
			{
				if ((this._Data17 != value))
				{
					this.SendPropertyChanging();
					this._Data17 = value;
					this.SendPropertyChanged("Data17");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data18", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data18
		{
			get
			{
				return this._Data18;
			}
			set
			{
				if ((this._Data18 != value))
				{
					this.SendPropertyChanging();
					this._Data18 = value;
					this.SendPropertyChanged("Data18");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data19", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Data19
		{
			get
			{
				return this._Data19;
			}
			set
			{
				if ((this._Data19 != value))
				{
					this.SendPropertyChanging();
					this._Data19 = value;
					this.SendPropertyChanged("Data19");
				}
			}
		}

		/// <summary>
		/// Same two-digit scale as AccountBalance, but nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data20", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data20
		{
			get
			{
				return this._Data20;
			}
			set
			{
				if ((this._Data20 != value))
				{
					this.SendPropertyChanging();
					this._Data20 = value;
					this.SendPropertyChanged("Data20");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data21", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data21
		{
			get
			{
				return this._Data21;
			}
			set
			{
				if ((this._Data21 != value))
				{
					this.SendPropertyChanging();
					this._Data21 = value;
					this.SendPropertyChanged("Data21");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data22", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data22
		{
			get
			{
				return this._Data22;
			}
			set
			{
				if ((this._Data22 != value))
				{
					this.SendPropertyChanging();
					this._Data22 = value;
					this.SendPropertyChanged("Data22");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data23", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data23
		{
			get
			{
				return this._Data23;
			}
			set
			{
				if ((this._Data23 != value))
				{
					this.SendPropertyChanging();
					this._Data23 = value;
					this.SendPropertyChanged("Data23");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data24", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data24
		{
			get
			{
				return this._Data24;
			}
			set
			{
				if ((this._Data24 != value))
				{
					this.SendPropertyChanging();
					this._Data24 = value;
					this.SendPropertyChanged("Data24");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data25", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Data25
		{
			get
			{
				return this._Data25;
			}
			set
			{
				if ((this._Data25 != value))
				{
					this.SendPropertyChanging();
					this._Data25 = value;
					this.SendPropertyChanged("Data25");
				}
			}
		}

		/// <summary>
		/// The longest string column here, at 1000 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlReferrer", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string UrlReferrer
		{
			get
			{
				return this._UrlReferrer;
			}
			set
			{
				if ((this._UrlReferrer != value))
				{
					this.SendPropertyChanging();
					this._UrlReferrer = value;
					this.SendPropertyChanged("UrlReferrer");
				}
			}
		}

		/// <summary>
		/// A nullable uniqueidentifier, unlike RecordID and AccountGuid, which are non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionGuid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> ConnectionGuid
		{
			get
			{
				return this._ConnectionGuid;
			}
			set
			{
				if ((this._ConnectionGuid != value))
				{
					this.SendPropertyChanging();
					this._ConnectionGuid = value;
					this.SendPropertyChanged("ConnectionGuid");
				}
			}
		}

		/// <summary>
		/// Non-null Binary column, yet a new instance holds null here and CanBeNull=false marks
		/// that as invalid for the mapping. It needs a value before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary TenantID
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
		/// A non-null uniqueidentifier that the class never fills in itself. It is not the primary
		/// key; AccountID is.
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
		/// Rowversion column. IsDbGenerated keeps it out of writes, AutoSync.Always reads it back
		/// after each insert and update, and IsVersion makes LINQ to SQL compare it in the WHERE
		/// clause of updates and deletes. If another writer has changed the row, the versions no
		/// longer match and SubmitChanges reports a ChangeConflictException. UpdateCheck.Never on
		/// every other column keeps their values out of that check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary RecordTimeStamp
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
		/// Non-null and not generated by the mapping, like CreationDate.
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
		/// Non-null bit; false on a new instance is what gets inserted unless it is set.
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
		/// Association keyed on AccountID at both ends: a billing account belongs here when its
		/// AccountID equals this one. Until the identity has been generated on insert, new children
		/// link to this object through the collection rather than through the number.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_Accounts", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				return this._tSys_ASP_Billing_Accounts;
			}
			set
			{
				// Assign replaces the contents of the existing set with value instead of swapping
				// in a new set. The detach callback therefore runs for each entity taken out and
				// the attach callback for each one put in.
				this._tSys_ASP_Billing_Accounts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this._tSys_ASP_Billing_Bills;
			}
			set
			{
				this._tSys_ASP_Billing_Bills.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_ASP_OM_Order", Storage="_tSys_ASP_OM_Orders", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_ASP_OM_Order> tSys_ASP_OM_Orders
		{
			get
			{
				return this._tSys_ASP_OM_Orders;
			}
			set
			{
				this._tSys_ASP_OM_Orders.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Context", Storage="_tSys_Contexts", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_Context> tSys_Contexts
		{
			get
			{
				return this._tSys_Contexts;
			}
			set
			{
				this._tSys_Contexts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_MailTemplate", Storage="_tSys_MailTemplates", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_MailTemplate> tSys_MailTemplates
		{
			get
			{
				return this._tSys_MailTemplates;
			}
			set
			{
				this._tSys_MailTemplates.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_MessageTemplate", Storage="_tSys_MessageTemplates", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_MessageTemplate> tSys_MessageTemplates
		{
			get
			{
				return this._tSys_MessageTemplates;
			}
			set
			{
				this._tSys_MessageTemplates.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Package", Storage="_tSys_Packages", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_Package> tSys_Packages
		{
			get
			{
				return this._tSys_Packages;
			}
			set
			{
				this._tSys_Packages.Assign(value);
			}
		}

		/// <summary>
		/// Users whose AccountID points here. The AdminUserID link to a single user is the separate
		/// tSys_User reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_User", Storage="_tSys_Users", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_User> tSys_Users
		{
			get
			{
				return this._tSys_Users;
			}
			set
			{
				this._tSys_Users.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_WorkAreaTemplate", Storage="_tSys_WorkAreaTemplates", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_WorkAreaTemplate> tSys_WorkAreaTemplates
		{
			get
			{
				return this._tSys_WorkAreaTemplates;
			}
			set
			{
				this._tSys_WorkAreaTemplates.Assign(value);
			}
		}

		/// <summary>
		/// Applications whose AccountID points here. The admin application is the separate
		/// tSys_Application reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Application", Storage="_tSys_Applications", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_Application> tSys_Applications
		{
			get
			{
				return this._tSys_Applications;
			}
			set
			{
				this._tSys_Applications.Assign(value);
			}
		}

		/// <summary>
		/// The getter returns whatever the EntityRef holds. Reading it may trigger deferred loading
		/// of the related row when the entity came from a DataContext that allows it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AccountState_tSys_ASP_Account", Storage="_tSys_ASP_AccountState", ThisKey="AccountStatusID", OtherKey="AccountStatusID", IsForeignKey=true)]
		public tSys_ASP_AccountState tSys_ASP_AccountState
		{
			get
			{
				return this._tSys_ASP_AccountState.Entity;
			}
			set
			{
				// The previous entity is read first, because both the decision to act and the
				// unlink from the old parent depend on it.
				tSys_ASP_AccountState previousValue = this._tSys_ASP_AccountState.Entity;
				// The body runs when the entity differs, or when nothing has been loaded or
				// assigned yet, so even assigning null to an untouched reference counts. Example:
				// a new account has AccountStatusID set to 4 and no state assigned. Setting
				// tSys_ASP_AccountState to null passes this test, stores null, sets
				// _AccountStatusID to 0 and marks the reference as assigned; after that, setting
				// AccountStatusID throws.
				if (((previousValue != value) 
							|| (this._tSys_ASP_AccountState.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging is raised once, before either the link or the id field
					// changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the account is removed from the old parent's
						// tSys_ASP_Accounts. If that removal calls back into this setter, it finds
						// null stored with a value already assigned, and the test above stops it
						// from recursing.
						this._tSys_ASP_AccountState.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					// The new entity is stored before it is added to its collection for the same
					// reason: a callback that assigns this reference again finds the same value
					// and returns.
					this._tSys_ASP_AccountState.Entity = value;
					if ((value != null))
					{
						// Adding this account to the parent's tSys_ASP_Accounts keeps the parent's
						// list of children in step with this reference.
						value.tSys_ASP_Accounts.Add(this);
						// The id field is written directly, skipping the AccountStatusID setter
						// and its guard, so the id follows the parent: a state whose
						// AccountStatusID is 2 leaves _AccountStatusID at 2. No PropertyChanged is
						// raised for AccountStatusID itself.
						this._AccountStatusID = value.AccountStatusID;
					}
					else
					{
						// Unlinking resets the non-nullable key to 0 rather than to null, so an
						// account saved in this state carries status 0 to the database.
						this._AccountStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_AccountState");
				}
			}
		}

		/// <summary>
		/// Same steps as tSys_ASP_AccountState, applied to AccountTypeID; unlinking likewise leaves
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AccountType_tSys_ASP_Account", Storage="_tSys_ASP_AccountType", ThisKey="AccountTypeID", OtherKey="AccountTypeID", IsForeignKey=true)]
		public tSys_ASP_AccountType tSys_ASP_AccountType
		{
			get
			{
				return this._tSys_ASP_AccountType.Entity;
			}
			set
			{
				tSys_ASP_AccountType previousValue = this._tSys_ASP_AccountType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_AccountType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_AccountType.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_ASP_AccountType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						this._AccountTypeID = value.AccountTypeID;
					}
					else
					{
						this._AccountTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_AccountType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_Account", Storage="_tSys_ASP_Customer", ThisKey="CustomerID", OtherKey="CustomerID", IsForeignKey=true)]
		public tSys_ASP_Customer tSys_ASP_Customer
		{
			get
			{
				return this._tSys_ASP_Customer.Entity;
			}
			set
			{
				tSys_ASP_Customer previousValue = this._tSys_ASP_Customer.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Customer.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_ASP_Customer.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						this._CustomerID = value.CustomerID;
					}
					else
					{
						// default(Nullable<int>) is null, so unlinking leaves no customer at all,
						// which the nullable CustomerID column accepts.
						this._CustomerID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Customer");
				}
			}
		}

		/// <summary>
		/// Same steps for ProviderID. Because ProviderID is a NOT NULL int, unlinking stores 0
		/// there rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Account", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider
		{
			get
			{
				return this._tSys_ASP_Provider.Entity;
			}
			set
			{
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						this._ProviderID = value.ProviderID;
					}
					else
					{
						this._ProviderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}

		/// <summary>
		/// The key here is a string: ThisKey AccountCurrencyCode matches OtherKey CurrencyCode on
		/// tSys_Currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Currency_tSys_ASP_Account", Storage="_tSys_Currency", ThisKey="AccountCurrencyCode", OtherKey="CurrencyCode", IsForeignKey=true)]
		public tSys_Currency tSys_Currency
		{
			get
			{
				return this._tSys_Currency.Entity;
			}
			set
			{
				tSys_Currency previousValue = this._tSys_Currency.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Currency.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_Currency.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						// Copies the currency's CurrencyCode text into the foreign-key field,
						// bypassing the AccountCurrencyCode guard.
						this._AccountCurrencyCode = value.CurrencyCode;
					}
					else
					{
						// A string key has no numeric default, so unlinking clears it to null,
						// which the nullable NVarChar(3) column accepts.
						this._AccountCurrencyCode = null;
					}
					this.SendPropertyChanged("tSys_Currency");
				}
			}
		}

		/// <summary>
		/// Links the admin user through AdminUserID against UserID on tSys_User and adds this
		/// account to that user's tSys_ASP_Accounts. The AccountID-based tSys_Users collection is
		/// not touched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ASP_Account", Storage="_tSys_User", ThisKey="AdminUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						// The key names differ on each side: the user's UserID becomes this
						// account's AdminUserID.
						this._AdminUserID = value.UserID;
					}
					else
					{
						this._AdminUserID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_User");
				}
			}
		}

		/// <summary>
		/// The admin application link: AdminApplicationID is matched against ApplicationID, and
		/// this account is registered in the application's tSys_ASP_Accounts. It is separate from
		/// the tSys_Applications collection, whose children point here through their own
		/// tSys_ASP_Account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ASP_Account", Storage="_tSys_Application", ThisKey="AdminApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Accounts.Add(this);
						this._AdminApplicationID = value.ApplicationID;
					}
					else
					{
						this._AdminApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped member or link changes, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the name of the property. For reference setters that is the
		/// reference's name, not its key's.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can override it. When no handler is attached, the
		/// call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs per raise, carrying the name passed by the
		/// setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an entity is added to the billing-account set. PropertyChanging marks this
		/// account as changing, then assigning the child's tSys_ASP_Account points the child back
		/// at this account so both sides agree.
		/// </summary>
		private void attach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// Runs when an entity leaves that set and clears the child's tSys_ASP_Account, cutting the
		/// link from that side as well.
		/// </summary>
		private void detach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		/// <summary>
		/// The remaining attach and detach pairs follow the same two steps for their own
		/// collections.
		/// </summary>
		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_Contexts(tSys_Context entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_Contexts(tSys_Context entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_MessageTemplates(tSys_MessageTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_MessageTemplates(tSys_MessageTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_Packages(tSys_Package entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_Packages(tSys_Package entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		/// <summary>
		/// Users are linked back through their tSys_ASP_Account. This changes neither this
		/// account's AdminUserID nor its tSys_User reference.
		/// </summary>
		private void attach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		private void detach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}

		private void attach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// Clearing an application's account here leaves the AdminApplicationID link untouched,
		/// even when the same application is also the admin application.
		/// </summary>
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}
	}
}
