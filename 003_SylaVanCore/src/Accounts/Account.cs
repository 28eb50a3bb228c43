/*
 * Represents one account inside the active tenant. It holds the account's database fields and
 * derives the account's SQL schema, login and password names on demand from the tenant, the ID and
 * the Guid. It also builds disk and web paths under the tenant's Shared\Accounts\A{ID} folder.
 * LoadData fills the fields from a SqlDataReader, and the lazy SQL getters cache their first
 * result, so they should be read only after ID, Guid and any stored values are set. Path and file
 * helpers rely on TenantManager.Current.ActiveTenant, and the file checks and sign-up validation
 * also rely on HttpContext.Current. Validation runs a sign-up confirmation service through the
 * active application and may sign the user in with a redirect.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using static SylaVan.Core.Configuration.Accounts;
using SylaVan.Core.Contexts;
using SylaVan.Core.Users;
using SylaVan.Core.Tenants;

namespace SylaVan.Core.Accounts
{
    /// <summary>
    /// Account class
    /// </summary>
    [Serializable]
    public sealed class Account
    {
        #region Variables

        /// <summary>
        /// These values become the type folder segment in the path builders, which upper-case them
        /// anyway. For example, TYPE_STYLES yields a ".../STYLES/..." segment.
        /// </summary>
        public const string TYPE_MASTERPAGES = "MASTER_PAGES";
        public const string TYPE_STYLES = "STYLES";
        public const string TYPE_CONFIGS = "CONFIGS";

        /// <summary>
        /// Related objects are excluded from binary serialization, and their properties carry
        /// XmlIgnore. After deserialization they are null, including the applications list that the
        /// constructors set.
        /// </summary>
        [NonSerialized]
        private Application activeApplication = null;

        [NonSerialized]
        private Customer customer = null;

        [NonSerialized]
        private List<Application> applications = null;

        [NonSerialized]
        private List<Context> contexts = null;

        [NonSerialized]
        private List<User> users = null;

        [NonSerialized]
        private List<Role> roles = null;

        /// <summary>
        /// -1 is the unset value for every integer ID and quota. LoadData keeps -1 when a column is
        /// DBNull, and GetAccountType then falls back to the default type because no type is keyed
        /// by -1.
        /// </summary>
        private int id = -1;
        private Guid guid;
        /// <summary>
        /// null means not yet derived. The SQL getters compute the value on first read, cache it
        /// here, and an assigned or loaded value replaces the derivation.
        /// </summary>
        private string sqlSchema = null;
        private string sqlUserName = null;
        private string sqlPassword = null;
        private int adminUserID = -1;
        private int providerID = -1;
        private int adminApplicationID = -1;
        private int userAccountApplicationID = -1;
        private int providerAccountApplicationID = -1;
        private int customerID = -1;
        private int accountStatusID = -1;
        private int accountTypeID = -1;
        private int usersQuota = -1;
        private int applicationsQuota = -1;
        private int contextsQuota = -1;
        private string culture = null;
        private string timeZone = null;
        private DateTime creationDate;
        private DateTime activationDate;
        private string comments = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Only Applications starts as an empty list so callers can add to it at once; Contexts,
        /// Users and Roles stay null until assigned.
        /// </summary>
        public Account()
        {
            Applications = new List<Application>();
        }

        /// <summary>
        /// ValidateSignUp and ValidateAccount need the active application, so accounts used for
        /// sign-up confirmation are built through this overload or have it set later.
        /// </summary>
        public Account(Application activeApplication)
        {
            ActiveApplication = activeApplication;
            Applications = new List<Application>();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Gets the account type
        /// </summary>
        public AccountType GetAccountType()
        {
            AccountType accountType = null;
            // Looks up the configured type by AccountTypeID. If none matches, it takes the first
            // type flagged IsDefault in the dictionary's enumeration order. It returns null when
            // there is neither a match nor a default.
            if (!Settings.AccountTypes.TryGetValue(this.AccountTypeID, out accountType))
            {
                foreach (AccountType at in Settings.AccountTypes.Values)
                {
                    if (at.IsDefault)
                    {
                        accountType = at;
                        break;
                    }
                }
            }
            return accountType;
        }

        /// <summary>
        /// Gets the account ad
        /// </summary>
        public AccountAd GetAccountAd(string adID)
        {
            AccountAd accountAd = null;
            // Ads are resolved through the effective account type, default included. The result is
            // null when no type resolves or the ad ID is not found.
            AccountType accountType = this.GetAccountType();
            if (accountType != null)
            {
                accountType.Ads.TryGetValue(adID, out accountAd);
            }
            return accountAd;
        }

        /// <summary>
        /// Gets the rent
        /// </summary>
        /// <param name="id">RentID</param>
        public AccountRent GetAccountRent(int id)
        {
            AccountRent accountRent = null;
            // Rents come from the effective account type in the same way, and the result is null
            // when the rent ID is absent.
            AccountType accountType = this.GetAccountType();
            if (accountType != null)
            {
                accountType.Rents.TryGetValue(id, out accountRent);
            }
            return accountRent;
        }

        /// <summary>
        /// Return the account path
        /// </summary>
        public string GetAccountPath(int applicationID, string type, string path)
        {
            // Worked example: with WebPath "/t/Shared/Accounts/A7", applicationID 3, type "styles"
            // and path "/site.css", this returns "/t/Shared/Accounts/A7/APP3/STYLES/site.css".
            // Path is appended as given, so it must start with "/". Any applicationID of -1 or
            // below omits the APP segment.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.WebPath);
            if (applicationID > -1)
            {
                sb.Append("/APP");
                sb.Append(applicationID);
            }
            sb.Append("/");
            sb.Append(type.ToUpper());
            sb.Append(path);
            return sb.ToString();
        }

        /// <summary>
        /// Return the account path
        /// </summary>
        public string GetAccountPhysicalPath(int applicationID, string type, string path)
        {
            // This is the disk counterpart, built from BasePath with backslashes. For example,
            // BasePath "C:\t\Shared\Accounts\A7", applicationID -1, type "configs" and path
            // "\a.xml" give "C:\t\Shared\Accounts\A7\CONFIGS\a.xml".
            StringBuilder sb = new StringBuilder();
            sb.Append(this.BasePath);
            if (applicationID > -1)
            {
                sb.Append("\\APP");
                sb.Append(applicationID);
            }
            sb.Append("\\");
            sb.Append(type.ToUpper());
            sb.Append(path);
            return sb.ToString();
        }

        /// <summary>
        /// Return the account path
        /// </summary>
        public string GetAccountWebPath(int applicationID, string type, string path)
        {
            // Builds exactly the same string as GetAccountPath from WebPath, the optional APP
            // segment, the upper-cased type and path.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.WebPath);
            if (applicationID > -1)
            {
                sb.Append("/APP");
                sb.Append(applicationID);
            }
            sb.Append("/");
            sb.Append(type.ToUpper());
            sb.Append(path);
            return sb.ToString();
        }

        /// <summary>
        /// Exists the master page
        /// </summary>
        public string ExistsMasterPage(int applicationID, string baseMasterPage)
        {
            // The virtual path is mapped to disk with Server.MapPath, so this needs a live
            // HttpContext. The method returns the virtual path when the file exists and an empty
            // string when it does not.
            string accountMasterPage = this.GetAccountPath(applicationID, TYPE_MASTERPAGES, baseMasterPage);
            if (File.Exists(HttpContext.Current.Server.MapPath(accountMasterPage)))
            {
                return accountMasterPage;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Exists the style
        /// </summary>
        public string ExistsStyle(int applicationID, string stylePath)
        {
            // bool.Parse throws if the app setting is missing or not "true"/"false". When the
            // setting is true, the minified name is mapped to the plain one before lookup, so
            // "/site-m.css" is checked as "/site.css". Every occurrence of "-m.css" is replaced.
            if (bool.Parse(ConfigurationManager.AppSettings.Get("SylaVan.Enable.CSS.Compressed")))
            {
                stylePath = stylePath.Replace("-m.css", ".css");
            }
            string accountStyle = this.GetAccountPath(applicationID, TYPE_STYLES, stylePath);
            // Existence is checked on disk through MapPath, and the returned path is the account's
            // virtual style path or an empty string.
            if (File.Exists(HttpContext.Current.Server.MapPath(accountStyle)))
            {
                return accountStyle;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes data to a file under BasePath, in the subfolder dir when dir is not empty, and
        /// creates missing folders. Only an empty fileName, not null, gets a generated name of the
        /// form "f{guid}.txt". The return value is a backslash path relative to the tenant root,
        /// starting with \Shared\Accounts\A{ID}\.
        /// </summary>
        public string CreateFile(string dir, string fileName, string data)
        {
            if (fileName == string.Empty)
            {
                fileName = "f" + Guid.NewGuid().ToString() + ".txt";
            }

            // The account folder is created first so the subfolder and file creation below have a
            // parent to write into.
            if (!Directory.Exists(BasePath))
            {
                Directory.CreateDirectory(BasePath);
            }

            string filePath = string.Empty;
            string webPath = string.Empty;
            StringBuilder webRelativePath = new StringBuilder();

            // This relative path keeps the caller's casing, while the disk path is lower-cased
            // below. For example, with ID 7, dir "docs" and fileName "A.txt", the file is written
            // as "...\a7\docs\a.txt" and "\Shared\Accounts\A7\docs\A.txt" is returned.
            webRelativePath.Append(@"\Shared\Accounts\A");
            webRelativePath.Append(ID);
            webRelativePath.Append(@"\");

            if (dir != string.Empty)
            {
                // Dir is joined as given, so a nested value such as "x\y" has each of its levels
                // created by CreateDirectory.
                string dirPath = BasePath + @"\" + dir;
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                filePath = dirPath + @"\" + fileName;
                webPath = WebPath + @"/" + dir + @"/" + fileName;

                webRelativePath.Append(dir);
                webRelativePath.Append(@"\");
                webRelativePath.Append(fileName);
            }
            else
            {
                filePath = BasePath + @"\" + fileName;
                webPath = WebPath + @"/" + fileName;

                webRelativePath.Append(fileName);
            }

            // The whole disk path is lower-cased, including the tenant's BasePath part.
            filePath = filePath.ToLower();
            webPath = webPath.ToLower();

            // File.CreateText creates the file or overwrites an existing one and writes UTF-8
            // text.
            StreamWriter sw = File.CreateText(filePath);
            sw.Write(data);
            sw.Close();

            return webRelativePath.ToString();
        }

        /// <summary>
        /// Counts calls to the AdWords API made for the account (tSys_ASP_Accounts.AdWordsUsage).
        /// </summary>
        public void SetAdWordsGetUsage(int usage)
        {
            // Adds usage to the account's AdWordsUsage counter, with a NULL counter counted as 0.
            // For example, a stored 10 plus usage 5 stores 15. Both values go in as parameters. If
            // no row has this AccountID, nothing changes and no error is raised.
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            using (SqlCommand command = new SqlCommand("UPDATE tSys_ASP_Accounts SET AdWordsUsage = ISNULL(AdWordsUsage, 0) + @Usage WHERE AccountID = @AccountID", connection))
            {
                command.Parameters.AddWithValue("@Usage", usage);
                command.Parameters.AddWithValue("@AccountID", this.ID);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        #endregion

        #region Properties

        [System.Xml.Serialization.XmlIgnore]
        public Application ActiveApplication
        {
            get { return activeApplication; }
            set { activeApplication = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<Application> Applications
        {
            get { return applications; }
            set { applications = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<Context> Contexts
        {
            get { return contexts; }
            set { contexts = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<User> Users
        {
            get { return users; }
            set { users = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<Role> Roles
        {
            get { return roles; }
            set { roles = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool IsAdmin
        {
            // Only the account with ID 1 counts as admin, so an unloaded account with ID -1 is not
            // admin.
            get { return this.ID == 1; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public string SqlSchema
        {
            get
            {
                // Derived once and cached. With a non-master active tenant of ID 5 and account ID
                // 7, the schema is "T5_A7". With a master tenant or no active tenant it is "A7".
                // Later changes to the tenant or ID do not alter a cached value, and
                // TenantManager.Current itself must not be null.
                if (sqlSchema == null)
                {
                    Tenant t = TenantManager.Current.ActiveTenant;
                    if (t != null && !t.IsMaster)
                    {
                        sqlSchema = "T" + t.ID + "_A" + this.ID;
                    }
                    else
                    {
                        sqlSchema = "A" + this.ID;
                    }
                }

                return sqlSchema;
            }
            set { sqlSchema = value; }
        }

        public string SqlUserName
        {
            get
            {
                if (sqlUserName == null)
                {
                    // Built on SqlSchema, which may trigger its derivation first. For example,
                    // schema "T5_A7" gives "SQL_T5_A7".
                    sqlUserName = "SQL_" + this.SqlSchema;
                }

                return sqlUserName;
            }
            set { sqlUserName = value; }
        }

        public string SqlPassword
        {
            get
            {
                if (sqlPassword == null)
                {
                    // Joins the user name and the Guid with "_" and lower-cases the result, for
                    // example "sql_t5_a7_" followed by the Guid text. Because the result is
                    // cached, the Guid must be assigned before the first read.
                    sqlPassword = (SqlUserName + "_" + this.Guid.ToString()).ToLower();
                }

                return sqlPassword;
            }
            set { sqlPassword = value; }
        }

        public int AdminUserID
        {
            get { return adminUserID; }
            set { adminUserID = value; }
        }

        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public int ProviderID
        {
            get { return providerID; }
            set { providerID = value; }
        }

        public int AdminApplicationID
        {
            get { return adminApplicationID; }
            set { adminApplicationID = value; }
        }

        public int UserAccountApplicationID
        {
            get { return userAccountApplicationID; }
            set { userAccountApplicationID = value; }
        }

        public int ProviderAccountApplicationID
        {
            get { return providerAccountApplicationID; }
            set { providerAccountApplicationID = value; }
        }

        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        public int AccountStatusID
        {
            get { return accountStatusID; }
            set { accountStatusID = value; }
        }

        public int AccountTypeID
        {
            get { return accountTypeID; }
            set { accountTypeID = value; }
        }

        public int UsersQuota
        {
            get { return usersQuota; }
            set { usersQuota = value; }
        }

        public int ApplicationsQuota
        {
            get { return applicationsQuota; }
            set { applicationsQuota = value; }
        }

        public int ContextsQuota
        {
            get { return contextsQuota; }
            set { contextsQuota = value; }
        }

        public string DefaultCulture
        {
            get { return culture; }
            set { culture = value; }
        }

        public string TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public DateTime ActivationDate
        {
            get { return activationDate; }
            set { activationDate = value; }
        }

        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string BasePath
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // The tenant BasePath is appended with no separator, so it must end with a
                // backslash. For example, "C:\t\" with ID 7 gives "C:\t\Shared\Accounts\A7". The
                // value is rebuilt on every read, so it follows the currently active tenant.
                sb.Append(SylaVan.Core.Tenants.TenantManager.Current.ActiveTenant.BasePath);
                sb.Append(@"Shared\Accounts\A");
                sb.Append(this.ID);
                return sb.ToString();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string BaseImagePath
        {
            get
            {
                // The images folder is a fixed subfolder of BasePath, for example
                // "C:\t\Shared\Accounts\A7\Images".
                return this.BasePath + @"\Images";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string WebPath
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // "/Shared" is appended straight after the tenant WebPath, so a trailing slash on
                // that path would give a doubled slash. Like BasePath, this is rebuilt on every
                // read.
                sb.Append(SylaVan.Core.Tenants.TenantManager.Current.ActiveTenant.WebPath);
                sb.Append("/Shared/Accounts/A");
                sb.Append(this.ID);
                return sb.ToString();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string WebImagePath
        {
            get
            {
                return this.WebPath + "/Images";
            }
        }

        #endregion

        #region Load Data

        /// <summary>
        /// Loads the account data
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            // AccountID, AccountGuid and ProviderID are cast directly, so a DBNull in any of them
            // throws. The remaining columns are optional, and a DBNull leaves the field at its -1
            // or null default. The reader throws if a named column is absent from the result set.
            object value = null;
            this.ID = (int)reader["AccountID"];
            this.Guid = (Guid)reader["AccountGuid"];
            this.ProviderID = (int)reader["ProviderID"];

            // The SQLUserID column feeds SqlUserName. A stored SQL name, schema or password
            // overrides the lazy derivation, and a NULL leaves the getter to derive it on first
            // read.
            value = reader["SQLUserID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.SqlUserName = (string)value;
            }

            value = reader["SQLSchema"];
            if (value != null && value != System.DBNull.Value)
            {
                this.SqlSchema = (string)value;
            }

            value = reader["SQLPassword"];
            if (value != null && value != System.DBNull.Value)
            {
                this.SqlPassword = (string)value;
            }

            value = reader["AdminUserID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.AdminUserID = (int)value;
            }

            value = reader["AdminApplicationID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.AdminApplicationID = (int)value;
            }

            value = reader["CustomerID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.CustomerID = (int)value;
            }

            value = reader["AccountStatusID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.AccountStatusID = (int)value;
            }

            // A NULL type leaves AccountTypeID at -1, and GetAccountType then falls back to the
            // default account type.
            value = reader["AccountTypeID"];
            if (value != null && value != System.DBNull.Value)
            {
                this.AccountTypeID = (int)value;
            }

            value = reader["UsersQuota"];
            if (value != null && value != System.DBNull.Value)
            {
                this.UsersQuota = (int)value;
            }

            value = reader["ApplicationsQuota"];
            if (value != null && value != System.DBNull.Value)
            {
                this.ApplicationsQuota = (int)value;
            }

            value = reader["ContextsQuota"];
            if (value != null && value != System.DBNull.Value)
            {
                this.ContextsQuota = (int)value;
            }

            value = reader["Culture"];
            if (value != null && value != System.DBNull.Value)
            {
                this.DefaultCulture = (string)value;
            }

            value = reader["TimeZone"];
            if (value != null && value != System.DBNull.Value)
            {
                this.TimeZone = (string)value;
            }

            value = reader["CreationDate"];
            if (value != null && value != System.DBNull.Value)
            {
                this.CreationDate = (DateTime)value;
            }

            value = reader["ActivationDate"];
            if (value != null && value != System.DBNull.Value)
            {
                this.ActivationDate = (DateTime)value;
            }

            value = reader["Comments"];
            if (value != null && value != System.DBNull.Value)
            {
                this.Comments = (string)value;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validates the signup
        /// </summary>
        public bool ValidateSignUp(ref string outputMessage)
        {
            bool result = false;

            // The confirmation Guid comes from the query string. Validation runs only when an
            // active application is set and the parameter is present; otherwise the method returns
            // false and outputMessage is unchanged.
            string accountGuid = HttpContext.Current.Request.QueryString["__CONFIRM_SIGNUP_GUID"];

            if (this.ActiveApplication != null && accountGuid != null)
            {
                // Sign-up confirmation always asks ValidateAccount to follow the service's
                // redirect settings.
                result = ValidateAccount(accountGuid, true, ref outputMessage);
            }

            return result;
        }

        /// <summary>
        /// Validates the account
        /// </summary>
        public bool ValidateAccount(string accountGuid, bool redirect, ref string outputMessage)
        {
            bool result = false;

            try
            {
                // Service input is keyed by task name, then by input name. Most entries start
                // empty; the data passed in are the account Guid, five values from the default
                // context and ServiceID "1".
                Dictionary<string, Dictionary<string, string>> taskesInputValues = new Dictionary<string, Dictionary<string, string>>();

                Dictionary<string, string> taskInputValues = new Dictionary<string, string>();
                taskInputValues.Add("AccountGuid", accountGuid);
                // These reads go through ActiveApplication.DefaultContext, so a null
                // ActiveApplication throws here. The catch below then runs, and the method returns
                // false.
                taskInputValues.Add("SYSFULLWEBPATH", this.ActiveApplication.DefaultContext.GetContextValue("SYSFULLWEBPATH"));
                taskInputValues.Add("CurrentParentCulture", this.ActiveApplication.DefaultContext.GetContextValue("CurrentParentCulture"));
                taskInputValues.Add("SYSTENANTID", this.ActiveApplication.DefaultContext.GetContextValue("SYSTENANTID"));
                taskInputValues.Add("SYSISSECURED", this.ActiveApplication.DefaultContext.GetContextValue("SYSISSECURED"));
                taskInputValues.Add("SYSEMAIL", this.ActiveApplication.DefaultContext.GetContextValue("SYSEMAIL"));
                taskInputValues.Add("To", string.Empty);
                taskInputValues.Add("From", string.Empty);
                taskInputValues.Add("CC", string.Empty);
                taskInputValues.Add("Subject", string.Empty);
                taskInputValues.Add("Body", string.Empty);
                taskInputValues.Add("IsBodyHtml", string.Empty);
                taskInputValues.Add("IsAuthenticated", string.Empty);
                taskInputValues.Add("ServiceID", "1");
                taskInputValues.Add("UrlReferrer", string.Empty);
                taskInputValues.Add("RedirectToReferrer", string.Empty);
                taskInputValues.Add("RedirectToAccountGuid", string.Empty);
                taskInputValues.Add("TargetApplicationID", string.Empty);
                taskesInputValues.Add("SignUp_Step3", taskInputValues);

                taskInputValues = new Dictionary<string, string>();
                taskInputValues.Add("To", string.Empty);
                taskInputValues.Add("From", string.Empty);
                taskInputValues.Add("CC", string.Empty);
                taskInputValues.Add("BCC", string.Empty);
                taskInputValues.Add("Subject", string.Empty);
                taskInputValues.Add("Body", string.Empty);
                taskInputValues.Add("IsBodyHtml", string.Empty);
                taskInputValues.Add("IsAuthenticated", string.Empty);
                taskInputValues.Add("UrlReferrer", string.Empty);
                taskInputValues.Add("RedirectToReferrer", string.Empty);
                taskInputValues.Add("RedirectToAccountGuid", string.Empty);
                taskesInputValues.Add("SendMail", taskInputValues);

                taskInputValues = new Dictionary<string, string>();
                taskInputValues.Add("UrlReferrer", string.Empty);
                taskInputValues.Add("RedirectToReferrer", string.Empty);
                taskInputValues.Add("RedirectToAccountGuid", string.Empty);
                taskesInputValues.Add("RedirectTo", taskInputValues);

                // Executes the confirmation service definition from the given XML file, starting
                // at the named step, with the task inputs built above.
                SylaVan.Core.Applications.Services.Service service = this.ActiveApplication.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_3_confirm.xml", "SSignUp_Step3", taskesInputValues, false);

                string message = string.Empty;
                // When SYSMESSAGE is absent, TryGetValue leaves message null. outputMessage is
                // then set to null while the method still returns true.
                if (service.TaskOutputValues.TryGetValue("SYSMESSAGE", out message))
                {
                    if (redirect)
                    {
                        // A redirect is considered only when redirect is requested and the service
                        // produced a non-empty message.
                        if (message != string.Empty)
                        {
                            string urlReferrer = null;
                            service.TaskOutputValues.TryGetValue("UrlReferrer", out urlReferrer);

                            string val = null;
                            bool redirectTo = false;
                            service.TaskOutputValues.TryGetValue("RedirectToReferrer", out val);
                            // RedirectToReferrer is parsed leniently, so missing or non-boolean
                            // text leaves redirectTo false.
                            if (val != null)
                            {
                                try
                                {
                                    redirectTo = bool.Parse(val);
                                }
                                catch { }
                            }

                            string outputMessage_ = string.Empty;

                            if (redirectTo)
                            {
                                // The referrer is lower-cased and one substring is swapped before
                                // sign-in. A null UrlReferrer throws here and is handled by the
                                // outer catch, so the method returns false. The message SignIn
                                // writes to outputMessage_ is not used.
                                string redirectPath = urlReferrer.ToLower().Replace("hidean", "accval");
                                this.ActiveApplication.UserManager.SignIn(accountGuid, null, false, ref outputMessage_, redirectPath, this.ActiveApplication.ID, null);
                            }
                        }
                    }
                }

                // The service message is passed back whether or not a redirect happened.
                outputMessage = message;

                result = true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged through the active application and the method returns
                // false, leaving outputMessage as the caller passed it.
                this.ActiveApplication.Log("Account - Validation Exception: " + ex.Message, ex);
            }

            return result;
        }

        #endregion
    }
}
