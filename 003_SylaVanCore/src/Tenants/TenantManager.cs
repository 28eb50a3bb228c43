/*
 * Tracks the tenants of a multi-tenant web application and resolves which tenant serves the
 * current request. The shared instance comes from Current, which builds it through
 * GetCurrentTenantManager: three fixed master domains and a single tenant with ID "master".
 * ActiveTenant matches the request host, or on localhost a TenantServiceID query value, against
 * each tenant's services, caches the result and falls back to the master tenant. Register appends
 * a new tenant, saves it, and then writes the manager to an XML file through Save. Two key checks
 * cache their answers in nullable fields until CleanKeyValidations resets them.
 */
namespace SylaVan.Core.Tenants
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Serialization;
    using System.Web.Security;
    using System.Web;
    using SylaVan.Helpers;
    using SylaVan.Core.Applications;
    using System.IO;

    [Serializable]
    public class TenantManager
    {        
        /// <summary>
        /// Counter raised by Register and never recomputed from the tenant list. It is the only
        /// member XmlSerializer writes, because the lists and ActiveTenant are XmlIgnore and
        /// GetInstallDate has no setter.
        /// </summary>
        private int numberOfRegisteredTenants = 0;
        /// <summary>
        /// Tenant and domain lists are excluded from binary serialization and, through XmlIgnore on
        /// their properties, from the XML file.
        /// </summary>
        [NonSerialized]
        private List<Tenant> tenants = new List<Tenant>();
        [NonSerialized]
        private List<Domain> masterDomains = new List<Domain>();
        public const int ExpirationLagDays = 15;

        #region Members
        public int NumberOfRegisteredTenants
        {
            get
            {
                return this.numberOfRegisteredTenants;
            }
            set
            {
                this.numberOfRegisteredTenants = value;
            }
        }

        [XmlIgnore]
        public List<Tenant> Tenants
        {
            get
            {
                return this.tenants;
            }
            set
            {
                this.tenants = value;
            }
        }

        [XmlIgnore]
        public List<Domain> MasterDomains
        {
            get
            {
                return this.masterDomains;
            }
            set
            {
                this.masterDomains = value;
            }
        }

        /// <summary>
        /// Results are cached per host, or per host plus service ID, so the nested scan over
        /// tenants and services runs only on a cache miss.
        /// </summary>
        [XmlIgnore]
        public Tenant ActiveTenant
        {
            get
            {
                string hostname = string.Empty;
                string tenantID = string.Empty;
                if (HttpContext.Current != null)
                {
                    hostname = HttpContext.Current.Request.Url.Host.ToLower();
                    // Only on localhost may the query string pick the tenant by service ID,
                    // because there the host cannot tell tenants apart.
                    if (hostname == "localhost") // this applies when debugging with localhost
                    {
                        if (HttpContext.Current.Request.QueryString["TenantServiceID"] != null)
                        {
                            tenantID = HttpContext.Current.Request.QueryString["TenantServiceID"];
                        }
                    }
                }
                else
                {
                    // Without an HTTP context, the master tenant is returned.
                    return GetTenantByID("master");
                }

                // With TenantServiceID=42 on localhost the key is "$TN.localhost_TS42"; for host
                // shop.example it is "$TN.shop.example".
                string cacheKey = string.Empty;
                if (tenantID != string.Empty)
                {
                    cacheKey = "$TN." + hostname + "_TS" + tenantID;
                }
                else
                {
                    cacheKey = "$TN." + hostname;
                }

                Tenant activeTenant = (Tenant)CacheManager.GenericGet(cacheKey);
                if (activeTenant == null)
                {
                    bool found = false;
                    foreach (Tenant tenant in this.Tenants)
                    {
                        foreach (TenantService service in tenant.Services)
                        {
                            // Both sides are lowercased, so a service Link matches only when it is
                            // a bare host name, compared case-insensitively; the first matching
                            // tenant wins.
                            if ((service.Link.ToLower() == hostname)
                                || (service.ID == tenantID))
                            {
                                found = true;
                                activeTenant = tenant;
                                break;
                            }
                        }
                        if (found)
                        {
                            break;
                        }
                    }

                    // An unknown host resolves to the master tenant, and that fallback is cached
                    // under the same key.
                    if (activeTenant == null)
                    {
                        activeTenant = GetTenantByID("master");
                    }

                    // 3600 is passed to CacheManager as the entry's lifetime, so a service added
                    // later is seen only after the entry for that host expires.
                    CacheManager.GenericAdd(cacheKey, activeTenant, 3600, null);
                }
                return activeTenant;
            }
        }
        #endregion

        #region Client Code Check

        /// <summary>
        /// Resets both cached key results so the next IsK1Valid or IsK2Valid call hashes its key
        /// again.
        /// </summary>
        public void CleanKeyValidations()
        {
            this.isK1Valid = null;
            this.isK2Valid = null;
        }

        /// <summary>
        /// Null means not yet checked. Once set, the stored answer is returned whatever key later
        /// calls pass.
        /// </summary>
        private bool? isK1Valid = null;
        public bool IsK1Valid(string key)
        {
            if (isK1Valid == null)
            {
                // Set to false before hashing, so if GetBaseKey throws (for example on a null key)
                // the cached result stays false.
                isK1Valid = false;

                string baseKey = GetBaseKey(key);
                // FormsAuthentication returns the SHA1 digest as uppercase hex, which is why it is
                // compared with an uppercase literal.
                string hash = FormsAuthentication.HashPasswordForStoringInConfigFile(baseKey, "SHA1");
                if (hash == "4B2EA068C91C0DAC2FCD67FB0446FCE1BF4A122C")
                {
                    isK1Valid = true;
                }
            }
            return (bool)isK1Valid;
        }

        private bool? isK2Valid = null;
        public bool IsK2Valid(string key)
        {
            if (isK2Valid == null)
            {
                isK2Valid = false;

                string baseKey = GetBaseKey(key);
                string hash = FormsAuthentication.HashPasswordForStoringInConfigFile(baseKey, "SHA1");
                if (hash == "0E30B1ECAE2C35103CD1B0A605FBF09444916062")
                {
                    isK2Valid = true;
                }
            }
            return (bool)isK2Valid;
        }

        /// <summary>
        /// Removes dashes and then keeps six characters at indexes 2, 4, 6, 8, 12 and 17 of a
        /// 20-character key: "ABCDEFGHIJKLMNOPQRST" gives "CEGIMR". Any other length yields an
        /// empty string.
        /// </summary>
        private string GetBaseKey(string key)
        {
            key = key.Replace("-", string.Empty);
            StringBuilder buffer = new StringBuilder();
            if (key.Length == 20)
            {
                buffer.Append(key.Substring(2, 1));
                buffer.Append(key.Substring(4, 1));
                buffer.Append(key.Substring(6, 1));
                buffer.Append(key.Substring(8, 1));
                buffer.Append(key.Substring(12, 1));
                buffer.Append(key.Substring(17, 1));
            }
            return buffer.ToString();
        }


        /// <summary>
        /// Takes the earliest creation time of the application folder, its bin folder and
        /// SylaVan.Core.dll. If the parent is at T1, the dll at T2 and bin at T3 with T1 &lt; T2
        /// &lt; T3, the first branch returns T1.
        /// </summary>
        public DateTime GetInstallDate
        {
            get
            {
                DateTime maxDate = DateTime.Now;
                try
                {
                    string appPath = string.Empty;
                    if (HttpContext.Current != null)
                    {
                        appPath = HttpContext.Current.Request.PhysicalApplicationPath;
                    }
                    else
                    {
                        appPath = Utils.BaseDirectory;
                    }

                    // The path is built with backslashes, so it resolves only on Windows-style
                    // file systems.
                    string appFile = appPath + "\\bin\\SylaVan.Core.dll";
                    FileInfo newFile = new FileInfo(appFile);
                    // The earliest creation time of the application folder, the bin folder and the assembly
                    if (newFile.Directory.Parent.CreationTime <= newFile.Directory.CreationTime)
                    {
                        return (newFile.Directory.Parent.CreationTime <= newFile.CreationTime) ? newFile.Directory.Parent.CreationTime : newFile.CreationTime;
                    }
                    return (newFile.Directory.CreationTime <= newFile.CreationTime) ? newFile.Directory.CreationTime : newFile.CreationTime;
                }
                catch { }
                // Any failure, such as a missing file or folder, makes the property report the
                // current time instead.
                return maxDate;
            }                
        }

        #endregion

        #region Constructor


        /// <summary>
        /// XmlSerializer in Save needs this public parameterless constructor to build its type map.
        /// </summary>
        public TenantManager()
        {
        }

        #endregion

        #region Constants
        /// <summary>
        /// Adds the Tenants folder to the web root, inserting a backslash only when the root lacks
        /// one, and gives an empty string when the root is null.
        /// </summary>
        public static string TenantManagerDirPath
        {
            get
            {
                string temp = SystemManager.RawPhysicalWebPath;
                if (temp != null)
                {
                    if (temp.EndsWith("\\"))
                    {
                        return temp + "Tenants";
                    }
                    else
                    {
                        return temp + "\\Tenants";
                    }
                }
                else
                {
                    return string.Empty;
                }

            }
        }

        public static string TenantManagerFilePath
        {
            get
            {
                // Unlike TenantManagerDirPath, the relative part is appended as is, with no
                // separator check and no null handling.
                return SystemManager.RawPhysicalWebPath + @"Tenants\TenantManager.xml";
            }
        }

        #endregion


        #region Helpers
        /// <summary>
        /// Linear, case-sensitive scan that returns the first tenant with the given ID, or null
        /// when none matches.
        /// </summary>
        public Tenant GetTenantByID(string id)
        {
            foreach (Tenant tenant in this.Tenants)
            {
                if (tenant.ID == id)
                {
                    return tenant;
                }
            }
            return null;
        }

        #endregion


        #region Singleton Members

        private static TenantManager current = null;

        /// <summary>
        /// Built on first access and reused afterwards; later changes live only in this in-memory
        /// instance until Save writes the counter.
        /// </summary>
        public static TenantManager Current
        {
            get
            {
                if (current == null)
                {
                    current = TenantManager.GetCurrentTenantManager();
                }
                return current;
            }
        }

        /// <summary>
        /// Returns the tenant only when the ID exists and both user name and password match
        /// exactly; otherwise null.
        /// </summary>
        public Tenant GetRegisteredTenant(string tenantID, string userName, string password)
        {
            Tenant tenant = GetTenantByID(tenantID);
            if (tenant != null)
            {
                if ((tenant.UserName == userName)
                    && (tenant.Password == password))
                {
                    return tenant;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns false for a null tenant or an ID already present, and then nothing is changed.
        /// </summary>
        public bool Register(Tenant tenant)
        {
            bool result = false;
            if (tenant != null)
            {
                // Check for previous identical TenantID
                Tenant oldTenant = GetTenantByID(tenant.ID);
                if (oldTenant == null)
                {
                    tenant.CreationDate = DateTime.Now;
                    tenant.IsLive = false;
                    // The SQL login is derived from the ID, so "acme" becomes "SQL_acme", and it
                    // reuses the tenant's password.
                    tenant.SqlUserName = "SQL_" + tenant.ID;
                    tenant.SqlPassword = tenant.Password;

                    // Clean out tenant's services since the Register method register the tenant
                    // only under master database.
                    tenant.Services.Clear();
                    this.Tenants.Add(tenant);

                    // The tenant's own file is saved before the manager file.
                    this.numberOfRegisteredTenants++;
                    tenant.Save();

                    // Save the global tenant collection anyway
                    TenantManager.Current.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// The local variable is always null, so each call builds a fresh instance with three fixed
        /// domains and only the master tenant.
        /// </summary>
        public static TenantManager GetCurrentTenantManager()
        {
            TenantManager current = null;
            if (current == null)
            {
                current = new TenantManager();
            }

            // The lists are cleared before seeding, so the seed data is the full starting content.
            current.MasterDomains.Clear();
            Domain domain = new Domain();

            domain.ID = "primary.example";
            domain.DomainName = "primary.example";
            current.masterDomains.Add(domain);

            domain = new Domain();
            domain.ID = "secondary.example";
            domain.DomainName = "secondary.example";
            current.masterDomains.Add(domain);

            domain = new Domain();
            domain.ID = "tertiary.example";
            domain.DomainName = "tertiary.example";
            current.masterDomains.Add(domain);

            // The master tenant is what ActiveTenant falls back to, so it must be present for that
            // fallback to return a tenant.
            current.Tenants.Clear();
            Tenant tenant = new Tenant();
            tenant.IsMaster = true;
            tenant.ID = "master";
            current.Tenants.Add(tenant);

            return current;
        }

        /// <summary>
        /// Serializes this instance to TenantManagerFilePath; errors are logged and swallowed, so
        /// callers cannot tell whether the write succeeded.
        /// </summary>
        public void Save()
        {
            FileStream writer = null;
            // Locking on the interned literal "LOCK" serializes writers across all instances in
            // the process.
            lock ("LOCK")
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(TenantManager));
                    string filePath = TenantManager.TenantManagerFilePath;
                    // FileMode.Create overwrites any existing file, replacing its previous
                    // contents.
                    writer = new FileStream(filePath, FileMode.Create);
                    serializer.Serialize(writer, this);
                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("save", ex);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
        }
        #endregion


    }
}
