using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Tenants
{
    /// <summary>
    /// A tenant of a multi-tenant installation: its own folder and web path, its services and its
    /// logins. Kept by TenantManager in Tenants\TenantManager.xml; Save writes the tenant's own
    /// file Tenants\&lt;ID&gt;.xml. The master tenant lives at the site root.
    /// </summary>
    [Serializable]
    public class Tenant
    {
        #region Constructor

        public Tenant()
        {
        }

        #endregion

        #region Properties

        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public bool IsMaster
        {
            get { return this.isMaster; }
            set { this.isMaster = value; }
        }

        public bool IsLive
        {
            get { return this.isLive; }
            set { this.isLive = value; }
        }

        /// <summary>
        /// Physical folder of the tenant, with a trailing separator (the site folder for the
        /// master tenant or when not set).
        /// </summary>
        public string BasePath
        {
            get
            {
                if (string.IsNullOrEmpty(this.basePath))
                {
                    return SystemManager.RawPhysicalWebPath;
                }
                return this.basePath;
            }
            set { this.basePath = value; }
        }

        /// <summary>
        /// Web path of the tenant (the site's path for the master tenant or when not set).
        /// </summary>
        public string WebPath
        {
            get
            {
                if (string.IsNullOrEmpty(this.webPath))
                {
                    return SystemManager.RawWebPath;
                }
                return this.webPath;
            }
            set { this.webPath = value; }
        }

        public List<TenantService> Services
        {
            get { return this.services; }
            set { this.services = value; }
        }

        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }

        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        public string SqlUserName
        {
            get { return this.sqlUserName; }
            set { this.sqlUserName = value; }
        }

        public string SqlPassword
        {
            get { return this.sqlPassword; }
            set { this.sqlPassword = value; }
        }

        public DateTime CreationDate
        {
            get { return this.creationDate; }
            set { this.creationDate = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes the tenant to Tenants\&lt;ID&gt;.xml (XmlSerializer); failures are logged.
        /// </summary>
        public void Save()
        {
            try
            {
                string dir = Path.Combine(SystemManager.RawPhysicalWebPath, "Tenants");
                Directory.CreateDirectory(dir);
                using (FileStream writer = new FileStream(Path.Combine(dir, this.id + ".xml"), FileMode.Create))
                {
                    new XmlSerializer(typeof(Tenant)).Serialize(writer, this);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Tenant.Save " + this.id, ex);
            }
        }

        #endregion

        #region Fields

        private string id = null;
        private bool isMaster = false;
        private bool isLive = false;
        private string basePath = null;
        private string webPath = null;
        private List<TenantService> services = new List<TenantService>();
        private string userName = null;
        private string password = null;
        private string sqlUserName = null;
        private string sqlPassword = null;
        private DateTime creationDate = DateTime.Now;

        #endregion
    }
}
