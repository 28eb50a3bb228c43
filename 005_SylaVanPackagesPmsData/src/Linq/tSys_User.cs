/*
 * Maps one user row for LINQ to SQL, with change-notifying column properties and five links. Two
 * links are one-to-many sets: tSys_ASP_Accounts through AdminUserID and tSys_Authorizations
 * through UserID. The constructor builds both with callbacks that point each added child's
 * tSys_User back at this row. Three links are many-to-one references: tSys_ASP_Account by
 * AccountID, tSys_Country by AddressCountryCode and tSys_Application by DefaultApplicationID. Each
 * reference setter keeps its key column and the other side's tSys_Users set in step. Once a
 * reference is loaded or assigned, its key column can no longer be set directly.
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
	/// Entity for one row of dbo.tSys_Users in the system database: a user with login name, e-mail,
	/// profile and the application opened by default (DefaultApplicationID). Same columns as
	/// SylaVan.Data.Linq.tSys_User in SylaVan.Data; this copy keeps only the associations to
	/// classes of this namespace, because a LINQ to SQL association cannot cross into another
	/// namespace's entity types.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Users")]
	public class tSys_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key for both sets: tSys_Authorizations match it through UserID, and tSys_ASP_Accounts
		/// through AdminUserID.
		/// </summary>
		private int _UserID;
		
		private string _UserName;
		
		private string _Password;
		
		private string _Email;
		
		/// <summary>
		/// Shares state with _tSys_ASP_Account: that reference's setter writes this field directly,
		/// without raising events for AccountID.
		/// </summary>
		private System.Nullable<int> _AccountID;
		
		private System.Guid _UserGuid;
		
		/// <summary>
		/// Key of the tSys_Application link. ProviderAccountApplicationID and
		/// UserAccountApplicationID have no link in this class and are plain nullable integers.
		/// </summary>
		private System.Nullable<int> _DefaultApplicationID;
		
		private System.Nullable<int> _ProviderAccountApplicationID;
		
		private System.Nullable<int> _UserAccountApplicationID;
		
		private int _UserStatusID;
		
		private int _UserTypeID;
		
		private string _FirstName;
		
		private string _MiddleName;
		
		private string _LastName;
		
		private System.Nullable<int> _Gender;
		
		private string _Company;
		
		private string _AddressStreet;
		
		private string _AddressCity;
		
		private string _AddressZip;
		
		/// <summary>
		/// Key of the tSys_Country link. Null means the user has no country, and the reference then
		/// stays null.
		/// </summary>
		private string _AddressCountryCode;
		
		private string _AddressState;
		
		private string _PhoneWork;
		
		private string _PhoneHome;
		
		private string _PhoneMobile;
		
		private string _FaxWork;
		
		private string _LastLocation;
		
		private System.Nullable<System.DateTime> _BirthDate;
		
		private bool _NewsLetter;
		
		private string _DefaultCulture;
		
		private bool _ShowSideBar;
		
		private bool _ShowSideBarPanel1;
		
		private bool _ShowSideBarPanel2;
		
		private bool _ShowSideBarPanel3;
		
		private bool _ShowSideBarPanel4;
		
		private bool _ShowWebTasks;
		
		private System.Nullable<bool> _EnableTreeUI;
		
		private System.Nullable<bool> _EnableTabUI;
		
		private string _WeatherLocationID;
		
		private string _WeatherUnitType;
		
		private int _Score;
		
		private System.Nullable<int> _Hits;
		
		private System.Nullable<int> _TotalHits;
		
		private System.Nullable<int> _LoginHits;
		
		private System.Nullable<int> _FailedLoginHits;
		
		private string _LastUserAddress;
		
		private string _LastUserAgent;
		
		private System.Nullable<System.DateTime> _LastAccess;
		
		private System.DateTime _CreationDate;
		
		private string _Data;
		
		private string _Comments;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// There are two separate links to tSys_ASP_Account. This set holds the accounts that name
		/// this user as AdminUserID. _tSys_ASP_Account is the single account that this user's
		/// AccountID points to. Nothing here ties the two together.
		/// </summary>
		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;
		
		private EntitySet<tSys_Authorization> _tSys_Authorizations;
		
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_Country> _tSys_Country;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		/// <summary>
		/// Sets are created with attach and detach callbacks that keep the child side in step;
		/// references start with neither a loaded nor an assigned value, so their key columns stay
		/// settable until one is set.
		/// </summary>
		public tSys_User()
		{
			// attach_tSys_ASP_Accounts serves the AdminUserID link, not the AccountID reference,
			// so adding an account to this set leaves this user's own AccountID unchanged.
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
			this._tSys_Authorizations = new EntitySet<tSys_Authorization>(new Action<tSys_Authorization>(this.attach_tSys_Authorizations), new Action<tSys_Authorization>(this.detach_tSys_Authorizations));
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_Country = default(EntityRef<tSys_Country>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				// On insert, LINQ to SQL does not send a value set here, because it leaves
				// IsDbGenerated columns to the database. On a tracked row, a changed key member is
				// refused at SubmitChanges.
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// Ordinal comparison: a new name that differs only in letter case counts as a
				// change and is written. Null is not blocked here; the NOT NULL column rejects it
				// at submit.
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				// Required, like UserName. Neither length nor format is checked in this class; the
				// database enforces the 100-character column limit.
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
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
				// Lifted comparison on int?: 3 to null is a change; null to null is not.
				if ((this._AccountID != value))
				{
					// Once tSys_ASP_Account is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						// The exception is thrown before any event is raised, so the row stays
						// unchanged. To move the user to another account, assign tSys_ASP_Account
						// instead; that setter updates this field.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid UserGuid
		{
			get
			{
				return this._UserGuid;
			}
			set
			{
				if ((this._UserGuid != value))
				{
					this.SendPropertyChanging();
					this._UserGuid = value;
					this.SendPropertyChanged("UserGuid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DefaultApplicationID
		{
			get
			{
				return this._DefaultApplicationID;
			}
			set
			{
				if ((this._DefaultApplicationID != value))
				{
					// Once tSys_Application is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						// Same guard as AccountID. Assign tSys_Application instead, which copies
						// that application's ApplicationID into this field.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DefaultApplicationID = value;
					this.SendPropertyChanged("DefaultApplicationID");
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
				// No reference guards this column, so unlike DefaultApplicationID it can be set at
				// any time.
				if ((this._ProviderAccountApplicationID != value))
				{
					this.SendPropertyChanging();
					this._ProviderAccountApplicationID = value;
					this.SendPropertyChanged("ProviderAccountApplicationID");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserStatusID
		{
			get
			{
				return this._UserStatusID;
			}
			set
			{
				// NOT NULL int with no link in this class. A new user whose status is never set is
				// inserted with 0.
				if ((this._UserStatusID != value))
				{
					this.SendPropertyChanging();
					this._UserStatusID = value;
					this.SendPropertyChanged("UserStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				// Like UserStatusID: required, unlinked here, and 0 on a new row unless set.
				if ((this._UserTypeID != value))
				{
					this.SendPropertyChanging();
					this._UserTypeID = value;
					this.SendPropertyChanged("UserTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiddleName
		{
			get
			{
				return this._MiddleName;
			}
			set
			{
				if ((this._MiddleName != value))
				{
					this.SendPropertyChanging();
					this._MiddleName = value;
					this.SendPropertyChanged("MiddleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				// Nullable int with no range check here. Any int value, or null, is stored as
				// given.
				if ((this._Gender != value))
				{
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressStreet", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AddressStreet
		{
			get
			{
				return this._AddressStreet;
			}
			set
			{
				if ((this._AddressStreet != value))
				{
					this.SendPropertyChanging();
					this._AddressStreet = value;
					this.SendPropertyChanged("AddressStreet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCity", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AddressCity
		{
			get
			{
				return this._AddressCity;
			}
			set
			{
				if ((this._AddressCity != value))
				{
					this.SendPropertyChanging();
					this._AddressCity = value;
					this.SendPropertyChanged("AddressCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressZip", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string AddressZip
		{
			get
			{
				return this._AddressZip;
			}
			set
			{
				if ((this._AddressZip != value))
				{
					this.SendPropertyChanging();
					this._AddressZip = value;
					this.SendPropertyChanged("AddressZip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string AddressCountryCode
		{
			get
			{
				return this._AddressCountryCode;
			}
			set
			{
				// String comparison is ordinal. Replacing "CH" with "ch" counts as a change, and
				// if tSys_Country is loaded or assigned, the guard below throws.
				if ((this._AddressCountryCode != value))
				{
					// Once tSys_Country is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
					if (this._tSys_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AddressCountryCode = value;
					this.SendPropertyChanged("AddressCountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressState", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AddressState
		{
			get
			{
				return this._AddressState;
			}
			set
			{
				if ((this._AddressState != value))
				{
					this.SendPropertyChanging();
					this._AddressState = value;
					this.SendPropertyChanged("AddressState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneWork", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PhoneWork
		{
			get
			{
				return this._PhoneWork;
			}
			set
			{
				if ((this._PhoneWork != value))
				{
					this.SendPropertyChanging();
					this._PhoneWork = value;
					this.SendPropertyChanged("PhoneWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneHome", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PhoneHome
		{
			get
			{
				return this._PhoneHome;
			}
			set
			{
				if ((this._PhoneHome != value))
				{
					this.SendPropertyChanging();
					this._PhoneHome = value;
					this.SendPropertyChanged("PhoneHome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneMobile", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PhoneMobile
		{
			get
			{
				return this._PhoneMobile;
			}
			set
			{
				if ((this._PhoneMobile != value))
				{
					this.SendPropertyChanging();
					this._PhoneMobile = value;
					this.SendPropertyChanged("PhoneMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxWork", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FaxWork
		{
			get
			{
				return this._FaxWork;
			}
			set
			{
				if ((this._FaxWork != value))
				{
					this.SendPropertyChanging();
					this._FaxWork = value;
					this.SendPropertyChanged("FaxWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLocation", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastLocation
		{
			get
			{
				return this._LastLocation;
			}
			set
			{
				if ((this._LastLocation != value))
				{
					this.SendPropertyChanging();
					this._LastLocation = value;
					this.SendPropertyChanged("LastLocation");
				}
			}
		}
		
		/// <summary>
		/// Nullable: null is stored as NULL, so unlike CreationDate this column needs no value
		/// before insert.
		/// </summary>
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
		
		/// <summary>
		/// Bit NOT NULL columns like this one and the ShowSideBar flags map to bool. An unset flag
		/// is false on a new row and is inserted as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewsLetter", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool NewsLetter
		{
			get
			{
				return this._NewsLetter;
			}
			set
			{
				if ((this._NewsLetter != value))
				{
					this.SendPropertyChanging();
					this._NewsLetter = value;
					this.SendPropertyChanged("NewsLetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCulture", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCulture
		{
			get
			{
				return this._DefaultCulture;
			}
			set
			{
				if ((this._DefaultCulture != value))
				{
					this.SendPropertyChanging();
					this._DefaultCulture = value;
					this.SendPropertyChanged("DefaultCulture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBar", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBar
		{
			get
			{
				return this._ShowSideBar;
			}
			set
			{
				if ((this._ShowSideBar != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBar = value;
					this.SendPropertyChanged("ShowSideBar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBarPanel1", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBarPanel1
		{
			get
			{
				return this._ShowSideBarPanel1;
			}
			set
			{
				if ((this._ShowSideBarPanel1 != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBarPanel1 = value;
					this.SendPropertyChanged("ShowSideBarPanel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBarPanel2", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBarPanel2
		{
			get
			{
				return this._ShowSideBarPanel2;
			}
			set
			{
				if ((this._ShowSideBarPanel2 != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBarPanel2 = value;
					this.SendPropertyChanged("ShowSideBarPanel2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBarPanel3", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBarPanel3
		{
			get
			{
				return this._ShowSideBarPanel3;
			}
			set
			{
				if ((this._ShowSideBarPanel3 != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBarPanel3 = value;
					this.SendPropertyChanged("ShowSideBarPanel3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBarPanel4", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBarPanel4
		{
			get
			{
				return this._ShowSideBarPanel4;
			}
			set
			{
				if ((this._ShowSideBarPanel4 != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBarPanel4 = value;
					this.SendPropertyChanged("ShowSideBarPanel4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowWebTasks", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowWebTasks
		{
			get
			{
				return this._ShowWebTasks;
			}
			set
			{
				if ((this._ShowWebTasks != value))
				{
					this.SendPropertyChanging();
					this._ShowWebTasks = value;
					this.SendPropertyChanged("ShowWebTasks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTreeUI", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> EnableTreeUI
		{
			get
			{
				return this._EnableTreeUI;
			}
			set
			{
				// Three states: true, false or null. Null to false counts as a change and raises
				// both events.
				if ((this._EnableTreeUI != value))
				{
					this.SendPropertyChanging();
					this._EnableTreeUI = value;
					this.SendPropertyChanged("EnableTreeUI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTabUI", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> EnableTabUI
		{
			get
			{
				return this._EnableTabUI;
			}
			set
			{
				if ((this._EnableTabUI != value))
				{
					this.SendPropertyChanging();
					this._EnableTabUI = value;
					this.SendPropertyChanged("EnableTabUI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherLocationID", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string WeatherLocationID
		{
			get
			{
				return this._WeatherLocationID;
			}
			set
			{
				if ((this._WeatherLocationID != value))
				{
					this.SendPropertyChanging();
					this._WeatherLocationID = value;
					this.SendPropertyChanged("WeatherLocationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeatherUnitType", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string WeatherUnitType
		{
			get
			{
				return this._WeatherUnitType;
			}
			set
			{
				if ((this._WeatherUnitType != value))
				{
					this.SendPropertyChanging();
					this._WeatherUnitType = value;
					this.SendPropertyChanged("WeatherUnitType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Score", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Score
		{
			get
			{
				return this._Score;
			}
			set
			{
				// NOT NULL int. A new row starts at 0 unless set.
				if ((this._Score != value))
				{
					this.SendPropertyChanging();
					this._Score = value;
					this.SendPropertyChanged("Score");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Hits
		{
			get
			{
				return this._Hits;
			}
			set
			{
				// The counters are plain nullable ints with no logic here. In C#, null + 1 is
				// null, so adding to an unset counter leaves it null.
				if ((this._Hits != value))
				{
					this.SendPropertyChanging();
					this._Hits = value;
					this.SendPropertyChanged("Hits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalHits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TotalHits
		{
			get
			{
				return this._TotalHits;
			}
			set
			{
				if ((this._TotalHits != value))
				{
					this.SendPropertyChanging();
					this._TotalHits = value;
					this.SendPropertyChanged("TotalHits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginHits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LoginHits
		{
			get
			{
				return this._LoginHits;
			}
			set
			{
				if ((this._LoginHits != value))
				{
					this.SendPropertyChanging();
					this._LoginHits = value;
					this.SendPropertyChanged("LoginHits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FailedLoginHits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FailedLoginHits
		{
			get
			{
				return this._FailedLoginHits;
			}
			set
			{
				if ((this._FailedLoginHits != value))
				{
					this.SendPropertyChanging();
					this._FailedLoginHits = value;
					this.SendPropertyChanged("FailedLoginHits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserAddress", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserAddress
		{
			get
			{
				return this._LastUserAddress;
			}
			set
			{
				if ((this._LastUserAddress != value))
				{
					this.SendPropertyChanging();
					this._LastUserAddress = value;
					this.SendPropertyChanged("LastUserAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserAgent", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserAgent
		{
			get
			{
				return this._LastUserAgent;
			}
			set
			{
				if ((this._LastUserAgent != value))
				{
					this.SendPropertyChanging();
					this._LastUserAgent = value;
					this.SendPropertyChanged("LastUserAgent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAccess", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastAccess
		{
			get
			{
				return this._LastAccess;
			}
			set
			{
				if ((this._LastAccess != value))
				{
					this.SendPropertyChanging();
					this._LastAccess = value;
					this.SendPropertyChanged("LastAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				// Required and not generated by the database, so it must be set before insert. The
				// default, DateTime.MinValue, lies below the range of the datetime column, and
				// inserting it fails.
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 1000 characters. This class imposes no format on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Required binary column of up to 85 bytes. Null passes the setter and is refused
				// by the NOT NULL column at submit.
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
		/// Version column. LINQ to SQL checks only this column for update and delete conflicts and
		/// reads it back after every insert and update. A stale value makes SubmitChanges throw
		/// ChangeConflictException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				// Not generated by the database. Like CreationDate, it needs a value within the
				// datetime range before insert.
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
		/// Rows of tSys_ASP_Account whose AdminUserID matches this row's UserID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="UserID", OtherKey="AdminUserID")]
		public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this._tSys_ASP_Accounts;
			}
			set
			{
				// Assign keeps the set object and replaces its contents. Each account removed
				// passes through detach_tSys_ASP_Accounts, and each account added through
				// attach_tSys_ASP_Accounts.
				this._tSys_ASP_Accounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_Authorization whose UserID matches this row's UserID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Authorization", Storage="_tSys_Authorizations", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<tSys_Authorization> tSys_Authorizations
		{
			get
			{
				return this._tSys_Authorizations;
			}
			set
			{
				// Each authorization added has its tSys_User set to this user, and each one
				// removed has it cleared.
				this._tSys_Authorizations.Assign(value);
			}
		}
		
		/// <summary>
		/// Link by AccountID to the account this user belongs to. It is separate from the
		/// AdminUserID set tSys_ASP_Accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_User", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				// Runs on a real change. It also runs on the first assignment even of the same
				// value, so that afterwards HasLoadedOrAssignedValue is true and the AccountID
				// setter throws.
				if (((previousValue != value) 
								|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal from the old
						// account's tSys_Users calls back here with null, that call finds no
						// change and stops.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						// Written to the field directly, because the AccountID setter would now
						// throw. No PropertyChanged is raised for AccountID. Example: an account
						// whose AccountID is 12 leaves this user's AccountID at 12.
						this._AccountID = value.AccountID;
					}
					else
					{
						this._AccountID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_User", Storage="_tSys_Country", ThisKey="AddressCountryCode", OtherKey="CountryCode", IsForeignKey=true)]
		public tSys_Country tSys_Country
		{
			get
			{
				return this._tSys_Country.Entity;
			}
			set
			{
				tSys_Country previousValue = this._tSys_Country.Entity;
				// Same rule as the account link: it runs on a change or on the first assignment.
				if (((previousValue != value) 
								|| (this._tSys_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// tSys_Country.detach_tSys_Users sets this reference to null again.
						// Because Entity is already null and marked as assigned, that nested call
						// changes nothing.
						this._tSys_Country.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_Country.Entity = value;
					if ((value != null))
					{
						// The country's attach_tSys_Users assigns this country back. Entity is
						// already set to it, so that nested call is a no-op.
						value.tSys_Users.Add(this);
						// Example: linking a country with CountryCode "CH" sets AddressCountryCode
						// to "CH" without raising AddressCountryCode events.
						this._AddressCountryCode = value.CountryCode;
					}
					else
					{
						// Unlinking stores null, which is written as NULL in the nullable
						// NVarChar(3) column.
						this._AddressCountryCode = default(string);
					}
					this.SendPropertyChanged("tSys_Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_User", Storage="_tSys_Application", ThisKey="DefaultApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// Same rule again: it runs on a change or on the first assignment, after which
				// DefaultApplicationID is locked against direct writes.
				if (((previousValue != value) 
								|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old application's set is updated, so a callback that
						// assigns null back here finds no change.
						this._tSys_Application.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						// Example: an application whose ApplicationID is 4 sets
						// DefaultApplicationID to 4. The field is written directly, with no
						// DefaultApplicationID event.
						this._DefaultApplicationID = value.ApplicationID;
					}
					else
					{
						// Unlinking stores null. The user then has no default application, and the
						// nullable Int column holds NULL.
						this._DefaultApplicationID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter and callback calls this before writing. On the first notice, the
		/// DataContext keeps this row's original values; without it, the change would be left out
		/// of SubmitChanges.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an account is added to tSys_ASP_Accounts. It raises PropertyChanging on this
		/// user first, so the tracker records the user too. It then assigns the account's tSys_User
		/// link, the AdminUserID side, to this user.
		/// </summary>
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		/// <summary>
		/// Runs when an account is removed from the set and clears that account's tSys_User link.
		/// </summary>
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// Runs when an authorization is added and points its tSys_User link at this user, after
		/// notifying the tracker.
		/// </summary>
		private void attach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		/// <summary>
		/// Runs when an authorization is removed and sets its tSys_User link to null.
		/// </summary>
		private void detach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
	}
}
#pragma warning restore 1591
