using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using SylaVan.Core.Applications;
using SylaVan.Core.P2P;
using SylaVan.Core.Tenants;
using SylaVan.Explorer.Browser;
using SylaVan.Explorer.Configurations;
using SylaVan.Helpers;
using Peer = SylaVan.Explorer.Configurations.Peer;

namespace SylaVan.Explorer
{
    /// <summary>
    /// What the windows of the Explorer share: the connection to the system database, the local peer
    /// (its favorites, kept in the peer file beside the program), the licence key of the web site,
    /// new browser windows and the messages to the support.
    /// </summary>
    public class ExplorerManager
    {
        private Explorer explorer;
        private Peer peer;

        public ExplorerManager(Explorer explorer)
        {
            this.explorer = explorer;
        }

        internal Settings Settings
        {
            get { return this.explorer.Settings; }
        }

        /// <summary>
        /// A new (closed) connection to the system database: the server of the configured connection
        /// (appSetting SylaVan.Database.Multi.Connection, or the single database's settings when
        /// SylaVan.Database.Single.Enabled) and the system database of this version.
        /// </summary>
        public SqlConnection SysDefaultConnection
        {
            get
            {
                SqlConnectionStringBuilder builder;
                string single = ConfigurationManager.AppSettings["SylaVan.Database.Single.Enabled"];
                if (single != null && bool.Parse(single))
                {
                    builder = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Single.Connection"]);
                    builder.UserID = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.ID"];
                    builder.Password = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.Password"];
                    builder.InitialCatalog = ConfigurationManager.AppSettings["SylaVan.Database.Single.DBName"];
                }
                else
                {
                    builder = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]);
                    builder.InitialCatalog = "SylaVan_Sys_" + SystemManager.ProductVersion.Replace(".", "_");
                }
                return new SqlConnection(builder.ConnectionString);
            }
        }

        #region Peer
        /// <summary>
        /// The local peer; null until LoadPeer.
        /// </summary>
        public Peer Peer
        {
            get { return this.peer; }
        }

        /// <summary>
        /// Reads the peer from the peer file; without one (or when it can't be read) the peer is made
        /// from the Peer section of the settings, with no favorites.
        /// </summary>
        public void LoadPeer()
        {
            Peer loaded = null;
            string path = this.Settings.PeerDataFilePath;
            if (File.Exists(path))
            {
                try
                {
                    using (FileStream stream = File.OpenRead(path))
                    {
                        loaded = (Peer)new XmlSerializer(typeof(Peer)).Deserialize(stream);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("load peer", ex);
                }
            }
            if (loaded == null)
            {
                loaded = new Peer();
                loaded.Puid = "P" + SystemManager.MacAddress;
                loaded.Name = this.Settings.PeerName;
                loaded.Email = this.Settings.PeerEmail;
                loaded.Contacts = this.Settings.PeerContacts;
                loaded.Comments = this.Settings.PeerComments;
            }
            if (loaded.Favorites == null)
            {
                loaded.Favorites = new List<Favorite>();
            }
            this.peer = loaded;
        }

        /// <summary>
        /// Writes the peer, with its favorites, to the peer file.
        /// </summary>
        public void SavePeer(Peer peer)
        {
            this.peer = peer;
            try
            {
                using (FileStream stream = File.Create(this.Settings.PeerDataFilePath))
                {
                    new XmlSerializer(typeof(Peer)).Serialize(stream, peer);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("save peer", ex);
                MessageBox.Show("Cannot save the peer data because of " + ex.Message);
            }
        }
        #endregion

        #region License
        /// <summary>
        /// The licence key installed in the web site's configuration (appSetting SylaVan.Core.LicenseKey
        /// of its web.config); empty when none is installed.
        /// </summary>
        public string LicenseKey
        {
            get
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = this.Settings.WebConfigPhysicalPath;
                System.Configuration.Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                KeyValueConfigurationElement key = c.AppSettings.Settings[SylaVan.Core.Configuration.Core.KeyLicenseKey];
                return key != null ? key.Value : string.Empty;
            }
        }

        /// <summary>
        /// Whether the installed key is a standard or a SaaS provider key.
        /// </summary>
        public bool IsLicenseValid
        {
            get
            {
                string key = this.LicenseKey;
                TenantManager tm = new TenantManager();
                return tm.IsK1Valid(key) || tm.IsK2Valid(key);
            }
        }
        #endregion

        #region Windows and support
        /// <summary>
        /// Opens a new browser window inside the main window (it shows the start page).
        /// </summary>
        public WindowBrowser NewWindow()
        {
            WindowBrowser window = new WindowBrowser(this.explorer);
            window.MdiParent = this.explorer;
            window.WindowState = FormWindowState.Maximized;
            window.Show();
            return window;
        }

        /// <summary>
        /// Sends the page (its address and title, as the browser window gives them) to the support.
        /// </summary>
        public void SentToSupport(WindowBrowser window, string pageInfo)
        {
            SystemManager.SentToSupport("Explorer", pageInfo, null);
            MessageBox.Show("The page was sent to the support.", this.Settings.ProductName);
        }

        /// <summary>
        /// Sends the page (its address and title) to the support as rated by the user.
        /// </summary>
        public void RatePage(WindowBrowser window, string pageInfo)
        {
            SystemManager.SentToSupport("Explorer.Rate", pageInfo, null);
            MessageBox.Show("Thank you for rating this page.", this.Settings.ProductName);
        }
        #endregion
    }
}
