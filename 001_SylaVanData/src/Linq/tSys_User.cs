/*
 * Maps one row of dbo.tSys_Users to an object that LINQ to SQL can query, track and write back,
 * with one property per column and navigation properties for related rows. Every scalar setter
 * skips equal values and raises PropertyChanging before storing and PropertyChanged after, which
 * is how a tracking DataContext learns what to update. Each foreign-key ID is kept in step with
 * its EntityRef property: assigning a related object rewrites the ID, and setting the ID directly
 * is refused once the related object has been loaded or assigned. The child collections are
 * EntitySets whose attach and detach callbacks point each child's back-reference at this user, so
 * both sides of a relationship change together.
 */
#pragma warning disable 1591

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
	/// TableAttribute binds the class to dbo.tSys_Users. Implementing both notification interfaces
	/// lets LINQ to SQL record original values when the changing event fires, instead of keeping a
	/// full copy of every row it loads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Users")]
	public class tSys_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument object with an empty property name is shared by every changing event, so
		/// raising the event allocates nothing. A listener therefore cannot tell from these
		/// arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the columns. Each mapping attribute names its field through Storage,
		/// so LINQ to SQL writes these fields directly when it materializes a row, bypassing the
		/// setters and their events.
		/// </summary>
		private int _UserID;
		
		private string _UserName;
		
		private string _Password;
		
		private string _Email;
		
		/// <summary>
		/// Null here means no linked account. The field mirrors the key of the tSys_ASP_Account
		/// reference further down.
		/// </summary>
		private System.Nullable<int> _AccountID;
		
		private System.Guid _UserGuid;
		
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
		
		/// <summary>
		/// Row version that the database writes on every insert and update. See the RecordTimeStamp
		/// property for how it drives conflict detection.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// One EntitySet for each kind of row that refers back to this user. The tSys_Connection
		/// type has two sets because that table refers to users through two columns, FromUserID and
		/// ToUserID, named in the association attributes below.
		/// </summary>
		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;
		
		private EntitySet<tSys_Authorization> _tSys_Authorizations;
		
		private EntitySet<tSys_Connection> _tSys_Connections;
		
		private EntitySet<tSys_Connection> _tSys_Connections1;
		
		private EntitySet<tSys_ContextData> _tSys_ContextDatas;
		
		private EntitySet<tSys_ContextMetaData> _tSys_ContextMetaDatas;
		
		private EntitySet<tSys_ServiceGroup> _tSys_ServiceGroups;
		
		private EntitySet<tSys_Service> _tSys_Services;
		
		private EntitySet<tSys_UserGroupItem> _tSys_UserGroupItems;
		
		private EntitySet<tSys_UserGroup> _tSys_UserGroups;
		
		/// <summary>
		/// EntityRefs hold the single related row for each foreign key this row carries. Each one
		/// pairs with an ID field above, and the two must stay in agreement.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_Country> _tSys_Country;
		
		private EntityRef<tSys_UserState> _tSys_UserState;
		
		private EntityRef<tSys_UserType> _tSys_UserType;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
    public tSys_User()
		{
			// Each set receives this instance's attach and detach methods, which it calls as
			// entities are added or removed. Adding a child to a set therefore also repoints that
			// child's back-reference at this user.
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
			this._tSys_Authorizations = new EntitySet<tSys_Authorization>(new Action<tSys_Authorization>(this.attach_tSys_Authorizations), new Action<tSys_Authorization>(this.detach_tSys_Authorizations));
			this._tSys_Connections = new EntitySet<tSys_Connection>(new Action<tSys_Connection>(this.attach_tSys_Connections), new Action<tSys_Connection>(this.detach_tSys_Connections));
			this._tSys_Connections1 = new EntitySet<tSys_Connection>(new Action<tSys_Connection>(this.attach_tSys_Connections1), new Action<tSys_Connection>(this.detach_tSys_Connections1));
			this._tSys_ContextDatas = new EntitySet<tSys_ContextData>(new Action<tSys_ContextData>(this.attach_tSys_ContextDatas), new Action<tSys_ContextData>(this.detach_tSys_ContextDatas));
			this._tSys_ContextMetaDatas = new EntitySet<tSys_ContextMetaData>(new Action<tSys_ContextMetaData>(this.attach_tSys_ContextMetaDatas), new Action<tSys_ContextMetaData>(this.detach_tSys_ContextMetaDatas));
			this._tSys_ServiceGroups = new EntitySet<tSys_ServiceGroup>(new Action<tSys_ServiceGroup>(this.attach_tSys_ServiceGroups), new Action<tSys_ServiceGroup>(this.detach_tSys_ServiceGroups));
			this._tSys_Services = new EntitySet<tSys_Service>(new Action<tSys_Service>(this.attach_tSys_Services), new Action<tSys_Service>(this.detach_tSys_Services));
			this._tSys_UserGroupItems = new EntitySet<tSys_UserGroupItem>(new Action<tSys_UserGroupItem>(this.attach_tSys_UserGroupItems), new Action<tSys_UserGroupItem>(this.detach_tSys_UserGroupItems));
			this._tSys_UserGroups = new EntitySet<tSys_UserGroup>(new Action<tSys_UserGroup>(this.attach_tSys_UserGroups), new Action<tSys_UserGroup>(this.detach_tSys_UserGroups));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// That is what lets ID setters such as AccountID accept values on a freshly
			// constructed object.
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_Country = default(EntityRef<tSys_Country>);
			this._tSys_UserState = default(EntityRef<tSys_UserState>);
			this._tSys_UserType = default(EntityRef<tSys_UserType>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated means the database supplies the value, and
		/// AutoSync.OnInsert copies it back into _UserID after the insert, so a new object reads 0
		/// here until SubmitChanges has run.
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
				// The equality guard stops an unchanged assignment from raising events and
				// flagging the row as modified.
				if ((this._UserID != value))
				{
					// The changing event must fire before the field is overwritten, because the
					// tracker responds to it by capturing the row's current values as originals.
					// Those originals are what it later compares against when it builds the
					// UPDATE.
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts null, but the column is NOT NULL, so a null name only fails when it
		/// reaches the database. UpdateCheck.Never appears on every column, which keeps all of them
		/// out of conflict checks and leaves that job to RecordTimeStamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String != compares content ordinally, so a case-only edit such as "bob" to "Bob"
				// still counts as a change and raises both events.
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// Nullable column of up to 100 characters. The setter passes the value through unchanged.
		/// </summary>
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
		
		/// <summary>
		/// Required, like UserName. Nothing here checks the length, so a value over 100 characters
		/// is rejected only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to tSys_ASP_Account. Once that reference has been loaded or assigned,
		/// changing the ID directly throws. Change the account through the tSys_ASP_Account
		/// property instead, which rewrites this ID itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					// Example: after user.tSys_ASP_Account = acct, the assignment user.AccountID =
					// 7 throws ForeignKeyReferenceAlreadyHasValueException. The same assignment on
					// a new object whose reference was never touched succeeds. Assigning the value
					// the field already holds never reaches this check, because of the guard
					// above.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL uniqueidentifier that nothing in this class generates. A new instance holds
		/// Guid.Empty until a caller sets it.
		/// </summary>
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
		
		/// <summary>
		/// Foreign key behind the tSys_Application reference, matched against ApplicationID. It
		/// follows the same locking rule as AccountID.
		/// </summary>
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
					// The lock applies as soon as tSys_Application has been read with deferred
					// loading or assigned, even if it was assigned null.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DefaultApplicationID = value;
					this.SendPropertyChanged("DefaultApplicationID");
				}
			}
		}
		
		/// <summary>
		/// Unlike DefaultApplicationID, this column and UserAccountApplicationID have no EntityRef
		/// in this class. Their setters have no lock check, so they can be changed at any time.
		/// </summary>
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
		
		/// <summary>
		/// Non-nullable foreign key to tSys_UserState.UserStatusID. Clearing the tSys_UserState
		/// reference writes 0 here, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserStatusID
		{
			get
			{
				return this._UserStatusID;
			}
			set
			{
				if ((this._UserStatusID != value))
				{
					// This is the same lock as for AccountID; change the state through the
					// tSys_UserState property once that property is in use.
					if (this._tSys_UserState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserStatusID = value;
					this.SendPropertyChanged("UserStatusID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to tSys_UserType. Like UserStatusID, it falls back to 0 when the reference
		/// is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				if ((this._UserTypeID != value))
				{
					if (this._tSys_UserType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserTypeID = value;
					this.SendPropertyChanged("UserTypeID");
				}
			}
		}
		
		/// <summary>
		/// The name parts are optional columns of up to 100 characters each, and each is compared
		/// and stored independently.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int. This class attaches no meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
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
		
		/// <summary>
		/// The address columns differ in width: street allows 250 characters, zip 20, country code
		/// 3 and the rest 100. Nothing here truncates a value to fit.
		/// </summary>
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
		
		/// <summary>
		/// String foreign key matched against tSys_Country.CountryCode, at most 3 characters. It is
		/// locked like the other keys once tSys_Country has been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string AddressCountryCode
		{
			get
			{
				return this._AddressCountryCode;
			}
			set
			{
				if ((this._AddressCountryCode != value))
				{
					// Because the key is a string, an assignment that differs only in case still
					// counts as a change and reaches this check.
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
		
		/// <summary>
		/// Phone and fax values are free text of up to 100 characters. No format is enforced here.
		/// </summary>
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
		/// Nullable; null means no date is stored.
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
		/// Bit NOT NULL columns map to a plain bool, so on a new instance this flag and the sidebar
		/// flags below all start as false.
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
		
		/// <summary>
		/// Up to 10 characters. Nothing here checks the value against known culture names.
		/// </summary>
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
		
		/// <summary>
		/// Nullable bit with three states: true, false, or null for no value. The != guard treats
		/// null and false as different, so switching between them raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTreeUI", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> EnableTreeUI
		{
			get
			{
				return this._EnableTreeUI;
			}
			set
			{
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
		
		/// <summary>
		/// Stored as text of up to 100 characters, not as a number.
		/// </summary>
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
		
		/// <summary>
		/// NOT NULL int that is 0 on a new instance. The counters below it are nullable and start
		/// as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Score", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Score
		{
			get
			{
				return this._Score;
			}
			set
			{
				if ((this._Score != value))
				{
					this.SendPropertyChanging();
					this._Score = value;
					this.SendPropertyChanged("Score");
				}
			}
		}
		
		/// <summary>
		/// The counters have plain setters. A caller that increments one must handle null, because
		/// in C# null + 1 is null: Hits = Hits + 1 leaves a null Hits unchanged and raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Hits
		{
			get
			{
				return this._Hits;
			}
			set
			{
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
		
		/// <summary>
		/// Up to 100 characters; LastUserAgent below allows 500.
		/// </summary>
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
		
		/// <summary>
		/// Nullable, so a row can exist without any recorded access.
		/// </summary>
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
		
		/// <summary>
		/// NOT NULL SQL datetime. A new instance holds DateTime.MinValue, which is outside the
		/// range the SQL datetime type accepts, so the value must be set before the row is
		/// inserted.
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
		/// Free-form text of up to 1000 characters. This class does not parse it.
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
		
		/// <summary>
		/// Required varbinary of up to 85 bytes.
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
				// Binary defines == and != by content, so assigning a new Binary with the same
				// bytes counts as no change and raises nothing.
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// A second Guid column, separate from UserGuid. It is NOT NULL and not generated here, so
		/// it is Guid.Empty until set.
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
		/// Rowversion column marked IsVersion. LINQ to SQL puts its original value in the WHERE
		/// clause of updates and deletes, and if the stored version has moved on, SubmitChanges
		/// reports a ChangeConflictException. AutoSync.Always reads the new value back after every
		/// insert and update. Because the column is IsDbGenerated, values set through this property
		/// are not written to the database.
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
		/// Follows the same NOT NULL datetime rule as CreationDate: it must be set before insert.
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
		/// Bit NOT NULL, false on a new instance.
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
		/// Accounts whose AdminUserID equals this UserID. This is a separate relationship from the
		/// tSys_ASP_Account reference below, which goes through AccountID. The setter calls Assign,
		/// which replaces the set's contents rather than the set, so the callbacks wired in the
		/// constructor stay attached.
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
				this._tSys_ASP_Accounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on a UserID column on both sides. The setter uses Assign for the same reason as
		/// the sets above.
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
				this._tSys_Authorizations.Assign(value);
			}
		}
		
		/// <summary>
		/// Connections whose FromUserID equals this UserID; tSys_Connections1 holds those whose
		/// ToUserID matches. Each set's callbacks write a different back-reference on the
		/// connection, tSys_User here and tSys_User1 there.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Connection", Storage="_tSys_Connections", ThisKey="UserID", OtherKey="FromUserID")]
		public EntitySet<tSys_Connection> tSys_Connections
		{
			get
			{
				return this._tSys_Connections;
			}
			set
			{
				this._tSys_Connections.Assign(value);
			}
		}
		
		/// <summary>
		/// The To side of the connection relationship, filled and kept in step through
		/// attach_tSys_Connections1 and detach_tSys_Connections1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Connection1", Storage="_tSys_Connections1", ThisKey="UserID", OtherKey="ToUserID")]
		public EntitySet<tSys_Connection> tSys_Connections1
		{
			get
			{
				return this._tSys_Connections1;
			}
			set
			{
				this._tSys_Connections1.Assign(value);
			}
		}
		
		/// <summary>
		/// Context rows joined on UserID. The tSys_ContextMetaDatas set follows the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ContextData", Storage="_tSys_ContextDatas", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<tSys_ContextData> tSys_ContextDatas
		{
			get
			{
				return this._tSys_ContextDatas;
			}
			set
			{
				this._tSys_ContextDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ContextMetaData", Storage="_tSys_ContextMetaDatas", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<tSys_ContextMetaData> tSys_ContextMetaDatas
		{
			get
			{
				return this._tSys_ContextMetaDatas;
			}
			set
			{
				this._tSys_ContextMetaDatas.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on CreatedByUserID, as is tSys_UserGroups. The remaining sets use a UserID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ServiceGroup", Storage="_tSys_ServiceGroups", ThisKey="UserID", OtherKey="CreatedByUserID")]
		public EntitySet<tSys_ServiceGroup> tSys_ServiceGroups
		{
			get
			{
				return this._tSys_ServiceGroups;
			}
			set
			{
				this._tSys_ServiceGroups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Service", Storage="_tSys_Services", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<tSys_Service> tSys_Services
		{
			get
			{
				return this._tSys_Services;
			}
			set
			{
				this._tSys_Services.Assign(value);
			}
		}
		
		/// <summary>
		/// Group memberships joined on UserID. They are distinct from tSys_UserGroups, which lists
		/// groups this user created.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_UserGroupItem", Storage="_tSys_UserGroupItems", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<tSys_UserGroupItem> tSys_UserGroupItems
		{
			get
			{
				return this._tSys_UserGroupItems;
			}
			set
			{
				this._tSys_UserGroupItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_UserGroup", Storage="_tSys_UserGroups", ThisKey="UserID", OtherKey="CreatedByUserID")]
		public EntitySet<tSys_UserGroup> tSys_UserGroups
		{
			get
			{
				return this._tSys_UserGroups;
			}
			set
			{
				this._tSys_UserGroups.Assign(value);
			}
		}
		
		/// <summary>
		/// Reference side of the AccountID key. The getter returns whatever the EntityRef holds;
		/// when the DataContext defers loading, the first read fetches the row.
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
				// The body runs when the value differs, or when the reference has never been
				// loaded or assigned. So even assigning null to a fresh object marks the reference
				// as assigned, and AccountID is locked from then on.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the user is removed from the old
						// account's list. If that removal calls back into this setter with null,
						// the guard sees an equal, already assigned value and returns instead of
						// recursing.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a callback that
					// assigns the same account back becomes a no-op.
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						// The key field is written directly rather than through AccountID, because
						// that setter would now throw with the reference assigned and would raise
						// a second pair of events. Example: an account whose AccountID is 12 sets
						// _AccountID to 12.
						this._AccountID = value.AccountID;
					}
					else
					{
						// Clearing the reference also clears the key, so the row is saved with a
						// null AccountID.
						this._AccountID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by the string AddressCountryCode against CountryCode. Assigning null
		/// stores a null code.
		/// </summary>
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
				if (((previousValue != value) 
							|| (this._tSys_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Country.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_Country.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						// Example: assigning a country whose CountryCode is "DE" sets
						// AddressCountryCode to "DE". Only the tSys_Country events are raised, not
						// AddressCountryCode's.
						this._AddressCountryCode = value.CountryCode;
					}
					else
					{
						this._AddressCountryCode = default(string);
					}
					this.SendPropertyChanged("tSys_Country");
				}
			}
		}
		
		/// <summary>
		/// Same pattern. Because UserStatusID is a non-nullable int, clearing the reference writes
		/// default(int), which is 0, into the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_UserState_tSys_User", Storage="_tSys_UserState", ThisKey="UserStatusID", OtherKey="UserStatusID", IsForeignKey=true)]
		public tSys_UserState tSys_UserState
		{
			get
			{
				return this._tSys_UserState.Entity;
			}
			set
			{
				tSys_UserState previousValue = this._tSys_UserState.Entity;
				if (((previousValue != value) 
							|| (this._tSys_UserState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_UserState.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_UserState.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						this._UserStatusID = value.UserStatusID;
					}
					else
					{
						this._UserStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_UserState");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as tSys_UserState; clearing writes 0 into UserTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_UserType_tSys_User", Storage="_tSys_UserType", ThisKey="UserTypeID", OtherKey="UserTypeID", IsForeignKey=true)]
		public tSys_UserType tSys_UserType
		{
			get
			{
				return this._tSys_UserType.Entity;
			}
			set
			{
				tSys_UserType previousValue = this._tSys_UserType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_UserType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_UserType.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_UserType.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						this._UserTypeID = value.UserTypeID;
					}
					else
					{
						this._UserTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_UserType");
				}
			}
		}
		
		/// <summary>
		/// Backs DefaultApplicationID only. ProviderAccountApplicationID and
		/// UserAccountApplicationID are not touched here.
		/// </summary>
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
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_Users.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Users.Add(this);
						this._DefaultApplicationID = value.ApplicationID;
					}
					else
					{
						this._DefaultApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter and by the attach and detach callbacks. A tracking DataContext
		/// subscribes to both events.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Always passes the shared empty-name arguments, whatever is changing. The event is raised
		/// only when a handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments carrying the given name on each call. The names are literal
		/// strings, so renaming a property also means updating its string.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an account is added to tSys_ASP_Accounts. It raises this user's changing
		/// event, then sets the account's tSys_User to this user, which updates the account's own
		/// key through that property.
		/// </summary>
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		/// <summary>
		/// Runs when an account is removed from the set; setting the back-reference to null unlinks
		/// that account from this user.
		/// </summary>
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// The same attach pattern applies for authorizations: changing event first, then the
		/// back-reference.
		/// </summary>
		private void attach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		private void attach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// Writes tSys_User1, the To side, unlike attach_tSys_Connections, which writes tSys_User.
		/// Swapping the two would move connections from one direction to the other.
		/// </summary>
		private void attach_tSys_Connections1(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User1 = this;
		}
		
		/// <summary>
		/// Clears the To-side reference on a connection removed from tSys_Connections1.
		/// </summary>
		private void detach_tSys_Connections1(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User1 = null;
		}
		
		private void attach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		private void attach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// The back-reference here is the group's link through CreatedByUserID, matching the
		/// association on tSys_ServiceGroups.
		/// </summary>
		private void attach_tSys_ServiceGroups(tSys_ServiceGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_ServiceGroups(tSys_ServiceGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		private void attach_tSys_Services(tSys_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_Services(tSys_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// Membership rows link back through tSys_User just as the other UserID-keyed sets do.
		/// </summary>
		private void attach_tSys_UserGroupItems(tSys_UserGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		private void detach_tSys_UserGroupItems(tSys_UserGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
		
		/// <summary>
		/// The back-reference on a user group follows CreatedByUserID, as the association on
		/// tSys_UserGroups declares.
		/// </summary>
		private void attach_tSys_UserGroups(tSys_UserGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = this;
		}
		
		/// <summary>
		/// The last callback pair. Every pair keeps the same order: this user's changing event
		/// first, then the back-reference on the child.
		/// </summary>
		private void detach_tSys_UserGroups(tSys_UserGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_User = null;
		}
	}
}
#pragma warning restore 1591
