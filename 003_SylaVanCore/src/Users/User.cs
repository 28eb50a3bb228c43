/*
 * Represents a user of an application as a GenericIdentity. Name comes from a pipe-separated
 * identity string, and the account, personal, profile and statistics fields are filled from a
 * per-user application cache, an optional file cache or the system database. The constructors that
 * take an Application first set the identity parts, either through SetUserData or directly. They
 * then call LoadUserData, which tries the cache entry "$US." plus the ID, then LoadUserDataHelper,
 * which tries the file cache, and finally LoadUserFromDB. Every source ends in one of the two
 * LoadData overloads. The tree and tab interface flags are read lazily and written back to both
 * the database and the application cache, and IsAuthorized checks a list of authorizations against
 * the current HTTP request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Security.Principal;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

using SylaVan.Helpers;
using SylaVan.Data;
using SylaVan.Data.Linq;

using SylaVan.Core.Applications;
using SylaVan.Core.Users.Profiles;

namespace SylaVan.Core.Users
{
    /// <summary>
    /// Abstraction of a user of a particular application. The class
    /// User overloads GenericIdentity with an optional application
    /// type, which is used when a user is re-use across different
    /// applications.
    /// </summary>
    [Serializable()]
    public class User : GenericIdentity
    {
        private Guid guid;
        /// <summary>
        /// Fields marked NonSerialized are skipped by runtime serialization, so a User restored
        /// that way holds default values for them (DateTime.MinValue, null or 0) rather than the -1
        /// sentinels set by the initializers.
        /// </summary>
        [NonSerializedAttribute()]
        private DateTime birthDate;
        private DateTime lastAccess;
        [NonSerializedAttribute()]
        private DateTime creationDate;
        #region Local Variables
        /// <summary>
        /// Supplies the cache, the database connection and the account data used by most members
        /// below; it is not serialized, so a restored User has none until it is assigned again, and
        /// the members that dereference it expect it to be set.
        /// </summary>
        [NonSerializedAttribute()]
        private Application application = null;
        /// <summary>
        /// Created in every constructor with this user passed in, so Profile is non-null unless
        /// replaced through its setter; both LoadData overloads write the sidebar and web task
        /// flags into it.
        /// </summary>
        private Profile profile = null;

        //User fields
        private int id = -1;
        private string name = string.Empty;
        /// <summary>
        /// Holds the UserName column from the database, which is separate from name; name comes
        /// from the identity string and neither LoadData overload overwrites it.
        /// </summary>
        private string userName = null;
        private string email = string.Empty;
        /// <summary>
        /// An id or accountID of -1 means no user has been identified. SetUserData sets both to -1
        /// for a single-part name, and LoadUserData skips all loading when id is -1. The interface
        /// flag getters fall back to fixed defaults unless id is above -1.
        /// </summary>
        private int accountID = -1;

        [NonSerializedAttribute()]
        private string password = null;
        private int defaultApplicationID = -1;
        private int userAccountApplicationID = -1;
        private int providerAccountApplicationID = -1;
        /// <summary>
        /// Stay -1 when the database column is NULL, because LoadData only assigns non-null values.
        /// </summary>
        private int userStatusID = -1;
        private int userTypeID = -1;

        //Personal Information
        [NonSerializedAttribute()]
        private string firstName = null;
        [NonSerializedAttribute()]
        private string middleName = null;
        [NonSerializedAttribute()]
        private string lastName = null;
        /// <summary>
        /// Uses -1 as the "not loaded" value, like the other integer fields; LoadData leaves it
        /// there when the Gender column is NULL.
        /// </summary>
        [NonSerializedAttribute()]
        private int gender = -1;
        [NonSerializedAttribute()]
        private string company = null;
        [NonSerializedAttribute()]
        private string addressStreet = null;
        /// <summary>
        /// Unlike its neighbouring address fields, addressCity has no NonSerialized attribute, so
        /// runtime serialization keeps it while XML serialization skips it through its XmlIgnore
        /// property; phoneMobile below is handled the same way.
        /// </summary>
        private string addressCity = null;
        [NonSerializedAttribute()]
        private string addressZip = null;
        [NonSerializedAttribute()]
        private string addressCountryCode = null;
        [NonSerializedAttribute()]
        private string addressState = null;
        [NonSerializedAttribute()]
        private string phoneWork = null;
        [NonSerializedAttribute()]
        private string phoneHome = null;
        private string phoneMobile = null;
        [NonSerializedAttribute()]
        private string faxWork = null;
        [NonSerializedAttribute()]
        private string lastLocation = null;

        /// <summary>
        /// Serialized and XML-visible; stays false when the NewsLetter column is NULL.
        /// </summary>
        private bool newsLetter = false;
        private string defaultCulture = null;

        private string weatherLocationID = null; //ie zwmdch0001
        private string weatherUnitType = null; //C or F

        /// <summary>
        /// Null means not yet resolved. The EnableTreeUI and EnableTabUI getters fill these on
        /// first read, from the application cache or the database, and keep the value for the life
        /// of this object.
        /// </summary>
        private bool? enableTreeUI = null;
        private bool? enableTabUI = null;

        /// <summary>
        /// The statistics fields start at -1 or null and are filled only from the Hits, TotalHits,
        /// LoginHits, FailedLoginHits, LastUserAddress and LastUserAgent columns.
        /// </summary>
        [NonSerializedAttribute()]
        private int hits = -1;
        [NonSerializedAttribute()]
        private int totalHits = -1;
        [NonSerializedAttribute()]
        private int loginHits = -1;
        [NonSerializedAttribute()]
        private int failedLoginHits = -1;
        [NonSerializedAttribute()]
        private string lastUserAddress = null;
        [NonSerializedAttribute()]
        private string lastUserAgent = null;
        [NonSerializedAttribute()]
        private string data = null;
        [NonSerializedAttribute()]
        private string comments = null;
        #endregion

        /// <summary>
        /// Creates an empty identity with no application; nothing is parsed or loaded, so id and
        /// accountID stay -1.
        /// </summary>
        public User() : base(string.Empty)
        {
            this.profile = new Profile(this);
        }

        /// <summary>
        /// Parses the identity string but loads nothing, because no application is attached;
        /// SetUserData throws for a string that has neither one nor four parts.
        /// </summary>
        public User(string name) : base(name)
        {
            this.profile = new Profile(this);
            SetUserData(name);
        }

        /// <summary>
        /// The GenericIdentity base receives the whole identity string, while Name returns only the
        /// first part parsed by SetUserData. LoadUserData needs the parsed id, so SetUserData must
        /// run before it.
        /// </summary>
        public User(Application application, string name) : base(name)
        {
            this.profile = new Profile(this);

            this.application = application;
            SetUserData(name);

            LoadUserData();
        }

        /// <summary>
        /// Same as the two-argument application constructor, but also passes an authentication type
        /// to GenericIdentity.
        /// </summary>
        public User(Application application, string name, string type) : base(name, type)
        {
            this.profile = new Profile(this);

            this.application = application;
            SetUserData(name);

            LoadUserData();
        }

        /// <summary>
        /// Takes the identity parts directly instead of parsing a pipe-separated string, so
        /// SetUserData is not run; an id of -1 makes LoadUserData skip all loading.
        /// </summary>
        public User(Application application, string name, string email, int id, int accountID) : base(name)
        {
            this.profile = new Profile(this);

            this.application = application;
            this.name = name;
            this.email = email;
            this.id = id;
            this.accountID = accountID;

            LoadUserData();
        }

        #region Xml Serializable Properties
        /// <summary>
        /// Excluded from XML serialization, just as the field is excluded from runtime
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        public Application Application
        {
            get { return this.application; }
            set { this.application = value; }
        }

        /// <summary>
        /// Serialized together with the user; replacing it changes which object receives the
        /// sidebar flags from LoadData.
        /// </summary>
        public Profile Profile
        {
            get { return this.profile; }
            set { this.profile = value; }
        }

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Overrides GenericIdentity.Name to return the parsed name rather than the raw string
        /// given to the base constructor; for "Bob|b|42|7" it returns "Bob".
        /// </summary>
        public override string Name
        {
            get { return this.name; }
        }

        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public int AccountID
        {
            get { return this.accountID; }
            set { this.accountID = value; }
        }

        /// <summary>
        /// Excluded from XML serialization; it is set only from the Password column or copied by
        /// LoadData(User).
        /// </summary>
        [XmlIgnore()]
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        /// <summary>
        /// Guid.Empty until LoadData reads a non-null UserGuid column.
        /// </summary>
        public Guid Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

        public int DefaultApplicationID
        {
            get { return this.defaultApplicationID; }
            set { this.defaultApplicationID = value; }
        }

        public int UserAccountApplicationID
        {
            get { return this.userAccountApplicationID; }
            set { this.userAccountApplicationID = value; }
        }

        public int ProviderAccountApplicationID
        {
            get { return this.providerAccountApplicationID; }
            set { this.providerAccountApplicationID = value; }
        }

        public int UserStatusID
        {
            get { return this.userStatusID; }
            set { this.userStatusID = value; }
        }

        public int UserTypeID
        {
            get { return this.userTypeID; }
            set { this.userTypeID = value; }
        }

        /// <summary>
        /// The personal properties are filled only by the LoadData overloads, and they keep null or
        /// -1 when their column is NULL.
        /// </summary>
        [XmlIgnore()]
        public string FirstName
        {
            get { return this.firstName; }
            set { this.firstName = value; }
        }

        [XmlIgnore()]
        public string MiddleName
        {
            get { return this.middleName; }
            set { this.middleName = value; }
        }

        [XmlIgnore()]
        public string LastName
        {
            get { return this.lastName; }
            set { this.lastName = value; }
        }

        [XmlIgnore()]
        public int Gender
        {
            get { return this.gender; }
            set { this.gender = value; }
        }

        [XmlIgnore()]
        public string Company
        {
            get { return this.company; }
            set { this.company = value; }
        }

        [XmlIgnore()]
        public string AddressStreet
        {
            get { return this.addressStreet; }
            set { this.addressStreet = value; }
        }

        [XmlIgnore()]
        public string AddressCity
        {
            get { return this.addressCity; }
            set { this.addressCity = value; }
        }

        [XmlIgnore()]
        public string AddressZip
        {
            get { return this.addressZip; }
            set { this.addressZip = value; }
        }

        [XmlIgnore()]
        public string AddressCountryCode
        {
            get { return this.addressCountryCode; }
            set { this.addressCountryCode = value; }
        }

        [XmlIgnore()]
        public string AddressState
        {
            get { return this.addressState; }
            set { this.addressState = value; }
        }

        [XmlIgnore()]
        public string PhoneWork
        {
            get { return this.phoneWork; }
            set { this.phoneWork = value; }
        }

        [XmlIgnore()]
        public string PhoneHome
        {
            get { return this.phoneHome; }
            set { this.phoneHome = value; }
        }

        [XmlIgnore()]
        public string PhoneMobile
        {
            get { return this.phoneMobile; }
            set { this.phoneMobile = value; }
        }

        [XmlIgnore()]
        public string FaxWork
        {
            get { return this.faxWork; }
            set { this.faxWork = value; }
        }

        [XmlIgnore()]
        public string LastLocation
        {
            get { return this.lastLocation; }
            set { this.lastLocation = value; }
        }

        /// <summary>
        /// DateTime.MinValue until a non-null BirthDate column is read.
        /// </summary>
        [XmlIgnore()]
        public DateTime BirthDate
        {
            get { return this.birthDate; }
            set { this.birthDate = value; }
        }
        
        public bool NewsLetter
        {
            get { return this.newsLetter; }
            set { this.newsLetter = value; }
        }

        public string DefaultCulture
        {
            get { return this.defaultCulture; }
            set { this.defaultCulture = value; }
        }

        public string WeatherLocationID
        {
            get { return this.weatherLocationID; }
            set { this.weatherLocationID = value; }
        }

        public string WeatherUnitType
        {
            get { return this.weatherUnitType; }
            set { this.weatherUnitType = value; }
        }

        /// <summary>
        /// The value is resolved once per object. A cached value under "EnableTreeUI_" plus the ID
        /// is used if present; otherwise GetTreeInterface reads the database and the result is
        /// cached with an expiry argument of 3600. A user with ID -1 gets false without touching
        /// Application, but any ID above -1 requires Application to be set.
        /// </summary>
        public bool EnableTreeUI
        {
            get
            {
                if (!this.enableTreeUI.HasValue)
                {
                    if (this.ID > -1)
                    {
                        string key = "EnableTreeUI_" + this.ID;
                        object obj = this.Application.CacheGet(key);

                        if (obj == null)
                        {
                            this.enableTreeUI = GetTreeInterface();
                            this.Application.CacheAdd(key, this.enableTreeUI, 3600);
                        }
                        else
                        { this.enableTreeUI = (bool)obj; }
                    }
                    else
                    {
                        this.enableTreeUI = false;
                    }
                }

                if (this.enableTreeUI.HasValue)
                { return this.enableTreeUI.Value; }
                else
                { return false; }
            }
            // Writes the database first, which SetTreeInterface skips when Application is null,
            // then the field, then the cache. SetTreeInterface clears the user's memory cache, so
            // the delete and re-add here must come after it to leave the new value cached; for ID
            // 42 the key is "EnableTreeUI_42".
            set
            {
                SetTreeInterface(value);

                this.enableTreeUI = value;
                if (this.Application != null)
                {
                    string key = "EnableTreeUI_" + this.ID;
                    this.Application.CacheDelete(key);
                    this.Application.CacheAdd(key, this.enableTreeUI, 3600);
                }
            }
        }

        /// <summary>
        /// Works like EnableTreeUI, cached under "EnableTabUI_" plus the ID, but defaults to true
        /// for a user with ID -1.
        /// </summary>
        public bool EnableTabUI
        {
            get
            {
                if (!this.enableTabUI.HasValue)
                {
                    if (this.ID > -1)
                    {
                        string key = "EnableTabUI_" + this.ID;
                        object obj = this.Application.CacheGet(key);

                        if (obj == null)
                        {
                            this.enableTabUI = GetTabInterface();
                            this.Application.CacheAdd(key, this.enableTabUI, 3600);
                        }
                        else
                        { this.enableTabUI = (bool)obj; }
                    }
                    else
                    {
                        this.enableTabUI = true;
                    }
                }

                if (this.enableTabUI.HasValue)
                { return this.enableTabUI.Value; }
                else
                { return true; }
            }
            // Same order as the EnableTreeUI setter: database and cache clearing first, then the
            // field, then the fresh cache entry.
            set
            {
                SetTabInterface(value);

                this.enableTabUI = value;
                if (this.Application != null)
                {
                    string key = "EnableTabUI_" + this.ID;
                    this.Application.CacheDelete(key);
                    this.Application.CacheAdd(key, this.enableTabUI, 3600);
                }
            }
        }
        #endregion

        #region XmlIgnore Properties
        [XmlIgnore()]
        public int Hits
        {
            get { return this.hits; }
            set { this.hits = value; }
        }

        [XmlIgnore()]
        public int TotalHits
        {
            get { return this.totalHits; }
            set { this.totalHits = value; }
        }

        [XmlIgnore()]
        public int LoginHits
        {
            get { return this.loginHits; }
            set { this.loginHits = value; }
        }

        [XmlIgnore()]
        public int FailedLoginHits
        {
            get { return this.failedLoginHits; }
            set { this.failedLoginHits = value; }
        }

        [XmlIgnore()]
        public string LastUserAddress
        {
            get { return this.lastUserAddress; }
            set { this.lastUserAddress = value; }
        }

        [XmlIgnore()]
        public string LastUserAgent
        {
            get { return this.lastUserAgent; }
            set { this.lastUserAgent = value; }
        }

        /// <summary>
        /// Unlike CreationDate, LastAccess takes part in both runtime and XML serialization.
        /// </summary>
        public DateTime LastAccess
        {
            get { return this.lastAccess; }
            set { this.lastAccess = value; }
        }

        [XmlIgnore()]
        public DateTime CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        /// <summary>
        /// Static and independent of any User instance, it reads the connection GUID from the
        /// current request's query string. It returns null outside a request or when the parameter
        /// is absent, and a value that is not a GUID makes Guid.Parse throw FormatException.
        /// </summary>
        [XmlIgnore()]
        public static Guid? ConnectionGUID
        {
            get
            {
                if (HttpContext.Current != null && HttpContext.Current.Request.QueryString != null)
                {
                    object obj = HttpContext.Current.Request.QueryString[SylaVan.Helpers.Constants.URLConnectionGuid];

                    if (obj != null)
                    { return Guid.Parse(obj.ToString()); }
                }
                return null;
            }
        }

        [XmlIgnore()]
        public string Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        [XmlIgnore()]
        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }

        [XmlIgnore()]
        public bool IsAdministrator
        {
            get
            {
                // Compares the parsed name lower-cased with the current culture, so "Admin" and
                // "ADMIN" both count; an administrator is recognised by name alone, not by role or
                // ID.
                if (this.Name.ToLower() == "admin")
                { return true; }
                else
                { return false; }
            }
        }

        [XmlIgnore()]
        public bool IsAccountAdmin
        {
            get
            {
                // Needs Application and its Account to be set; true only when this user's ID
                // equals the account's AdminUserID.
                if (this.ID == this.Application.Account.AdminUserID)
                    return true; 
                else 
                    return false;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A method to determine if a user has authorization
        /// to a functional unit in a particular application.
        /// </summary>
        /// <param name="authorizations">A list of authorizations</param>
        /// <param name="authType">The functional unit to check for</param>
        /// <param name="authTypeAll">The all access authorization for the functional unit</param>
        /// <returns>A boolean value</returns>
        public bool IsAuthorized(List<Authorization> authorizations, string authType, string authTypeAll) 
        {
            // Must run inside an HTTP request with Application set, since both are dereferenced
            // before the list is examined; a null list returns false.
            bool authorized = false;

            bool isAuthenticated = HttpContext.Current.Request.IsAuthenticated;

            //If the user is in the registered Role but its not logged in, then don't consider it Authenticated
            if (this.AccountID != this.Application.AccountID)
            { isAuthenticated = false; }

            // A user whose AccountID differs from the application's is treated as unauthenticated,
            // so role ID 20 entries can then grant access even to a signed-in user of another
            // account. An entry grants access when its AuthorizationType equals authType or
            // authTypeAll and one of three role tests passes, and the first match ends the loop.
            // For example, with authType "View" and authTypeAll "All", an entry with role 10 and
            // type "All" authorizes a signed-in user of the same account.
            if (authorizations != null)
            {
                // The third test asks the request principal whether it is in the role named by the
                // decimal role ID, such as "10", so it can match even when the first two tests do
                // not.
                foreach (Authorization authorization in authorizations)
                {
                    //Check the Registered Users role for authorization
                    if (authorization.Role.ID == 10 && isAuthenticated == true && (authorization.AuthorizationType == authType || authorization.AuthorizationType == authTypeAll))
                    {
                        authorized = true;
                        break;
                    }

                    //Check the UnAuthenticated Users role for authorization
                    if (authorization.Role.ID == 20 && isAuthenticated == false && (authorization.AuthorizationType == authType || authorization.AuthorizationType == authTypeAll))
                    {
                        authorized = true;
                        break;
                    }

                    //Check if the current user is authorized by role
                    if (HttpContext.Current.User != null && HttpContext.Current.User.IsInRole(authorization.Role.ID.ToString()) && (authorization.AuthorizationType == authType || authorization.AuthorizationType == authTypeAll))
                    {
                        authorized = true;
                        break;
                    }
                }
            }
            return authorized;
        }

        /// <summary>
        /// This function gets the value for a contextfield from cache (or via a SQL call if field not in memory).
        /// </summary>
        /// <param name="fieldID">The contextFieldID to get the user value for.</param>
        /// <returns>Object</returns>
        public object GetData(string fieldID)
        {
            object dataObj = null;

            // The key joins the default context ID, the user ID and the field ID: context 5, user
            // 42 and field "7" give "$AP..CtxU.5U42F7".
            string key = "$AP..CtxU." + this.Application.DefaultContext.ContextID + "U" + this.ID.ToString() + "F" + fieldID;
            dataObj = this.Application.CacheGet(key);

            // A miss queries the system database through the framework context and caches the
            // result with an expiry argument of 3600. A null result looks the same as a miss, so
            // it is queried again on every call.
            if (dataObj == null)
            {
                dataObj = SylaVan.Data.Framework.Context.GetData(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.ID, this.Application.DefaultContext.ContextID, this.ID, fieldID);

                this.Application.CacheAdd(key, dataObj, 3600);
            }

            return dataObj;
        }

        /// <summary>
        /// Writes the flag to this user's tSys_Users row and then clears the user's file and memory
        /// caches, so a later reload reads the new value; without an Application it does nothing.
        /// </summary>
        private void SetTreeInterface(bool enable)
        {
            if (this.Application != null)
            {
                SylaVan.Data.Linq.SysDataContext sysData = new SylaVan.Data.Linq.SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection);
                var users = from u in sysData.tSys_Users
                            where u.UserID == this.ID
                            select u;

                if (users != null)
                {
                    SylaVan.Data.Linq.tSys_User u = users.First();
                    u.EnableTreeUI = enable;
                    sysData.SubmitChanges();

                    SylaVan.Core.CacheManager.ClearFileUserCache(this.ID);
                    SylaVan.Core.CacheManager.ClearMemoryCacheByUser(this.ID);
                }
            }
        }

        /// <summary>
        /// Reads the user's tSys_Users row. A NULL EnableTreeUI column counts as false, and without
        /// an Application the result is also false.
        /// </summary>
        private bool GetTreeInterface()
        {
            bool treeInterface = false;

            if (this.Application != null)
            {
                SylaVan.Data.Linq.SysDataContext sysData = new SylaVan.Data.Linq.SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection);
                var users = from u in sysData.tSys_Users
                            where u.UserID == this.ID
                            select u;

                if (users != null)
                {
                    SylaVan.Data.Linq.tSys_User u = users.First();
                    if (!u.EnableTreeUI.HasValue)
                    { treeInterface = false; }
                    else
                    { treeInterface = u.EnableTreeUI.Value; }
                }
            }

            return treeInterface;
        }

        /// <summary>
        /// Same as SetTreeInterface but for the EnableTabUI column.
        /// </summary>
        private void SetTabInterface(bool enable)
        {
            if (this.Application != null)
            {
                SylaVan.Data.Linq.SysDataContext sysData = new SylaVan.Data.Linq.SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection);
                var users = from u in sysData.tSys_Users
                            where u.UserID == this.ID
                            select u;

                if (users != null)
                {
                    SylaVan.Data.Linq.tSys_User u = users.First();
                    u.EnableTabUI = enable;
                    sysData.SubmitChanges();

                    SylaVan.Core.CacheManager.ClearFileUserCache(this.ID);
                    SylaVan.Core.CacheManager.ClearMemoryCacheByUser(this.ID);
                }
            }
        }

        /// <summary>
        /// A NULL EnableTabUI column counts as true, but without an Application the result is
        /// false, because the local starts at false.
        /// </summary>
        private bool GetTabInterface()
        {
            bool tabInterface = false;

            if (this.Application != null)
            {
                SylaVan.Data.Linq.SysDataContext sysData = new SylaVan.Data.Linq.SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection);
                var users = from u in sysData.tSys_Users
                            where u.UserID == this.ID
                            select u;

                if (users != null)
                {
                    SylaVan.Data.Linq.tSys_User u = users.First();
                    if (!u.EnableTabUI.HasValue)
                    { tabInterface = true; }
                    else
                    { tabInterface = u.EnableTabUI.Value; }
                }
            }

            return tabInterface;
        }

        /// <summary>
        /// Accepts exactly one or four pipe-separated parts. "Bob|b|42|7" gives name Bob, email b,
        /// id 42 and account 7. "Bob" gives name and email both Bob with both IDs at -1. "Bob|b"
        /// has upper bound 1 and throws. A non-numeric ID part makes int.Parse throw
        /// FormatException, and ToString writes the four-part form that parses back here.
        /// </summary>
        private void SetUserData(string name)
        {
            string[] arguments = name.Split(new char[] { '|' });
            if (arguments.GetUpperBound(0) == 3)
            {
                this.name = arguments[0];
                this.email = arguments[1];
                this.id = int.Parse(arguments[2]);
                this.accountID = int.Parse(arguments[3]);
            }
            else if (arguments.GetUpperBound(0) == 0)
            {
                this.name = arguments[0];
                this.email = arguments[0];
                this.id = -1;
                this.accountID = -1;
            }
            else
                throw new Exception("Invalid user");
        }

        /// <summary>
        /// Runs only with an Application and an ID other than -1. On a miss it loads through
        /// LoadUserDataHelper and caches this very object under "$US." plus the ID, even when no
        /// database row was found. Later Users with the same ID then copy from it through
        /// LoadData(User), which leaves their name, application and interface flags untouched. The
        /// cached entry must be a User for the cast to succeed.
        /// </summary>
        private void LoadUserData()
        {
            if (this.Application != null && this.ID != -1)
            {
                string key = "$US." + this.ID;
                User user = (User)this.Application.CacheGet(key);

                if (user == null)
                {
                   LoadUserDataHelper();
                    this.Application.CacheAdd(key, this, 3600);
                }
                else
                {
                    this.LoadData(user);
                }
            }
        }

        /// <summary>
        /// This method is in a helper function so if the user data is in its virtual or HTTP cache already it wont check the file cache.
        /// </summary>
        private void LoadUserDataHelper()
        {
            // The setting must be present and read true or false, ignoring case, or bool.Parse
            // throws; when it is false only the database is used and no file cache is touched.
            if (!bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.User"]))
            {
                LoadUserFromDB();
            }
            else
            {
                // Identifies the cache entry by user ID and the "US" kind; GetCache may replace
                // cachedObject through the ref argument.
                CachedUser cachedObject = new CachedUser(this.ID, "US");
                
                //If it cant find this Cached object in memory, then look for the file or create new one.
                if (!cachedObject.GetCache(ref cachedObject))
                {
                    // When no cache file exists, the database is read and, if a row was found,
                    // this object becomes the cache data and is serialized to a new file;
                    // otherwise the existing file is deserialized into cachedObject.
                    LogHelper.Debug("GetUserData -> LOADING FROM FILE [" + cachedObject.UniqueID + "]");

                    //The file didnt existing on the file system so make one.
                    if (!cachedObject.FileCacheExists())
                    {
                        if (LoadUserFromDB())
                        {
                            // Data is this object itself, so the LoadData call below copies the
                            // fields onto themselves on this path.
                            cachedObject.Data = this;

                            //Serialize the Object.
                            cachedObject.Serialize();
                        }
                    }
                    //The file does exist so grab it.
                    else
                    {
                        //Deserialize the object.
                        cachedObject = cachedObject.Deserialize();
                    }
                }
                // Covers the memory hit, the new file and the deserialized file alike; when the
                // database had no row, this code assigns no Data and nothing is copied.
                if (cachedObject != null && cachedObject.Data != null)
                {
                    LoadData(cachedObject.Data);
                }
            }
        }

        /// <summary>
        /// This method is called when the user data cannot be found as a file or in any of the caches.  
        /// It will connect to the system DB and load the user data and return true.  
        /// If the user isnt found in the DB then return false.
        /// </summary>
        /// <returns></returns>
        private bool LoadUserFromDB()
        {
            // Reads only the first row returned for this ID and requires Application for the
            // connection; with no rows it returns false and leaves every field as it was.
            bool loaded = false;

            //Use the context to load the user data.
            SqlDataReader dataReader = SylaVan.Data.Framework.User.GetUser(this.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
            if (dataReader.HasRows)
            {
                dataReader.Read();
                
                //Load the data into this object.
                LoadData(dataReader);
                loaded = true;
            }
            dataReader.Close();

            return loaded;
        }
        
        /// <summary>
        /// Public function to load the user data from a data reader.
        /// </summary>
        /// <param name="reader">Data reader with the user data.</param>
        public void LoadData(SqlDataReader reader)
        {
            // Expects the reader to be positioned on a row that has every column named here; a
            // missing column makes the indexer throw IndexOutOfRangeException. UserID, UserName,
            // Password and Email are cast without a DBNull check, so a NULL in any of them raises
            // InvalidCastException. Every other column is applied only when non-null, leaving the
            // earlier value, often -1 or null, in place.
            object obj = null;

            this.ID = (int)reader["UserID"];
            this.UserName = (string)reader["UserName"];
            this.Password = (string)reader["Password"];
            this.Email = (string)reader["Email"];

            obj = reader["AccountID"];
            if (obj != null && obj != DBNull.Value)
            { this.AccountID = (int)obj; }

            obj = reader["UserGuid"];
            if (obj != null && obj != DBNull.Value)
            { this.Guid = (Guid)obj; }

            obj = reader["DefaultApplicationID"];
            if (obj != null && obj != DBNull.Value)
            { this.DefaultApplicationID = (int)obj; }

            obj = reader["UserAccountApplicationID"];
            if (obj != null && obj != DBNull.Value)
            { this.UserAccountApplicationID = (int)obj; }

            obj = reader["ProviderAccountApplicationID"];
            if (obj != null && obj != DBNull.Value)
            { this.ProviderAccountApplicationID = (int)obj; }

            obj = reader["UserStatusID"];
            if (obj != null && obj != DBNull.Value)
            { this.UserStatusID = (int)obj; }

            obj = reader["UserTypeID"];
            if (obj != null && obj != DBNull.Value)
            { this.UserTypeID = (int)obj; }

            obj = reader["FirstName"];
            if (obj != null && obj != DBNull.Value)
            { this.FirstName = (string)obj; }

            obj = reader["MiddleName"];
            if (obj != null && obj != DBNull.Value)
            { this.MiddleName = (string)obj; }

            obj = reader["LastName"];
            if (obj != null && obj != DBNull.Value)
            { this.LastName = (string)obj; }

            obj = reader["Gender"];
            if (obj != null && obj != DBNull.Value)
            { this.Gender = (int)obj; }

            obj = reader["Company"];
            if (obj != null && obj != DBNull.Value)
            { this.Company = (string)obj; }

            obj = reader["AddressStreet"];
            if (obj != null && obj != DBNull.Value)
            { this.AddressStreet = (string)obj; }

            obj = reader["AddressCity"];
            if (obj != null && obj != DBNull.Value)
            { this.AddressCity = (string)obj; }

            obj = reader["AddressZip"];
            if (obj != null && obj != DBNull.Value)
            { this.AddressZip = (string)obj; }

            obj = reader["AddressCountryCode"];
            if (obj != null && obj != DBNull.Value)
            { this.AddressCountryCode = (string)obj; }

            obj = reader["AddressState"];
            if (obj != null && obj != DBNull.Value)
            { this.AddressState = (string)obj; }

            obj = reader["PhoneWork"];
            if (obj != null && obj != DBNull.Value)
            { this.PhoneWork = (string)obj; }

            obj = reader["PhoneHome"];
            if (obj != null && obj != DBNull.Value)
            { this.PhoneHome = (string)obj; }

            obj = reader["PhoneMobile"];
            if (obj != null && obj != DBNull.Value)
            { this.PhoneMobile = (string)obj; }

            obj = reader["FaxWork"];
            if (obj != null && obj != DBNull.Value)
            { this.FaxWork = (string)obj; }

            obj = reader["LastLocation"];
            if (obj != null && obj != DBNull.Value)
            { this.LastLocation = (string)obj; }

            obj = reader["BirthDate"];
            if (obj != null && obj != DBNull.Value)
            { this.BirthDate = (DateTime)obj; }

            obj = reader["NewsLetter"];
            if (obj != null && obj != DBNull.Value)
            { this.NewsLetter = (bool)obj; }

            obj = reader["DefaultCulture"];
            if (obj != null && obj != DBNull.Value)
            { this.DefaultCulture = (string)obj; }

            ///USER PROFILE
            obj = reader["ShowSideBar"];
            // The profile columns go into the Profile object rather than into fields of this
            // class; LoadData(User) copies the same six flags.
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowSideBar = (bool)obj; }

            obj = reader["ShowSideBarPanel1"];
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowSideBarPanel1 = (bool)obj; }

            obj = reader["ShowSideBarPanel2"];
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowSideBarPanel2 = (bool)obj; }

            obj = reader["ShowSideBarPanel3"];
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowSideBarPanel3 = (bool)obj; }

            obj = reader["ShowSideBarPanel4"];
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowSideBarPanel4 = (bool)obj; }

            obj = reader["ShowWebTasks"];
            if (obj != null && obj != DBNull.Value)
            { this.Profile.ShowWebTasks = (bool)obj; }

            ////WEATHER DATA
            obj = reader["WeatherLocationID"];
            if (obj != null && obj != DBNull.Value)
            { this.WeatherLocationID = (string)obj; }

            obj = reader["WeatherUnitType"];
            if (obj != null && obj != DBNull.Value)
            { this.WeatherUnitType = (string)obj; }

            ////Stats
            obj = reader["Hits"];
            // These statistics are NonSerialized, so they survive the file cache only if its
            // serialization uses the properties rather than runtime field serialization.
            if (obj != null && obj != DBNull.Value)
            { this.Hits = (int)obj; }

            obj = reader["TotalHits"];
            if (obj != null && obj != DBNull.Value)
            { this.TotalHits = (int)obj; }

            obj = reader["LoginHits"];
            if (obj != null && obj != DBNull.Value)
            { this.LoginHits = (int)obj; }

            obj = reader["FailedLoginHits"];
            if (obj != null && obj != DBNull.Value)
            { this.FailedLoginHits = (int)obj; }

            obj = reader["LastUserAddress"];
            if (obj != null && obj != DBNull.Value)
            { this.LastUserAddress = (string)obj; }

            obj = reader["LastUserAgent"];
            if (obj != null && obj != DBNull.Value)
            { this.LastUserAgent = (string)obj; }

            ////Dates

            obj = reader["LastAccess"];
            // LastAccess is kept by serialization while CreationDate, Data and Comments are not.
            if (obj != null && obj != DBNull.Value)
            { this.LastAccess = (DateTime)obj; }

            obj = reader["CreationDate"];
            if (obj != null && obj != DBNull.Value)
            { this.CreationDate = (DateTime)obj; }

            obj = reader["Data"];
            if (obj != null && obj != DBNull.Value)
            { this.Data = (string)obj; }

            obj = reader["Comments"];
            if (obj != null && obj != DBNull.Value)
            { this.Comments = (string)obj; }
        }

        /// <summary>
        /// Copies every data field from another User, including password, profile flags and
        /// statistics, but not Name, Application or the resolved interface flags. Because values
        /// come through the properties, a source restored by runtime serialization passes on
        /// defaults for its NonSerialized fields.
        /// </summary>
        private void LoadData(User userData)
        {
            this.ID = userData.ID;
            this.UserName = userData.UserName;
            this.Password = userData.Password;
            this.Email = userData.Email;
            this.AccountID = userData.AccountID;
            
            this.Guid = userData.Guid;

            this.DefaultApplicationID = userData.DefaultApplicationID;
            this.UserAccountApplicationID = userData.UserAccountApplicationID;
            this.ProviderAccountApplicationID = userData.ProviderAccountApplicationID;

            this.UserStatusID = userData.UserStatusID;
            this.UserTypeID = userData.UserTypeID;

            this.FirstName = userData.FirstName;
            this.MiddleName = userData.MiddleName;
            this.LastName = userData.LastName;
            this.Gender = userData.Gender;
            this.Company = userData.Company;
            
            this.AddressStreet = userData.AddressStreet;
            this.AddressCity = userData.AddressCity;
            this.AddressZip = userData.AddressZip;
            this.AddressCountryCode = userData.AddressCountryCode;
            this.AddressState = userData.AddressState;
            this.PhoneWork = userData.PhoneWork;
            this.PhoneHome = userData.PhoneHome;
            this.PhoneMobile = userData.PhoneMobile;
            this.FaxWork = userData.FaxWork;
            this.LastLocation = userData.LastLocation;
            
            this.BirthDate = userData.BirthDate;
            this.NewsLetter = userData.NewsLetter;
            this.DefaultCulture = userData.DefaultCulture;

            ///USER PROFILE
            this.Profile.ShowSideBar = userData.Profile.ShowSideBar;
            this.Profile.ShowSideBarPanel1 = userData.Profile.ShowSideBarPanel1;
            this.Profile.ShowSideBarPanel2 = userData.Profile.ShowSideBarPanel2;
            this.Profile.ShowSideBarPanel3 = userData.Profile.ShowSideBarPanel3;
            this.Profile.ShowSideBarPanel4 = userData.Profile.ShowSideBarPanel4;
            this.Profile.ShowWebTasks = userData.Profile.ShowWebTasks;

            ////WEATHER DATA
            this.WeatherLocationID = userData.WeatherLocationID;
            this.WeatherUnitType = userData.WeatherUnitType;

            ////Stats
            this.Hits = userData.Hits;
            this.TotalHits = userData.TotalHits;
            this.LoginHits = userData.LoginHits;
            this.FailedLoginHits = userData.FailedLoginHits;
            this.LastUserAddress = userData.LastUserAddress;
            this.LastUserAgent = userData.LastUserAgent;

            ////Dates
            this.LastAccess = userData.LastAccess;
            this.CreationDate = userData.CreationDate;
            this.Data = userData.Data;
            this.Comments = userData.Comments;
        }

        /// <summary>
        /// Produces the four-part form that SetUserData parses, such as "Bob|b|42|7"; a name or
        /// email containing '|' yields more than four parts, which SetUserData rejects.
        /// </summary>
        public override string ToString()
        {
            return (this.Name + "|" +
                this.Email + "|" +
                this.ID + "|" +
                this.AccountID);
        }
        #endregion
    }
}
