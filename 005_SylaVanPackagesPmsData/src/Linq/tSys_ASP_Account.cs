/*
 * Maps each column of dbo.tSys_ASP_Accounts onto a private field and property, and links the row
 * to other entities in both directions. AdminUserID and AdminApplicationID are foreign keys, each
 * paired with an EntityRef to tSys_User or tSys_Application; the reference setters keep key field,
 * EntityRef and the other entity's tSys_ASP_Accounts set in step, and the key setters throw once a
 * reference is loaded or assigned. Four EntitySets hold children matched on AccountID, and their
 * attach and detach callbacks point each child's tSys_ASP_Account back at this row. Plain columns
 * follow the compare, raise changing, store, raise changed sequence.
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
	/// Entity for one row of dbo.tSys_ASP_Accounts in the system database: a customer account, its
	/// quotas, balance and SQL credentials. Same columns as SylaVan.Data.Linq.tSys_ASP_Account in
	/// SylaVan.Data; this copy keeps only the associations to classes of this namespace, because a
	/// LINQ to SQL association cannot cross into another namespace's entity types.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Accounts")]
	public class tSys_ASP_Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccountID;
		
		private System.Guid _AccountGuid;
		
		private string _AccountName;
		
		private int _ProviderID;
		
		private System.Nullable<int> _AdminUserID;
		
		private System.Nullable<int> _AdminApplicationID;
		
		private System.Nullable<int> _UserAccountApplicationID;
		
		private System.Nullable<int> _ProviderAccountApplicationID;
		
		private System.Nullable<int> _CustomerID;
		
		private int _AccountStatusID;
		
		private int _AccountTypeID;
		
		private int _UsersQuota;
		
		private string _Channel;
		
		private int _ApplicationsQuota;
		
		private int _ContextsQuota;
		
		private string _AccountEmailPayPal;
		
		private decimal _AccountBalance;
		
		private string _AccountBalanceCurrencyCode;
		
		private System.DateTime _AccountBalanceLastUpdate;
		
		private System.Data.Linq.Binary _AccountTenantID;
		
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
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Each child collection keeps one EntitySet instance for the entity's whole life; the
		/// public setters below change only its contents, never the instance, so a set obtained
		/// earlier stays valid.
		/// </summary>
		private EntitySet<tSys_Application> _tSys_Applications;
		
		private EntitySet<tSys_MailTemplate> _tSys_MailTemplates;
		
		private EntitySet<tSys_User> _tSys_Users;
		
		private EntitySet<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplates;
		
		/// <summary>
		/// EntityRef is a struct, so its Entity and HasLoadedOrAssignedValue state live inside this
		/// field; the code reads and writes it through the field directly, because changes made to
		/// a copy would be lost.
		/// </summary>
		private EntityRef<tSys_User> _tSys_User;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		/// <summary>
		/// Sets are created with attach and detach callbacks that keep the child side in step;
		/// references start with neither a loaded nor an assigned value, so their key columns stay
		/// settable until one is set.
		/// </summary>
		public tSys_ASP_Account()
		{
			// Each set calls its attach callback for every child it gains and its detach callback
			// for every child it loses, including children moved by Assign in the property
			// setters, which keeps the children's back references in step with the set.
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			this._tSys_MailTemplates = new EntitySet<tSys_MailTemplate>(new Action<tSys_MailTemplate>(this.attach_tSys_MailTemplates), new Action<tSys_MailTemplate>(this.detach_tSys_MailTemplates));
			this._tSys_Users = new EntitySet<tSys_User>(new Action<tSys_User>(this.attach_tSys_Users), new Action<tSys_User>(this.detach_tSys_Users));
			this._tSys_WorkAreaTemplates = new EntitySet<tSys_WorkAreaTemplate>(new Action<tSys_WorkAreaTemplate>(this.attach_tSys_WorkAreaTemplates), new Action<tSys_WorkAreaTemplate>(this.detach_tSys_WorkAreaTemplates));
			// With the flag false, a first assignment of null to tSys_User or tSys_Application
			// still runs in full and clears the matching key, as traced at the tSys_User setter.
			this._tSys_User = default(EntityRef<tSys_User>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			// The four child sets match on this value, but the setter changes only this field:
			// children already loaded keep the AccountID they hold.
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AccountName
		{
			get
			{
				return this._AccountName;
			}
			set
			{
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
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
				}
			}
		}
		
		/// <summary>
		/// Holds the UserID of the admin user, matched through the tSys_User association further
		/// down; null means no admin user is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AdminUserID
		{
			get
			{
				return this._AdminUserID;
			}
			set
			{
				if ((this._AdminUserID != value))
				{
					// Once tSys_User is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						// Thrown before any event or store, so field and listeners stay as they
						// were. Example: once tSys_User holds user 7, setting AdminUserID to 9
						// throws, while setting tSys_User to user 9 moves the reference and sets
						// AdminUserID to 9 in one step.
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
				// The equality test runs before the guard, so writing back the value already held
				// never throws. Example: with tSys_Application holding application 3,
				// AdminApplicationID = 3 does nothing, while AdminApplicationID = 4 throws.
				if ((this._AdminApplicationID != value))
				{
					// Once tSys_Application is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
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
		/// No association uses this column, so unlike AdminApplicationID its setter has no
		/// reference guard and can be written at any time; ProviderAccountApplicationID and
		/// CustomerID work the same way.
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
					this.SendPropertyChanging();
					this._AccountTypeID = value;
					this.SendPropertyChanged("AccountTypeID");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing in this class compares the quota with the number of rows in
		/// tSys_Users, and ApplicationsQuota and ContextsQuota are likewise plain values.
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
		/// Not nullable, so a new instance reads 0 until set; the column keeps two digits after the
		/// point, so a balance of 10.5 is stored as 10.50.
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
		/// CanBeNull=false matches the NOT NULL column; the field starts null on a new instance and
		/// the setter has no null check, so a value must be assigned before the row is submitted.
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
		/// The AccountBalance setter leaves this date untouched; each of the two changes only
		/// through its own setter.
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
		/// Unlike TenantID further down, this binary column allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary AccountTenantID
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
					this.SendPropertyChanging();
					this._AccountCurrencyCode = value;
					this.SendPropertyChanged("AccountCurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// At most five characters: a culture name such as en-US fits, while a seven-character name
		/// such as zh-Hans does not.
		/// </summary>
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
		/// SQLUserID, SQLSchema and SQLPassword each hold up to 128 characters and are stored
		/// exactly as assigned; their setters do nothing beyond the equality test and the two
		/// notices.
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
		/// Not nullable, so a new instance holds DateTime.MinValue until set; SQL Server's DateTime
		/// type starts at year 1753, so that default cannot be stored and a real date must be
		/// assigned before insert.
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
		/// Nullable, unlike CreationDate: it stays null until a date is assigned, and null to a
		/// date counts as a change that raises both events.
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
		/// Data1 to Data25 are generic columns whose type is set per column: Data1 to Data6, Data9
		/// to Data11, Data13 to Data15 and Data17 to Data19 are NVarChar(250); Data7 is Int; Data8,
		/// Data12 and Data16 are Bit; and Data20 to Data25 are Decimal(18,2). All of them allow
		/// null, and all use the same setter sequence with no extra checks.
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
		/// Up to 1000 characters; the setter neither trims nor checks length, so a longer value
		/// does not fit the column.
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
		/// A nullable Guid compared with lifted equality: null to null is no change, while null to
		/// any Guid raises both events.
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
		/// Binary's equality operators compare bytes, so assigning a new Binary with the same
		/// contents raises no events; this column is NOT NULL, unlike AccountTenantID.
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
		/// As the version column, this value goes into the WHERE clause of every UPDATE and DELETE
		/// for the row; if another writer has changed the row since it was read, no row matches and
		/// SubmitChanges raises ChangeConflictException. AutoSync.Always then reloads it after each
		/// insert and update.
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
		/// Like CreationDate, a new instance holds DateTime.MinValue here, outside the range of SQL
		/// Server's DateTime, so it needs a real value before insert.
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
		/// Rows of tSys_Application whose AccountID matches this row's AccountID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Application", Storage="_tSys_Applications", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_Application> tSys_Applications
		{
			get
			{
				// Always the set made in the constructor, never null.
				return this._tSys_Applications;
			}
			set
			{
				// Assign replaces the set's contents with those of value: the detach callback runs
				// for each child dropped and the attach callback for each child added, so their
				// back references follow the new contents.
				this._tSys_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_MailTemplate whose AccountID matches this row's AccountID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_MailTemplate", Storage="_tSys_MailTemplates", ThisKey="AccountID", OtherKey="AccountID")]
		public EntitySet<tSys_MailTemplate> tSys_MailTemplates
		{
			get
			{
				return this._tSys_MailTemplates;
			}
			set
			{
				// Same contents swap as tSys_Applications, with the mail template callbacks
				// running per child.
				this._tSys_MailTemplates.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_User whose AccountID matches this row's AccountID.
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
				// Users moved in or out here have their tSys_ASP_Account repointed through
				// attach_tSys_Users and detach_tSys_Users.
				this._tSys_Users.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_WorkAreaTemplate whose AccountID matches this row's AccountID.
		/// </summary>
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
		/// IsForeignKey puts the key on this side: AdminUserID here refers to UserID on tSys_User,
		/// and that user's tSys_ASP_Accounts set is the reverse side the setter keeps in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ASP_Account", Storage="_tSys_User", ThisKey="AdminUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				// On a new instance this returns null; on a row loaded by a DataContext with
				// deferred loading, the first read can fetch the user and mark the reference
				// loaded, which from then on blocks direct writes to AdminUserID.
				return this._tSys_User.Entity;
			}
			set
			{
				// Reading Entity here can itself trigger a deferred load, so the comparison below
				// is against the user actually linked, not an unloaded placeholder.
				tSys_User previousValue = this._tSys_User.Entity;
				// Proceeds for a different entity, or when the reference was never loaded or
				// assigned. Example: a new account with AdminUserID 5 gets tSys_User = null;
				// previous and value are both null, but the flag is false, so the body runs and
				// AdminUserID becomes null.
				if (((previousValue != value) 
								|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that, if the user's set callback
						// assigns this property back to null, the nested call finds previous and
						// value both null with the flag now set and returns at once instead of
						// recursing.
						this._tSys_User.Entity = null;
						// The old user's set drops this account, so that user's tSys_ASP_Accounts
						// no longer lists it.
						previousValue.tSys_ASP_Accounts.Remove(this);
					}
					// Entity is set before Add for the same reason: a callback that assigns this
					// property to value meets an equal previous value and does nothing.
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						// The new user's set gains this account, so navigating from the user finds
						// it without a reload.
						value.tSys_ASP_Accounts.Add(this);
						// The field is written, not the AdminUserID property, whose guard would
						// throw now that a value is assigned. Example: a user with UserID 12
						// leaves AdminUserID at 12.
						this._AdminUserID = value.UserID;
					}
					else
					{
						// Assigning null clears the key as well, so the row is saved with no admin
						// user.
						this._AdminUserID = default(System.Nullable<int>);
					}
					// Only tSys_User is reported as changed; listeners bound to AdminUserID
					// receive no event even though the key moved.
					this.SendPropertyChanged("tSys_User");
				}
			}
		}
		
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
				// Same sequence as the tSys_User setter, applied to AdminApplicationID and the
				// application's tSys_ASP_Accounts set.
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
						// Example: an application with ApplicationID 3 sets AdminApplicationID to
						// 3.
						this._AdminApplicationID = value.ApplicationID;
					}
					else
					{
						// With null, the key becomes null too, so the row is saved with no admin
						// application.
						this._AdminApplicationID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Also called by each attach and detach callback, so a tracking DataContext records this
		/// account as changing when a child joins or leaves one of its sets, though no column of
		/// this row moves.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the store, with fresh arguments carrying the member name: a column name for
		/// the plain setters, or tSys_User or tSys_Application for the references.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to tSys_Applications; pointing the child's tSys_ASP_Account
		/// at this account makes the child's own reference match the set that now holds it.
		/// </summary>
		private void attach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// Runs when a child leaves tSys_Applications; clearing its tSys_ASP_Account stops it
		/// naming this account.
		/// </summary>
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}
		
		/// <summary>
		/// Mail templates follow the same pairing: each one added points back at this account.
		/// </summary>
		private void attach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// A removed template loses its link to this account.
		/// </summary>
		private void detach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}
		
		/// <summary>
		/// Users gained by tSys_Users point back here through their tSys_ASP_Account reference,
		/// which is separate from the AdminUserID link above.
		/// </summary>
		private void attach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// A user removed from tSys_Users loses that back reference; whether it remains the admin
		/// user depends only on AdminUserID.
		/// </summary>
		private void detach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}
		
		/// <summary>
		/// Work area templates gained by the set point back at this account.
		/// </summary>
		private void attach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = this;
		}
		
		/// <summary>
		/// A removed work area template loses its link to this account.
		/// </summary>
		private void detach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Account = null;
		}
	}
}
#pragma warning restore 1591
