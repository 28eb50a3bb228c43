using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Web;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// System level paths and services: the web site's paths, the cache directories, the product
    /// version, mail, proxy and the master data of the installation. The static members serve the
    /// whole process; an instance belongs to one application (its mashup keys and master data).
    /// </summary>
    [Serializable]
    public sealed class SystemManager
    {
        #region Constants

        /// <summary>
        /// Version of the product (the package folders carry "v3.0.25").
        /// </summary>
        public const string ProductVersionValue = "3.0.25";

        #endregion

        #region Constructors

        public SystemManager()
        {
        }

        #endregion

        #region Static paths

        /// <summary>
        /// Virtual path of the web site without a trailing slash ("" at the root).
        /// </summary>
        public static string RawWebPath
        {
            get
            {
                string path = HttpRuntime.AppDomainAppVirtualPath;
                if (path == null)
                {
                    return string.Empty;
                }
                return path.TrimEnd('/');
            }
        }

        /// <summary>
        /// Physical folder of the web site (of the program outside the web), with a trailing
        /// separator.
        /// </summary>
        public static string RawPhysicalWebPath
        {
            get
            {
                string path = HttpRuntime.AppDomainAppPath;
                if (string.IsNullOrEmpty(path))
                {
                    path = AppDomain.CurrentDomain.BaseDirectory;
                }
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()) && !path.EndsWith("\\"))
                {
                    path = path + Path.DirectorySeparatorChar;
                }
                return path;
            }
        }

        /// <summary>
        /// Scheme, host and port of the current request followed by RawWebPath.
        /// </summary>
        public static string RawFullWebPath
        {
            get { return GetFullWebPath(false); }
        }

        /// <summary>
        /// Web path of the shared images, with a trailing slash.
        /// </summary>
        public static string RawImagesWebPath
        {
            get { return RawWebPath + "/Shared/Images/"; }
        }

        /// <summary>
        /// Base physical path of the installation (the web site folder).
        /// </summary>
        public static string BasePath
        {
            get { return RawPhysicalWebPath; }
        }

        public static string SharedPhysicalDir
        {
            get { return GetDir(RawPhysicalWebPath, "Shared"); }
        }

        public static string CachePhysicalDir
        {
            get { return GetDir(RawPhysicalWebPath, "Cache"); }
        }

        public static string CacheApplicationsPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Applications"); }
        }

        public static string CacheDocumentsPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Documents"); }
        }

        public static string CacheDomainsPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Domains"); }
        }

        public static string CacheLocalizationsPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Localizations"); }
        }

        public static string CacheMenusPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Menus"); }
        }

        public static string CacheModulesPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Modules"); }
        }

        public static string CacheUsersPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Users"); }
        }

        public static string CacheViewPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "View"); }
        }

        public static string CacheViewsPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Views"); }
        }

        public static string CacheWorkAreasPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "WorkAreas"); }
        }

        /// <summary>
        /// Folder of the merged css and js files served to the browser.
        /// </summary>
        public static string CacheWebPhysicalDir
        {
            get { return GetDir(CachePhysicalDir, "Web"); }
        }

        /// <summary>
        /// Web path of CacheWebPhysicalDir, with a trailing slash.
        /// </summary>
        public static string CacheWebDirWebPath
        {
            get { return RawWebPath + "/Cache/Web/"; }
        }

        /// <summary>
        /// Folder of the records that tie a cache key to its cache file (SaveCachedDocRelationship).
        /// </summary>
        public static string CachedDocRelationshipsDir
        {
            get { return GetDir(CachePhysicalDir, "Relationships"); }
        }

        #endregion

        #region Static properties

        /// <summary>
        /// Version of the running product.
        /// </summary>
        public static string ProductVersion
        {
            get { return ProductVersionValue; }
        }

        /// <summary>
        /// Version of the product first installed here (appSetting SylaVan.Product.FirstVersion,
        /// else the running version).
        /// </summary>
        public static string FirstProductVersion
        {
            get { return ConfigurationManager.AppSettings["SylaVan.Product.FirstVersion"] ?? ProductVersion; }
        }

        /// <summary>
        /// Whether mashup (outside web service) tasks and scripts may run (appSetting
        /// SylaVan.Mashups.Enable; off when absent).
        /// </summary>
        public static bool MashupsEnabled
        {
            get
            {
                bool value;
                return bool.TryParse(ConfigurationManager.AppSettings["SylaVan.Mashups.Enable"], out value) && value;
            }
        }

        public static bool is64Bit
        {
            get { return Environment.Is64BitProcess; }
        }

        /// <summary>
        /// Physical address of the first working network card that is not the loopback, as hex
        /// digits; empty when there is none.
        /// </summary>
        public static string MacAddress
        {
            get
            {
                if (macAddress == null)
                {
                    string address = string.Empty;
                    try
                    {
                        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                        {
                            if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                            {
                                continue;
                            }
                            string physical = nic.GetPhysicalAddress().ToString();
                            if (physical != string.Empty)
                            {
                                address = physical;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("SystemManager.MacAddress", ex);
                    }
                    macAddress = address;
                }
                return macAddress;
            }
        }

        #endregion

        #region Instance properties

        public string MashupServiceKey1
        {
            get { return this.mashupServiceKey1; }
            set { this.mashupServiceKey1 = value; }
        }

        public string MashupServiceKey2
        {
            get { return this.mashupServiceKey2; }
            set { this.mashupServiceKey2 = value; }
        }

        public string MashupServiceKey3
        {
            get { return this.mashupServiceKey3; }
            set { this.mashupServiceKey3 = value; }
        }

        public string MashupServiceKey4
        {
            get { return this.mashupServiceKey4; }
            set { this.mashupServiceKey4 = value; }
        }

        /// <summary>
        /// The master row of the installation (tSys master data).
        /// </summary>
        public SylaVan.Core.Configuration.Master Master
        {
            get { return this.master; }
        }

        /// <summary>
        /// Whether every configuration document is validated against its schema.
        /// </summary>
        public bool ValidateAll
        {
            get { return this.master.ValidateAll; }
        }

        /// <summary>
        /// When the next check for updates at the master server is due.
        /// </summary>
        public DateTime MasterNextCheck
        {
            get { return this.master.MasterNextCheck; }
            set { this.master.MasterNextCheck = value; }
        }

        /// <summary>
        /// True while the installation has no master data yet (a fresh or reset system).
        /// </summary>
        public bool IsReset
        {
            get { return this.master.ID == -1; }
        }

        /// <summary>
        /// Currency of the installation (appSetting SylaVan.Currency.Default, else USD).
        /// </summary>
        public string DefaultCurrencyCode
        {
            get { return ConfigurationManager.AppSettings["SylaVan.Currency.Default"] ?? "USD"; }
        }

        #endregion

        #region Instance methods

        /// <summary>
        /// Reads the master data set of the application load (the reader is on that result set).
        /// </summary>
        public void LoadMasterData(SqlDataReader reader)
        {
            while (reader.Read())
            {
                this.master.LoadData(reader);
            }
        }

        /// <summary>
        /// Stores MasterNextCheck (and the other master switches) in the system database.
        /// </summary>
        public void SaveMasterNextCheck()
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            {
                this.master.Save(connection);
            }
        }

        /// <summary>
        /// Scheme, host and port of the current request followed by RawWebPath; with a trailing
        /// slash when asked.
        /// </summary>
        public string GetRawFullWebPath(bool endWithSlash)
        {
            return GetFullWebPath(endWithSlash);
        }

        /// <summary>
        /// Sends a mail, on a worker thread when sendAsync is set.
        /// </summary>
        public void SendMail(string from, string to, string cc, string bcc, string subject, string body, bool isHtml, bool sendAsync)
        {
            if (sendAsync)
            {
                ThreadPool.QueueUserWorkItem(delegate { SendMail(from, to, cc, bcc, subject, body, isHtml); });
            }
            else
            {
                SendMail(from, to, cc, bcc, subject, body, isHtml);
            }
        }

        /// <summary>
        /// Records that a client installation (setup guid) contacted this server: its version,
        /// domain and data, in tSys_ApplicationClients.
        /// </summary>
        public void UpdateApplicationClient(string installID, string setupGuid, string productVersion, int domainID, string data)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
                {
                    connection.Open();
                    SqlCommand update = new SqlCommand(
                        "UPDATE tSys_ApplicationClients SET LastProductVersion = @Version, DomainID = @DomainID, LastAccess = @Now, " +
                        "Hits = ISNULL(Hits, 0) + 1, LastUserAddress = @Address, Data = @Data WHERE SetupGuid = @SetupGuid", connection);
                    AddClientParameters(update, installID, setupGuid, productVersion, domainID, data);
                    if (update.ExecuteNonQuery() == 0)
                    {
                        SqlCommand insert = new SqlCommand(
                            "INSERT INTO tSys_ApplicationClients (InstallID, SetupGuid, FirstProductVersion, LastProductVersion, DomainID, " +
                            "FirstAccess, LastAccess, Hits, LastUserAddress, Data, TenantID, RecordID) VALUES (@InstallID, @SetupGuid, @Version, " +
                            "@Version, @DomainID, @Now, @Now, 1, @Address, @Data, @TenantID, @RecordID)", connection);
                        AddClientParameters(insert, installID, setupGuid, productVersion, domainID, data);
                        insert.Parameters.Add("@TenantID", SqlDbType.VarBinary, 85).Value = new byte[0];
                        insert.Parameters.Add("@RecordID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                        insert.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("SystemManager.UpdateApplicationClient", ex);
            }
        }

        /// <summary>
        /// Tells the search engines named in appSetting SylaVan.SEO.Submit.Urls (each url with
        /// {0} for the escaped page url) about a page. Does nothing when the setting is absent.
        /// </summary>
        public void SEODomainSubmit(Uri url, string title, string description, string keywords)
        {
            string submitUrls = ConfigurationManager.AppSettings["SylaVan.SEO.Submit.Urls"];
            if (string.IsNullOrEmpty(submitUrls) || url == null)
            {
                return;
            }
            foreach (string submitUrl in submitUrls.Split(';'))
            {
                if (submitUrl.Trim() == string.Empty)
                {
                    continue;
                }
                string response = null;
                WebHelper.ExecuteHttpRequestGet(string.Format(submitUrl.Trim(), Uri.EscapeDataString(url.ToString())), ref response);
            }
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Sends a mail over the SMTP server of the configuration (system.net/mailSettings). An
        /// empty sender or recipient is replaced with appSetting SylaVan.Email.Default.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string bcc, string subject, string body, bool isHtml)
        {
            SendMail(from, to, cc, bcc, subject, body, isHtml, null, null, null);
        }

        /// <summary>
        /// Sends a mail with one attachment and no blind copy.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string subject, string body, bool isHtml, byte[] attachment, string attachmentName, string mimeType)
        {
            SendMail(from, to, cc, string.Empty, subject, body, isHtml, attachment, attachmentName, mimeType);
        }

        /// <summary>
        /// Sends a mail with an optional attachment; failures are logged, not thrown.
        /// </summary>
        public static void SendMail(string from, string to, string cc, string bcc, string subject, string body, bool isHtml, byte[] attachment, string attachmentName, string mimeType)
        {
            string defaultEmail = ConfigurationManager.AppSettings["SylaVan.Email.Default"];
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(string.IsNullOrEmpty(from) ? defaultEmail : from);
                    AddAddresses(message.To, string.IsNullOrEmpty(to) ? defaultEmail : to);
                    AddAddresses(message.CC, cc);
                    AddAddresses(message.Bcc, bcc);
                    message.Subject = subject;
                    message.Body = body;
                    message.IsBodyHtml = isHtml;
                    if (attachment != null)
                    {
                        message.Attachments.Add(new Attachment(new MemoryStream(attachment), attachmentName, mimeType));
                    }
                    using (SmtpClient client = new SmtpClient())
                    {
                        // Mono's SmtpClient takes only the network part of the mail settings: a
                        // pickup directory (mails written as files on this machine) is applied here.
                        SmtpSection smtp = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
                        if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                        {
                            client.DeliveryMethod = smtp.DeliveryMethod;
                            client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                        }
                        client.Send(message);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("SystemManager.SendMail " + subject, ex);
            }
        }

        /// <summary>
        /// Sends an error report to the support address (appSetting SylaVan.Email.Default); code
        /// tells where it comes from.
        /// </summary>
        public static void SentToSupport(string code, string message, object data)
        {
            StringBuilder body = new StringBuilder();
            body.AppendLine("Code: " + code);
            body.AppendLine("Version: " + ProductVersion);
            body.AppendLine("Date: " + DateTime.Now.ToString("u"));
            if (HttpContext.Current != null)
            {
                body.AppendLine("Url: " + HttpContext.Current.Request.Url);
            }
            body.AppendLine(message);
            if (data != null)
            {
                body.AppendLine(data.ToString());
            }
            SendMail(string.Empty, string.Empty, string.Empty, string.Empty, "SylaVan support - " + code, body.ToString(), false);
        }

        /// <summary>
        /// Records which cache file holds the object with the given key, one line per record in
        /// CachedDocRelationshipsDir (the file Global.PreFetchData reads).
        /// </summary>
        public static void SaveCachedDocRelationship(string uniqueID, string type, string filePath)
        {
            try
            {
                lock (relationshipLock)
                {
                    string dir = CachedDocRelationshipsDir;
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(dir + "relationships.txt", type + "\t" + uniqueID + "\t" + filePath + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("SaveCachedDocRelationship", ex);
            }
        }

        /// <summary>
        /// The proxy of appSettings SylaVan.Proxy.Address (with SylaVan.Proxy.User and
        /// SylaVan.Proxy.Password when given), else the system's default proxy.
        /// </summary>
        public static IWebProxy GetProxy()
        {
            string address = ConfigurationManager.AppSettings["SylaVan.Proxy.Address"];
            if (string.IsNullOrEmpty(address))
            {
                return WebRequest.GetSystemWebProxy();
            }
            WebProxy proxy = new WebProxy(address, true);
            string user = ConfigurationManager.AppSettings["SylaVan.Proxy.User"];
            if (!string.IsNullOrEmpty(user))
            {
                proxy.Credentials = new NetworkCredential(user, ConfigurationManager.AppSettings["SylaVan.Proxy.Password"]);
            }
            return proxy;
        }

        #endregion

        #region Private

        private static string GetDir(string parent, string name)
        {
            return parent + name + Path.DirectorySeparatorChar;
        }

        private static string GetFullWebPath(bool endWithSlash)
        {
            string root = "http://127.0.0.1";
            if (HttpContext.Current != null)
            {
                Uri url = HttpContext.Current.Request.Url;
                root = url.Scheme + "://" + url.Authority;
            }
            return root + RawWebPath + (endWithSlash ? "/" : string.Empty);
        }

        private static void AddAddresses(MailAddressCollection addresses, string list)
        {
            if (string.IsNullOrEmpty(list))
            {
                return;
            }
            foreach (string address in list.Split(';', ','))
            {
                if (address.Trim() != string.Empty)
                {
                    addresses.Add(address.Trim());
                }
            }
        }

        private static void AddClientParameters(SqlCommand command, string installID, string setupGuid, string productVersion, int domainID, string data)
        {
            command.Parameters.Add("@InstallID", SqlDbType.NVarChar, 100).Value = (object)installID ?? DBNull.Value;
            command.Parameters.Add("@SetupGuid", SqlDbType.NVarChar, 100).Value = (object)setupGuid ?? DBNull.Value;
            command.Parameters.Add("@Version", SqlDbType.NVarChar, 100).Value = (object)productVersion ?? DBNull.Value;
            command.Parameters.Add("@DomainID", SqlDbType.Int).Value = domainID;
            command.Parameters.Add("@Now", SqlDbType.DateTime).Value = DateTime.Now;
            command.Parameters.Add("@Address", SqlDbType.NVarChar, 100).Value =
                HttpContext.Current != null ? (object)HttpContext.Current.Request.UserHostAddress : DBNull.Value;
            command.Parameters.Add("@Data", SqlDbType.NVarChar).Value = (object)data ?? DBNull.Value;
        }

        private static string macAddress = null;
        private static object relationshipLock = new object();

        private string mashupServiceKey1 = null;
        private string mashupServiceKey2 = null;
        private string mashupServiceKey3 = null;
        private string mashupServiceKey4 = null;
        private SylaVan.Core.Configuration.Master master = new SylaVan.Core.Configuration.Master();

        #endregion
    }
}
