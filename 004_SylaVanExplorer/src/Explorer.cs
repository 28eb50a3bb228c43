using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SylaVan.Core.Servers;
using SylaVan.Explorer.Configurations;
using SylaVan.Helpers;

namespace SylaVan.Explorer
{
    /// <summary>
    /// The main window of the Explorer, the MDI parent of its browser and designer windows. When it is
    /// shown it starts the local web server (unless a remote one is set), checks the database (the
    /// first-time scripts, the SQL Server dialog when it can't connect), shows the licence check and
    /// opens a browser window on the start page.
    /// </summary>
    public class Explorer : Form
    {
        private static WebServer webServer = null;

        private Settings settings;
        private ExplorerManager explorerManager;
        private List<string> sqlInstances = null;

        private MenuStrip menuMain;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuNewWindow;
        private ToolStripMenuItem menuExit;
        private ToolStripMenuItem menuTools;
        private ToolStripMenuItem menuConfiguration;
        private ToolStripMenuItem menuLicense;
        private ToolStripMenuItem menuSqlServer;
        private ToolStripMenuItem menuWindow;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuSendToSupport;
        private StatusStrip statusMain;
        private ToolStripStatusLabel lblWebServer;

        public Explorer()
        {
            this.settings = new Settings(this);
            this.explorerManager = new ExplorerManager(this);
            this.InitializeComponent();
            this.Shown += new EventHandler(Explorer_Shown);
            this.FormClosed += new FormClosedEventHandler(Explorer_FormClosed);
        }

        #region Properties
        internal Settings Settings
        {
            get { return this.settings; }
        }

        public ExplorerManager ExplorerManager
        {
            get { return this.explorerManager; }
        }

        /// <summary>
        /// The web server the Explorer runs on this machine; null while it runs none (a remote web
        /// server is set, appSetting SylaVan.Host.WebServer.Enabled).
        /// </summary>
        public static WebServer WebServer
        {
            get { return webServer; }
        }

        /// <summary>
        /// The SQL Server instances installed on this machine (their service names).
        /// </summary>
        public List<string> SqlInstances
        {
            get
            {
                if (this.sqlInstances == null)
                {
                    this.sqlInstances = SqlHelper.GetSQLInstances();
                }
                return this.sqlInstances;
            }
        }
        #endregion

        #region Start
        private void Explorer_Shown(object sender, EventArgs e)
        {
            this.StartWebServer();
            this.CheckDatabase();
            if (this.Settings.ShowLicenseCheck)
            {
                this.ShowDialogOfExplorer(new LicenseCheck(this));
            }
            this.ExplorerManager.NewWindow();
        }

        /// <summary>
        /// Serves the web site (the install folder) on the configured port at the root, unless a remote
        /// web server is set.
        /// </summary>
        private void StartWebServer()
        {
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Host.WebServer.Enabled"]))
            {
                this.lblWebServer.Text = "Web server: " + this.Settings.WebPath;
                return;
            }
            int port = this.Settings.WebServerPort;
            if (!WebServer.IsLocalPortAvailable(port))
            {
                MessageBox.Show(this, "The web server port " + port + " is in use. Change it in Tools, Configuration.", this.Settings.ProductName);
                this.lblWebServer.Text = "Web server: stopped";
                return;
            }
            webServer = new WebServer(port, "/", this.Settings.WebServerPhysicalPath, this.Settings.WebServerLogRequests);
            webServer.Start();
            this.lblWebServer.Text = "Web server: " + webServer.RootUrl;
        }

        /// <summary>
        /// Runs the first-time scripts when the settings ask for them; when the system database can't
        /// be reached even after restarting the SQL Server instances, shows the SQL Server dialog.
        /// </summary>
        private void CheckDatabase()
        {
            if (this.Settings.FirstTime)
            {
                SqlServerManager.RunFirstTime(this);
            }
            if (!this.CanConnect() && !SqlServerManager.RestartSQLServer(this))
            {
                this.ShowDialogOfExplorer(new SqlServerManager(this, null));
            }
        }

        /// <summary>
        /// Shows a dialog of the main window. The licence and SQL Server dialogs may close the main window
        /// (their Exit buttons, a saved key); closed from inside the dialog's message loop, Mono's message
        /// loop of the main window never ends, so the program ends here (the window has stopped the web
        /// server when it closed).
        /// </summary>
        private void ShowDialogOfExplorer(Form dialog)
        {
            using (dialog)
            {
                dialog.ShowDialog(this);
            }
            if (this.IsDisposed)
            {
                Environment.Exit(0);
            }
        }

        private bool CanConnect()
        {
            try
            {
                using (SqlConnection connection = this.ExplorerManager.SysDefaultConnection)
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("explorer connect", ex);
                return false;
            }
        }
        #endregion

        #region Commands
        public void CloseExplorer()
        {
            this.Close();
        }

        /// <summary>
        /// Sends the page of the active browser window (if any) to the support.
        /// </summary>
        public void SentToSupport()
        {
            SylaVan.Explorer.Browser.WindowBrowser window = this.ActiveMdiChild as SylaVan.Explorer.Browser.WindowBrowser;
            if (window != null)
            {
                window.SentToSupport();
            }
            else
            {
                this.ExplorerManager.SentToSupport(null, string.Empty);
            }
        }

        private void Explorer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (webServer != null)
            {
                webServer.Stop();
                webServer = null;
            }
        }

        private void menuNewWindow_Click(object sender, EventArgs e)
        {
            this.ExplorerManager.NewWindow();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.CloseExplorer();
        }

        private void menuConfiguration_Click(object sender, EventArgs e)
        {
            this.ShowDialogOfExplorer(new ExplorerConfiguration(this));
        }

        private void menuLicense_Click(object sender, EventArgs e)
        {
            this.ShowDialogOfExplorer(new LicenseCheck(this));
        }

        private void menuSqlServer_Click(object sender, EventArgs e)
        {
            this.ShowDialogOfExplorer(new SqlServerManager(this, null));
        }

        private void menuSendToSupport_Click(object sender, EventArgs e)
        {
            this.SentToSupport();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.menuFile = new ToolStripMenuItem();
            this.menuNewWindow = new ToolStripMenuItem();
            this.menuExit = new ToolStripMenuItem();
            this.menuTools = new ToolStripMenuItem();
            this.menuConfiguration = new ToolStripMenuItem();
            this.menuLicense = new ToolStripMenuItem();
            this.menuSqlServer = new ToolStripMenuItem();
            this.menuWindow = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuSendToSupport = new ToolStripMenuItem();
            this.statusMain = new StatusStrip();
            this.lblWebServer = new ToolStripStatusLabel();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.SuspendLayout();
            //
            // menuMain
            //
            this.menuMain.Items.AddRange(new ToolStripItem[] { this.menuFile, this.menuTools, this.menuWindow, this.menuHelp });
            this.menuMain.MdiWindowListItem = this.menuWindow;
            this.menuMain.Name = "menuMain";
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] { this.menuNewWindow, new ToolStripSeparator(), this.menuExit });
            this.menuFile.Text = "&File";
            this.menuNewWindow.Text = "&New Browser Window";
            this.menuNewWindow.ShortcutKeys = Keys.Control | Keys.N;
            this.menuNewWindow.Click += new EventHandler(this.menuNewWindow_Click);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            this.menuTools.DropDownItems.AddRange(new ToolStripItem[] { this.menuConfiguration, this.menuLicense, this.menuSqlServer });
            this.menuTools.Text = "&Tools";
            this.menuConfiguration.Text = "&Configuration...";
            this.menuConfiguration.Click += new EventHandler(this.menuConfiguration_Click);
            this.menuLicense.Text = "&License...";
            this.menuLicense.Click += new EventHandler(this.menuLicense_Click);
            this.menuSqlServer.Text = "&SQL Server...";
            this.menuSqlServer.Click += new EventHandler(this.menuSqlServer_Click);
            this.menuWindow.Text = "&Window";
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.menuSendToSupport });
            this.menuHelp.Text = "&Help";
            this.menuSendToSupport.Text = "Send Page to &Support";
            this.menuSendToSupport.Click += new EventHandler(this.menuSendToSupport_Click);
            //
            // statusMain
            //
            this.statusMain.Items.AddRange(new ToolStripItem[] { this.lblWebServer });
            this.statusMain.Name = "statusMain";
            this.statusMain.Visible = this.Settings.ShowStatus;
            this.lblWebServer.Text = "Web server: stopped";
            //
            // Explorer
            //
            this.ClientSize = new Size(1200, 860);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "Explorer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = this.Settings.ExplorerHeaderText;
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
