/*
 * Shows and edits the program's settings: on Load it opens the application and web configuration
 * files, fills the controls from the application file's appSettings, and shows whether the web
 * server is running. On OK the control values are written into the keys of both files, and only if
 * neither save throws are the start page and port stored through Explorer.Settings and the dialog
 * closed with OK. The status label is refreshed on load, on every paint, and after the Stop and
 * Restart buttons. Explorer must be set by the constructor before Load, since every handler reads
 * Settings or WebServer from it.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

#endregion

namespace SylaVan.Explorer.Configurations
{
    internal class ExplorerConfiguration : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbSendExceptionsToSupport;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBoxDatabase;
        private System.Windows.Forms.TextBox tbSDBDatabase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSDBConnection;
        private System.Windows.Forms.CheckBox cbIsSingleDatabase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbSDBUserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown WebServerPort;
        private System.Windows.Forms.Label lblWebServerPort;
        private System.Windows.Forms.TextBox tbSDBPassword;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox tbMDBConnection;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSupportUrl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbRemoteServerUrl;
        private System.Windows.Forms.CheckBox cbUseRemoteWebServer;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnStopWebServer;
        private System.Windows.Forms.Button btnRestartWebServer;
        private System.Windows.Forms.Label lblWebServerStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox tbDefaultStartPage;

        /// <summary>
        /// Supplies Settings (file paths, start page, port) and WebServer to every handler; a null
        /// Explorer makes Load throw.
        /// </summary>
        private Explorer explorer = null;
        public Explorer Explorer
        {
            get { return explorer; }
            set { explorer = value; }
        }


        /// <summary>
        /// Both stay null until Load opens them, and okButton_Click writes them back, so OK before
        /// Load would pass null into SaveConfigFile.
        /// </summary>
        private System.Configuration.Configuration appConfig = null;
        private System.Configuration.Configuration webConfig = null;
        /// <summary>
        /// Set only by SaveConfigFile's catch and cleared at the start of each OK click, so one
        /// click's failure does not block the next.
        /// </summary>
        private bool saveFailed = false;

        public ExplorerConfiguration(Explorer explorer)
        {
            this.Explorer = explorer;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // InitializeComponent has already attached ExplorerConfiguration_Load_1, so both Load
            // handlers run in the order they were added, the empty one first.
            this.Load += new System.EventHandler(ExplorerConfiguration_Load);
        }

        /// <summary>
        /// Only appConfig fills the controls (loadData true); webConfig is opened just so
        /// okButton_Click can write the same keys into it. The Paint handler is attached here,
        /// after the controls are filled, so the status label refreshes on every repaint from then
        /// on.
        /// </summary>
        private void ExplorerConfiguration_Load(object sender, System.EventArgs e)
        {
            // Init Configuration
            appConfig = null;
            webConfig = null;

            // Load File Config
            LoadConfigFile(Explorer.Settings.AppConfigPhysicalPath, ref appConfig, true);
            LoadConfigFile(Explorer.Settings.WebConfigPhysicalPath, ref webConfig, false);

            this.tbDefaultStartPage.Text = Explorer.Settings.DefaultStartPage;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, and
            // the designer sets Maximum to 65000, so a stored port of 65001 or more fails here.
            this.WebServerPort.Value = Explorer.Settings.WebServerPort;

            RefreshWebServerStatus();

            this.Paint += new PaintEventHandler(ExplorerConfiguration_Paint);
        }

        private void ExplorerConfiguration_Paint(object sender, PaintEventArgs e)
        {
            // Refresh Web Server Status
            RefreshWebServerStatus();
        }

        /// <summary>
        /// A missing server reads as Stopped, just like one that exists but reports IsRunning
        /// false.
        /// </summary>
        private void RefreshWebServerStatus()
        {
            // Refresh Web Server Status
            if (Explorer.WebServer != null && Explorer.WebServer.IsRunning)
            {
                lblWebServerStatus.Text = "Running";
            }
            else
            {
                lblWebServerStatus.Text = "Stopped";
            }
        }


        /// <summary>
        /// ExeConfigurationFileMap lets any physical path be opened as if it were an exe's config;
        /// the result goes back through the ref parameter. With loadData, each appSettings key that
        /// matches one of the ten known names is copied into its control, other keys are ignored,
        /// and a known key absent from the file leaves its control at the designer default.
        /// bool.Parse accepts only "true" or "false" (any case, surrounding whitespace allowed) and
        /// throws FormatException otherwise, which stops loading the remaining keys.
        /// </summary>
        private void LoadConfigFile(string fileName, ref Configuration configuration, bool loadData)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = fileName;
            configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

            if( loadData == false)
                return;

            foreach(KeyValueConfigurationElement element in configuration.AppSettings.Settings)
            {
                switch(element.Key)
                {
                    case "SylaVan.Database.Single.Enabled":
                        cbIsSingleDatabase.Checked = bool.Parse(element.Value);
                        break;
                    case "SylaVan.Database.Single.Connection":
                        tbSDBConnection.Text = element.Value;
                        break;
                    case "SylaVan.Database.Single.DBName":
                        tbSDBDatabase.Text = element.Value;
                        break;
                    case "SylaVan.Database.Single.User.ID":
                        tbSDBUserName.Text = element.Value;
                        break;
                    case "SylaVan.Database.Single.User.Password":
                        tbSDBPassword.Text = element.Value;
                        break;
                    case "SylaVan.Database.Multi.Connection":
                        tbMDBConnection.Text = element.Value;
                        break;
                    case "SylaVan.Support.Url":
                        tbSupportUrl.Text = element.Value;
                        break;
                    case "SylaVan.Host.WebServer.Enabled":
                        cbUseRemoteWebServer.Checked = bool.Parse(element.Value);
                        break;
                    case "SylaVan.Host.WebServer.Url":
                        tbRemoteServerUrl.Text = element.Value;
                        break;
                    case "SylaVan.Exceptions.Send.Auto":
                        cbSendExceptionsToSupport.Checked = bool.Parse(element.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Only keys already present in the file are updated; none are added, so a key missing from
        /// a file never gets written. Booleans are stored lower-case, for example a checked box
        /// becomes "true", which bool.Parse reads back on the next load. The same control values go
        /// into every file passed in, so both files receive what was loaded from the application
        /// file.
        /// </summary>
        private void SaveConfigFile(ref Configuration configuration)
        {
            foreach(KeyValueConfigurationElement element in configuration.AppSettings.Settings)
            {
                switch(element.Key)
                {
                    case "SylaVan.Database.Single.Enabled":
                        element.Value = cbIsSingleDatabase.Checked.ToString().ToLower();
                        break;
                    case "SylaVan.Database.Single.Connection":
                        element.Value = tbSDBConnection.Text;
                        break;
                    case "SylaVan.Database.Single.DBName":
                        element.Value = tbSDBDatabase.Text;
                        break;
                    case "SylaVan.Database.Single.User.ID":
                        element.Value = tbSDBUserName.Text;
                        break;
                    case "SylaVan.Database.Single.User.Password":
                        element.Value = tbSDBPassword.Text;
                        break;
                    case "SylaVan.Database.Multi.Connection":
                        element.Value = tbMDBConnection.Text;
                        break;
                    case "SylaVan.Support.Url":
                        element.Value = tbSupportUrl.Text;
                        break;
                    case "SylaVan.Host.WebServer.Enabled":
                        element.Value = cbUseRemoteWebServer.Checked.ToString().ToLower();
                        break;
                    case "SylaVan.Host.WebServer.Url":
                        element.Value = tbRemoteServerUrl.Text;
                        break;
                    case "SylaVan.Exceptions.Send.Auto":
                        element.Value = cbSendExceptionsToSupport.Checked.ToString().ToLower();
                        break;
                }
            }

            try
            {
                configuration.Save();
                // Drops the cached appSettings section so later ConfigurationManager.AppSettings
                // reads come from disk rather than the values cached at startup.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (System.Exception exception)
            {
                // A failed save shows the message and is recorded so that okButton_Click does not
                // report success or close.
                saveFailed = true;
                MessageBox.Show(exception.Message);
            }
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
            saveFailed = false;

            // The web file is saved even when this one failed; each failure shows its own message
            // box.
            SaveConfigFile(ref appConfig);

            SaveConfigFile(ref webConfig);

            // When either save threw, the dialog stays open and the Settings values below are not
            // written, though the other file may already have been saved.
            if (saveFailed)
                return;

            // These two values go through Explorer.Settings sections rather than appSettings; the
            // port is stored as the decimal's text, for example 8080 becomes "8080".
            Explorer.Settings.SaveSectionSetting("Browser", "DefaultStartPage", this.tbDefaultStartPage.Text.ToString());
            Explorer.Settings.SaveSectionSetting("WebServer", "Port", WebServerPort.Value.ToString());
                
            // Gives a caller of ShowDialog the OK result; the message box appears before the form
            // closes.
            DialogResult = DialogResult.OK;

            MessageBox.Show("Settings Saved. Please Restart SylaVan Explorer to apply new settings.");
            this.Close();
        }

        private void btnChangeWebServerPhysicalPath_Click(object sender, System.EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = Explorer.Settings.WebServerPhysicalPath;

            folderBrowserDialog1.ShowDialog();
        }

        /// <summary>
        /// cancelButton carries DialogResult.Cancel and is the form's CancelButton, so Escape also
        /// lands here; nothing is saved.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Restart is Stop followed by Start on the same instance; with no server, nothing happens
        /// and the label is left unchanged.
        /// </summary>
        private void btnRestartWebServer_Click(object sender, System.EventArgs e)
        {
            if (Explorer.WebServer != null)
            {
                Explorer.WebServer.Stop();
                Explorer.WebServer.Start();
                RefreshWebServerStatus();
            }

        }

        private void btnStopWebServer_Click(object sender, System.EventArgs e)
        {
            if (Explorer.WebServer != null)
            {
                Explorer.WebServer.Stop();
                RefreshWebServerStatus();
            }
        }

        private void ExplorerConfiguration_Load_1(object sender, System.EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplorerConfiguration));
            this.tbSDBPassword = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSupportUrl = new System.Windows.Forms.TextBox();
            this.cbSendExceptionsToSupport = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbUseRemoteWebServer = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRemoteServerUrl = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblWebServerStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnStopWebServer = new System.Windows.Forms.Button();
            this.btnRestartWebServer = new System.Windows.Forms.Button();
            this.WebServerPort = new System.Windows.Forms.NumericUpDown();
            this.lblWebServerPort = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxDatabase = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbMDBConnection = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbSDBConnection = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSDBUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSDBDatabase = new System.Windows.Forms.TextBox();
            this.cbIsSingleDatabase = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbDefaultStartPage = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebServerPort)).BeginInit();
            this.groupBoxDatabase.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSDBPassword
            // 
            resources.ApplyResources(this.tbSDBPassword, "tbSDBPassword");
            this.tbSDBPassword.Name = "tbSDBPassword";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbSupportUrl);
            this.groupBox2.Controls.Add(this.cbSendExceptionsToSupport);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbSupportUrl
            // 
            resources.ApplyResources(this.tbSupportUrl, "tbSupportUrl");
            this.tbSupportUrl.Name = "tbSupportUrl";
            // 
            // cbSendExceptionsToSupport
            // 
            resources.ApplyResources(this.cbSendExceptionsToSupport, "cbSendExceptionsToSupport");
            this.cbSendExceptionsToSupport.Name = "cbSendExceptionsToSupport";
            this.cbSendExceptionsToSupport.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "APPLICATION");
            this.imageList1.Images.SetKeyName(1, "APPLICATION_SELECTED");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbUseRemoteWebServer);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbUseRemoteWebServer
            // 
            resources.ApplyResources(this.cbUseRemoteWebServer, "cbUseRemoteWebServer");
            this.cbUseRemoteWebServer.Name = "cbUseRemoteWebServer";
            this.cbUseRemoteWebServer.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.tbRemoteServerUrl);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbRemoteServerUrl
            // 
            resources.ApplyResources(this.tbRemoteServerUrl, "tbRemoteServerUrl");
            this.tbRemoteServerUrl.Name = "tbRemoteServerUrl";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblWebServerStatus);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.btnStopWebServer);
            this.groupBox4.Controls.Add(this.btnRestartWebServer);
            this.groupBox4.Controls.Add(this.WebServerPort);
            this.groupBox4.Controls.Add(this.lblWebServerPort);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lblWebServerStatus
            // 
            resources.ApplyResources(this.lblWebServerStatus, "lblWebServerStatus");
            this.lblWebServerStatus.Name = "lblWebServerStatus";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // btnStopWebServer
            // 
            resources.ApplyResources(this.btnStopWebServer, "btnStopWebServer");
            this.btnStopWebServer.Name = "btnStopWebServer";
            this.btnStopWebServer.UseVisualStyleBackColor = true;
            this.btnStopWebServer.Click += new System.EventHandler(this.btnStopWebServer_Click);
            // 
            // btnRestartWebServer
            // 
            resources.ApplyResources(this.btnRestartWebServer, "btnRestartWebServer");
            this.btnRestartWebServer.Name = "btnRestartWebServer";
            this.btnRestartWebServer.UseVisualStyleBackColor = true;
            this.btnRestartWebServer.Click += new System.EventHandler(this.btnRestartWebServer_Click);
            // 
            // WebServerPort
            // 
            resources.ApplyResources(this.WebServerPort, "WebServerPort");
            this.WebServerPort.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.WebServerPort.Name = "WebServerPort";
            this.WebServerPort.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            // 
            // lblWebServerPort
            // 
            resources.ApplyResources(this.lblWebServerPort, "lblWebServerPort");
            this.lblWebServerPort.Name = "lblWebServerPort";
            // 
            // groupBoxDatabase
            // 
            this.groupBoxDatabase.Controls.Add(this.groupBox6);
            this.groupBoxDatabase.Controls.Add(this.groupBox5);
            this.groupBoxDatabase.Controls.Add(this.cbIsSingleDatabase);
            resources.ApplyResources(this.groupBoxDatabase, "groupBoxDatabase");
            this.groupBoxDatabase.Name = "groupBoxDatabase";
            this.groupBoxDatabase.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbMDBConnection);
            this.groupBox6.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // tbMDBConnection
            // 
            resources.ApplyResources(this.tbMDBConnection, "tbMDBConnection");
            this.tbMDBConnection.Name = "tbMDBConnection";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbSDBPassword);
            this.groupBox5.Controls.Add(this.tbSDBConnection);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.tbSDBUserName);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.tbSDBDatabase);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // tbSDBConnection
            // 
            resources.ApplyResources(this.tbSDBConnection, "tbSDBConnection");
            this.tbSDBConnection.Name = "tbSDBConnection";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbSDBUserName
            // 
            resources.ApplyResources(this.tbSDBUserName, "tbSDBUserName");
            this.tbSDBUserName.Name = "tbSDBUserName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbSDBDatabase
            // 
            resources.ApplyResources(this.tbSDBDatabase, "tbSDBDatabase");
            this.tbSDBDatabase.Name = "tbSDBDatabase";
            // 
            // cbIsSingleDatabase
            // 
            resources.ApplyResources(this.cbIsSingleDatabase, "cbIsSingleDatabase");
            this.cbIsSingleDatabase.Name = "cbIsSingleDatabase";
            this.cbIsSingleDatabase.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbDefaultStartPage);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // tbDefaultStartPage
            // 
            resources.ApplyResources(this.tbDefaultStartPage, "tbDefaultStartPage");
            this.tbDefaultStartPage.Name = "tbDefaultStartPage";
            // 
            // ExplorerConfiguration
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBoxDatabase);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "ExplorerConfiguration";
            this.Load += new System.EventHandler(this.ExplorerConfiguration_Load_1);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebServerPort)).EndInit();
            this.groupBoxDatabase.ResumeLayout(false);
            this.groupBoxDatabase.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
