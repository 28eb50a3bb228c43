using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using SylaVan.Core.Accounts;
using SylaVan.Core.Contexts;
using SylaVan.Core.Packages;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// A Saas application (a row of tSys_Applications) with its account, context, packages,
    /// modules, users and sponsor. Loader fills it from the system database. The application of
    /// the running request is Application.Current.
    /// </summary>
    [Serializable]
    public sealed class Application
    {
        #region Constants

        private const string CurrentItemKey = "SylaVan.CurrentApplication";

        #endregion

        #region Constructors

        /// <summary>
        /// An empty application (ID -1) whose managers are ready to be filled.
        /// </summary>
        public Application()
        {
            this.systemManager = new SystemManager();
            this.sponsorManager = new SponsorManager(this);
            this.account = new Account(this);
            this.defaultContext = new Context(this);
            this.packageManager = new PackageManager(this);
            this.moduleManager = new ModuleManager(this);
        }

        #endregion

        #region Static members

        /// <summary>
        /// True when the request comes from an agent listed in appSetting
        /// SylaVan.Log.To.DB.Enable.ApplicationUsage.Detail.Agents.Exclude (robots); such requests
        /// get the default culture and no redirects.
        /// </summary>
        public static bool ExcludeUserAgent
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null || context.Request.UserAgent == null)
                {
                    return false;
                }
                string agents = ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.ApplicationUsage.Detail.Agents.Exclude"];
                if (string.IsNullOrEmpty(agents))
                {
                    return false;
                }
                string userAgent = context.Request.UserAgent.ToLower();
                foreach (string agent in agents.ToLower().Split(';', ','))
                {
                    if (agent.Trim() != string.Empty && userAgent.Contains(agent.Trim()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The application of the running request, chosen by the query or form values "aid"
        /// (ID) or "gid" (guid), else by the request's host; the default application
        /// (Configuration.Core.DefaultAppGUID) when none matches. Kept for the request.
        /// </summary>
        public static Application Current
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    return GetApplication(SylaVan.Core.Configuration.Core.DefaultAppGUID);
                }

                Application application = context.Items[CurrentItemKey] as Application;
                if (application == null)
                {
                    int applicationID = -1;
                    Guid guid = Guid.Empty;
                    string value = context.Request.Params[Constants.URLApplicationID];
                    if (value != null)
                    {
                        int.TryParse(value, out applicationID);
                    }
                    value = context.Request.Params[Constants.URLApplicationGuid];
                    if (value != null)
                    {
                        Guid.TryParse(value, out guid);
                    }
                    string domain = (applicationID == -1 && guid == Guid.Empty) ? context.Request.Url.Host : string.Empty;

                    application = GetApplication(guid, applicationID, domain);
                    context.Items[CurrentItemKey] = application;
                }
                return application;
            }
        }

        /// <summary>
        /// The application with the given guid (the default application when it doesn't exist).
        /// </summary>
        public static Application GetApplication(Guid guid)
        {
            return GetApplication(guid, -1, string.Empty);
        }

        /// <summary>
        /// The application by guid, ID or domain, from the application cache or else loaded from
        /// the database (file cached when SylaVan.Cache.Enable.File.Application is true).
        /// </summary>
        public static Application GetApplication(Guid guid, int applicationID, string domain)
        {
            CachedApplication cached = new CachedApplication(applicationID, guid, domain, "APP");
            if (cached.GetCache(ref cached) && cached.Data != null)
            {
                return cached.Data;
            }

            bool useFile = false;
            bool.TryParse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Application"], out useFile);
            if (useFile && cached.FileCacheExists())
            {
                CachedApplication fromFile = cached.Deserialize();
                if (fromFile != null && fromFile.Data != null)
                {
                    fromFile.Data.Relink();
                    return fromFile.Data;
                }
            }

            Application application = new Application();
            lock (loadLock)
            {
                new Loader(application).LoadApplication(guid, applicationID, domain);
            }

            if (application.ID == -1)
            {
                // Nothing was loaded (the loader logged why): not cached, so the next call tries again.
                return application;
            }

            cached.Data = application;
            cached.ApplicationID = application.ID;
            if (useFile)
            {
                cached.Serialize();
            }
            else
            {
                cached.AddCache();
            }
            return application;
        }

        /// <summary>
        /// The application row alone (no account, packages or modules), read afresh.
        /// </summary>
        public static Application GetApplicationWithBasicData(int applicationID)
        {
            Application application = new Application();
            new Loader(application).LoadBaseData(applicationID);
            return application;
        }

        #endregion

        #region Properties

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public Guid Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Licensee name read from the licence key (set by the licence check).
        /// </summary>
        public string LName
        {
            get { return this.lName; }
            set { this.lName = value; }
        }

        public int AccountID
        {
            get { return this.accountID; }
            set { this.accountID = value; }
        }

        public Guid SetupGuid
        {
            get { return this.setupGuid; }
            set { this.setupGuid = value; }
        }

        public DateTime CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        public DateTime SEONextUpdate
        {
            get { return this.seoNextUpdate; }
            set { this.seoNextUpdate = value; }
        }

        public ApplicationType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public ApplicationStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// The cultures of the application separated by ';', the first being the default.
        /// </summary>
        public string DefaultCulture
        {
            get { return this.defaultCulture; }
            set { this.defaultCulture = value; }
        }

        /// <summary>
        /// Id of the time zone of the application (TimeZoneInfo id).
        /// </summary>
        public string TimeZone
        {
            get { return this.timeZone; }
            set { this.timeZone = value; }
        }

        public int DayQuota
        {
            get { return this.dayQuota; }
            set { this.dayQuota = value; }
        }

        public int AffiliatedApplicationID1
        {
            get { return this.affiliatedApplicationID1; }
            set { this.affiliatedApplicationID1 = value; }
        }

        public int AffiliatedApplicationID2
        {
            get { return this.affiliatedApplicationID2; }
            set { this.affiliatedApplicationID2 = value; }
        }

        public int AffiliatedApplicationID3
        {
            get { return this.affiliatedApplicationID3; }
            set { this.affiliatedApplicationID3 = value; }
        }

        public int BusinessRefID1
        {
            get { return this.businessRefID1; }
            set { this.businessRefID1 = value; }
        }

        public int BusinessRefID2
        {
            get { return this.businessRefID2; }
            set { this.businessRefID2 = value; }
        }

        public int BusinessRefID3
        {
            get { return this.businessRefID3; }
            set { this.businessRefID3 = value; }
        }

        public string Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        public bool ShowFooter
        {
            get { return this.showFooter; }
            set { this.showFooter = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string Category1
        {
            get { return this.category1; }
            set { this.category1 = value; }
        }

        public string Category2
        {
            get { return this.category2; }
            set { this.category2 = value; }
        }

        public string Category3
        {
            get { return this.category3; }
            set { this.category3 = value; }
        }

        public int Score
        {
            get { return this.score; }
            set { this.score = value; }
        }

        public int Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        public int WorkAreaTemplateID
        {
            get { return this.workAreaTemplateID; }
            set { this.workAreaTemplateID = value; }
        }

        public List<Domain> Domains
        {
            get { return this.domains; }
            set { this.domains = value; }
        }

        /// <summary>
        /// Modules of the application when it is part of a provider graph (Provider.cs).
        /// </summary>
        public List<Module> Modules
        {
            get { return this.modules; }
            set { this.modules = value; }
        }

        /// <summary>
        /// The work area of the running page.
        /// </summary>
        public WorkArea ActiveWorkArea
        {
            get
            {
                if (HttpContext.Current != null)
                {
                    return HttpContext.Current.Items[CurrentItemKey + ".WorkArea." + this.id] as WorkArea;
                }
                return this.activeWorkArea;
            }
            set
            {
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items[CurrentItemKey + ".WorkArea." + this.id] = value;
                }
                else
                {
                    this.activeWorkArea = value;
                }
            }
        }

        public Account Account
        {
            get { return this.account; }
            set { this.account = value; }
        }

        public Context DefaultContext
        {
            get { return this.defaultContext; }
            set { this.defaultContext = value; }
        }

        public PackageManager PackageManager
        {
            get { return this.packageManager; }
        }

        public ModuleManager ModuleManager
        {
            get { return this.moduleManager; }
        }

        public SystemManager SystemManager
        {
            get { return this.systemManager; }
        }

        public SponsorManager SponsorManager
        {
            get { return this.sponsorManager; }
        }

        /// <summary>
        /// PayPal caller of the application (rent payments).
        /// </summary>
        public PayPalManager PayPalManager
        {
            get
            {
                if (this.payPalManager == null)
                {
                    this.payPalManager = new PayPalManager(this);
                }
                return this.payPalManager;
            }
        }

        /// <summary>
        /// PayPal API profile of the application (appSettings SylaVan.PayPal.API.*).
        /// </summary>
        public com.paypal.sdk.profiles.IAPIProfile PayPalProfile
        {
            get
            {
                if (this.payPalProfile == null)
                {
                    this.payPalProfile = PayPalManager.CreateProfile();
                }
                return this.payPalProfile;
            }
        }

        public UserManager UserManager
        {
            get
            {
                if (this.userManager == null)
                {
                    this.userManager = new UserManager(this);
                }
                return this.userManager;
            }
        }

        public Culture Culture
        {
            get
            {
                if (this.culture == null)
                {
                    this.culture = new Culture(this);
                }
                return this.culture;
            }
        }

        public SylaVan.Core.Applications.Services.Engine.ServiceEngine ServiceEngine
        {
            get
            {
                if (this.serviceEngine == null)
                {
                    this.serviceEngine = new SylaVan.Core.Applications.Services.Engine.ServiceEngine(this);
                }
                return this.serviceEngine;
            }
        }

        /// <summary>
        /// Now in the application's time zone (the server's time when it has none or an unknown
        /// one).
        /// </summary>
        public DateTime DateNow
        {
            get
            {
                if (!string.IsNullOrEmpty(this.timeZone))
                {
                    try
                    {
                        return TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById(this.timeZone));
                    }
                    catch (TimeZoneNotFoundException)
                    {
                    }
                    catch (InvalidTimeZoneException)
                    {
                    }
                }
                return DateTime.Now;
            }
        }

        /// <summary>
        /// DateNow as a SQL literal ('yyyy-MM-dd HH:mm:ss').
        /// </summary>
        public string DateNowSQL
        {
            get { return "'" + this.DateNow.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'"; }
        }

        /// <summary>
        /// Short description of the application and request for a support case.
        /// </summary>
        public string CaseSystemBasicInfo
        {
            get
            {
                StringBuilder info = new StringBuilder();
                info.Append("App:" + this.id + " " + this.code + " " + this.name);
                info.Append("; Version:" + SystemManager.ProductVersion);
                if (HttpContext.Current != null)
                {
                    info.Append("; Url:" + HttpContext.Current.Request.Url);
                }
                return info.ToString();
            }
        }

        /// <summary>
        /// CaseSystemBasicInfo with the account, user and browser.
        /// </summary>
        public string CaseSystemInfo
        {
            get
            {
                StringBuilder info = new StringBuilder(this.CaseSystemBasicInfo);
                info.Append("; Account:" + this.accountID);
                if (HttpContext.Current != null)
                {
                    if (this.UserManager.CurrentUser != null)
                    {
                        info.Append("; User:" + this.UserManager.CurrentUser.ID);
                    }
                    info.Append("; Agent:" + HttpContext.Current.Request.UserAgent);
                    info.Append("; Address:" + HttpContext.Current.Request.UserHostAddress);
                }
                return info.ToString();
            }
        }

        /// <summary>
        /// True when the request came on a domain of the application other than its master domain,
        /// so it should move permanently to the master domain.
        /// </summary>
        public bool Redirect301
        {
            get
            {
                Domain master = this.MasterDomain;
                if (master == null || HttpContext.Current == null)
                {
                    return false;
                }
                return !string.Equals(HttpContext.Current.Request.Url.Host, master.DomainName, StringComparison.OrdinalIgnoreCase);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes a message to the system log (tSys_Logs) under this application.
        /// </summary>
        public void Log(string message)
        {
            this.CreateLogger().Add(message, true);
        }

        /// <summary>
        /// Writes an exception with the message that says where it happened to the system log
        /// (tSys_Logs) under this application.
        /// </summary>
        public void Log(string message, Exception exception)
        {
            this.CreateLogger().AddException(exception, message, true);
        }

        /// <summary>
        /// Logs how long a step took, when appSetting SylaVan.Log.Latency.Enable is true.
        /// </summary>
        public void LogLatency(DateTime start, DateTime end, string step, string detail)
        {
            bool enabled;
            if (bool.TryParse(ConfigurationManager.AppSettings["SylaVan.Log.Latency.Enable"], out enabled) && enabled)
            {
                LogHelper.Debug("[A" + this.id + "] LATENCY " + step + " " + (end - start).TotalMilliseconds.ToString("0") + "ms " + detail);
            }
        }

        public void CacheAdd(string key, object data)
        {
            CacheManager.ApplicationAdd(this.id, key, data, CacheManager.CacheTimeOut_Application, null);
        }

        public void CacheAdd(string key, object data, int seconds)
        {
            CacheManager.ApplicationAdd(this.id, key, data, seconds, null);
        }

        public void CacheAdd(string key, object data, int seconds, string[] fileDependencies)
        {
            CacheManager.ApplicationAdd(this.id, key, data, seconds, fileDependencies);
        }

        public object CacheGet(string key)
        {
            return CacheManager.ApplicationGet(this.id, key);
        }

        public object CacheDelete(string key)
        {
            return CacheManager.ApplicationDelete(this.id, key);
        }

        /// <summary>
        /// Sends the browser permanently to the application's master domain (the same path and
        /// query for "APP" codes, the home page otherwise); code tells the caller.
        /// </summary>
        public void Redirect301ToDomain(string code)
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
            {
                return;
            }
            Domain master = this.MasterDomain;
            Uri url = context.Request.Url;
            // The master domain names no port: the request's own port is kept.
            string host = master != null ? master.DomainName + (url.IsDefaultPort ? string.Empty : ":" + url.Port) : url.Authority;
            string target = url.Scheme + "://" + host + SystemManager.RawWebPath + "/";
            if (code != null && code.StartsWith("APP"))
            {
                target = url.Scheme + "://" + host + url.PathAndQuery;
            }
            this.Log("Redirect301ToDomain " + code + " " + url + " -> " + target);
            context.Response.StatusCode = 301;
            context.Response.AddHeader("Location", target);
            context.Response.End();
        }

        /// <summary>
        /// Loads the application row of a reader positioned on a row (base columns only).
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            new Loader(this).LoadData(reader, true);
        }

        /// <summary>
        /// The other applications of this application's account (base data only).
        /// </summary>
        public List<Application> GetAccountApplications()
        {
            return this.GetAccountApplications(this.accountID);
        }

        /// <summary>
        /// The applications of the given account (base data only).
        /// </summary>
        public List<Application> GetAccountApplications(int accountID)
        {
            List<Application> applications = new List<Application>();
            using (SylaVan.Data.Linq.SysDataContext db = new SylaVan.Data.Linq.SysDataContext(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            {
                List<int> ids = db.tSys_Applications.Where(a => a.AccountID == accountID).OrderBy(a => a.ApplicationID).Select(a => a.ApplicationID).ToList();
                foreach (int applicationID in ids)
                {
                    applications.Add(GetApplicationWithBasicData(applicationID));
                }
            }
            return applications;
        }

        /// <summary>
        /// Sends the browser to the start page of another application.
        /// </summary>
        public void GoTo(int applicationID)
        {
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Response.Redirect(SystemManager.RawWebPath + "/" + SylaVan.Core.Web.Global.DefaultPageName + "?" +
                    Constants.URLApplicationID + "=" + applicationID, false);
            }
        }

        /// <summary>
        /// Stores the cultures of the application (separated by ';', the first being the default).
        /// </summary>
        public void UpdateDefaultCulture(string cultures)
        {
            ExecuteProcedure("spSys_UpdateApplicationCulture", "@DefaultCulture", cultures);
            this.defaultCulture = cultures;
        }

        /// <summary>
        /// Stores the time zone of the application.
        /// </summary>
        public void UpdateTimeZone(string timeZone)
        {
            ExecuteProcedure("spSys_UpdateApplicationTimeZone", "@TimeZone", timeZone);
            this.timeZone = timeZone;
        }

        /// <summary>
        /// The kinds of application a user can go to (spSys_GetApplicationTypes: ApplicationTypeID,
        /// Description, IsDefault). The caller closes the reader; its connection closes with it.
        /// </summary>
        public static SqlDataReader GetApplicationTypes()
        {
            SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
            SqlCommand command = new SqlCommand("spSys_GetApplicationTypes", connection);
            command.CommandType = System.Data.CommandType.StoredProcedure;
            connection.Open();
            return command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// The ID of the application of the given type found by domain name, e-mail or user name
        /// (spSys_GetApplicationByID); -1 with the reason in message when there is none.
        /// </summary>
        public static int GetApplication(string id, int applicationTypeID, ref string message)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
                {
                    SqlCommand command = new SqlCommand("spSys_GetApplicationByID", connection);
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add("@ID", System.Data.SqlDbType.NVarChar, 250).Value = (object)id ?? DBNull.Value;
                    command.Parameters.Add("@ApplicationTypeID", System.Data.SqlDbType.Int).Value = applicationTypeID;
                    connection.Open();
                    object result = command.ExecuteScalar();
                    if (result != null && result != DBNull.Value)
                    {
                        return Convert.ToInt32(result);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Application.GetApplication " + id, ex);
                message = ex.Message;
            }
            return -1;
        }

        /// <summary>
        /// Rewires the managers after the application came back from a cache file.
        /// </summary>
        internal void Relink()
        {
            this.packageManager.Application = this;
            this.moduleManager.Application = this;
        }

        #endregion

        #region Private

        private Domain MasterDomain
        {
            get
            {
                if (this.domains != null)
                {
                    foreach (Domain domain in this.domains)
                    {
                        if (domain.MasterDomain && !string.IsNullOrEmpty(domain.DomainName))
                        {
                            return domain;
                        }
                    }
                }
                return null;
            }
        }

        private MessageManager CreateLogger()
        {
            return new MessageManager(new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]),
                this.id, SystemManager.ProductVersion);
        }

        private void ExecuteProcedure(string procedure, string parameterName, string value)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            {
                SqlCommand command = new SqlCommand(procedure, connection);
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Parameters.Add("@ApplicationID", System.Data.SqlDbType.Int).Value = this.id;
                command.Parameters.Add(parameterName, System.Data.SqlDbType.NVarChar, 250).Value = (object)value ?? DBNull.Value;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static object loadLock = new object();

        private int id = -1;
        private Guid guid = Guid.Empty;
        private string code = null;
        private string name = null;
        private string lName = null;
        private int accountID = -1;
        private Guid setupGuid = Guid.Empty;
        private DateTime creationDate = DateTime.Now;
        private DateTime seoNextUpdate;
        private ApplicationType type = ApplicationType.NotSet;
        private ApplicationStatus status = ApplicationStatus.NotSet;
        private string defaultCulture = null;
        private string timeZone = null;
        private int dayQuota = -1;
        private int affiliatedApplicationID1 = -1;
        private int affiliatedApplicationID2 = -1;
        private int affiliatedApplicationID3 = -1;
        private int businessRefID1 = -1;
        private int businessRefID2 = -1;
        private int businessRefID3 = -1;
        private string data = null;
        private bool showFooter = true;
        private string description = null;
        private string category1 = null;
        private string category2 = null;
        private string category3 = null;
        private int score = 0;
        private int level = 0;
        private int workAreaTemplateID = -1;
        private List<Domain> domains = new List<Domain>();
        private List<Module> modules = null;

        private Account account = null;
        private Context defaultContext = null;
        private PackageManager packageManager = null;
        private ModuleManager moduleManager = null;
        private SystemManager systemManager = null;
        private SponsorManager sponsorManager = null;

        [NonSerialized]
        private WorkArea activeWorkArea = null;
        [NonSerialized]
        private UserManager userManager = null;
        [NonSerialized]
        private PayPalManager payPalManager = null;
        [NonSerialized]
        private com.paypal.sdk.profiles.IAPIProfile payPalProfile = null;
        [NonSerialized]
        private Culture culture = null;
        [NonSerialized]
        private SylaVan.Core.Applications.Services.Engine.ServiceEngine serviceEngine = null;

        #endregion
    }
}
