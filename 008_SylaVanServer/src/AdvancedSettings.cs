/*
 * Lets the user edit the web server port, the database connection string and the automatic
 * exception-sending flag stored in config files under an install folder. The constructor reads all
 * three from the bin config, logs each step to a text file in the install folder, and reports any
 * failure in a message box. It also keeps the port it read, so Save can accept an unchanged port
 * without checking it. Save checks the port first. It then writes the connection string and the
 * flag to both the bin config and web.config, and writes the port only to the bin config's
 * PeerServer section.
 */
using System;
using System.Windows.Forms;
using SylaVan.Core.Servers;
using System.Configuration;
using System.Xml;
using System.IO;

namespace SylaVan.Server
{
    public partial class AdvancedSettings : Form
    {
        /// <summary>
        /// Root install folder; the config files live at bin\SylaVan.Explorer.exe.config and
        /// web.config beneath it.
        /// </summary>
        string installDir = null;

        /// <summary>
        /// Port read from the config file when the form opened.
        /// </summary>
        string loadedPort = null;

        /// <summary>
        /// installDir is stored first because the log path and both config paths are built by
        /// appending backslash-prefixed parts to it.
        /// </summary>
        public AdvancedSettings(string installDir)
        {
            this.installDir = installDir;

            // Must run before the loading code below, which fills the text boxes and checkbox that
            // this call creates.
            InitializeComponent();

            string initlogpath = this.installDir + @"\install_log_as_init.txt";
            // CreateText overwrites the log each time the form is built, and it is outside the
            // try, so an unwritable install folder throws out of the constructor.
            StreamWriter w = File.CreateText(initlogpath);

            try
            {
                // load configuration from section
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = this.installDir + @"\bin\SylaVan.Explorer.exe.config";
                w.WriteLine(DateTime.Now.ToString()+": Trying to read config from " + map.ExeConfigFilename);
                // With ConfigurationUserLevel.None only the mapped file is read, not any per-user
                // file.
                Configuration peerConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                if (peerConfig != null)
                {
                    w.WriteLine(DateTime.Now.ToString()+": read config from " + map.ExeConfigFilename);
                    //Loads Web Server Port
                    ConfigurationSection peerServerSection = peerConfig.GetSection("SylaVan/PeerServer");
                    // If Port is missing, the text box stays empty and loadedPort stays null, so
                    // Save will treat the port as not available.
                    string port = SylaVan.Core.Configuration.Master.GetValueFromSection(peerServerSection, "Port");
                    w.WriteLine(DateTime.Now.ToString()+": Trying to load web server port");
                    if (port != null)
                    {
                        this.tbWebServerPort.Text=port;
                        // Remembering the original lets btnSave_Click accept this exact text
                        // without probing the port.
                        this.loadedPort = port;
                        w.WriteLine(DateTime.Now.ToString()+": Web server port is "+port);
                    }
                    w.WriteLine(DateTime.Now.ToString()+": Trying to load connection string");
                    // A missing key leaves the designer's empty text, and saving then writes that
                    // empty text back to any file that has the key.
                    if (peerConfig.AppSettings.Settings["SylaVan.Database.Multi.Connection"] != null)
                    {
                        this.tbConnectionString.Text = peerConfig.AppSettings.Settings["SylaVan.Database.Multi.Connection"].Value;
                        w.WriteLine(DateTime.Now.ToString()+": Connection string loaded");
                    }
                    w.WriteLine(DateTime.Now.ToString()+": Trying to load send exceptions to support");
                    if (peerConfig.AppSettings.Settings["SylaVan.Exceptions.Send.Auto"] != null)
                    {
                        // bool.Parse accepts only "true" or "false" in any case; anything else
                        // throws into the catch below. When the key is missing, the checkbox keeps
                        // its designer default of checked.
                        this.cbSendExceptionsToSupport.Checked = bool.Parse(peerConfig.AppSettings.Settings["SylaVan.Exceptions.Send.Auto"].Value);
                        w.WriteLine(DateTime.Now.ToString()+": send exceptions to support is " + this.cbSendExceptionsToSupport.Checked.ToString());
                    }
                    w.WriteLine(DateTime.Now.ToString()+": Loaded Settings");
                    this.BringToFront();
                    this.Focus();
                    this.Activate();
                }
            }
            catch (Exception ex)
            {
                // Fields loaded before the error keep their values, and the form is still created.
                w.WriteLine(DateTime.Now.ToString()+": Errors found. Exception: "+ex.ToString());
                MessageBox.Show("Cannot load settings because of " + ex.ToString(), "SylaVan - Advanced Settings");
            }
            // The catch handles every exception, so the log is closed after both success and
            // failure.
            w.Close();
        }

        /// <summary>
        /// Updates the connection string key in the bin config and in web.config. A file without
        /// the key gets no new entry, but it is still saved.
        /// </summary>
        private void SaveConnectionString()
        {
            string sylaVanExplorerConfigFile = installDir + @"\bin\SylaVan.Explorer.exe.config";

            string webConfigFile = installDir + @"\web.config";


            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = sylaVanExplorerConfigFile;
            Configuration sylaVanExplorerConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            // Only an existing key whose name matches exactly is changed; all other settings are
            // left as they are.
            foreach (KeyValueConfigurationElement item in sylaVanExplorerConfig.AppSettings.Settings)
            {
                switch (item.Key)
                {
                    case "SylaVan.Database.Multi.Connection":
                        item.Value = this.tbConnectionString.Text;
                        break;
                }
            }
            sylaVanExplorerConfig.Save();


            map = new ExeConfigurationFileMap();
            // web.config is not an exe config, but mapping it as ExeConfigFilename lets the same
            // API open it.
            map.ExeConfigFilename = webConfigFile;
            Configuration webConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            foreach (KeyValueConfigurationElement item in webConfig.AppSettings.Settings)
            {
                switch (item.Key)
                {
                    case "SylaVan.Database.Multi.Connection":
                        item.Value = this.tbConnectionString.Text;
                        break;
                }
            }
            webConfig.Save();
        }

        /// <summary>
        /// Same two-file pattern as SaveConnectionString, for the exception-sending flag.
        /// </summary>
        private void SaveSendExceptionsToSupport()
        {
            string sylaVanExplorerConfigFile = installDir + @"\bin\SylaVan.Explorer.exe.config";

            string webConfigFile = installDir + @"\web.config";


            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = sylaVanExplorerConfigFile;
            Configuration sylaVanExplorerConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            foreach (KeyValueConfigurationElement item in sylaVanExplorerConfig.AppSettings.Settings)
            {
                switch (item.Key)
                {
                    case "SylaVan.Exceptions.Send.Auto":
                        // Checked.ToString() gives "True" or "False". Lowercasing stores "true" or
                        // "false", which the constructor's bool.Parse reads back.
                        item.Value = this.cbSendExceptionsToSupport.Checked.ToString().ToLower();
                        break;
                }
            }
            sylaVanExplorerConfig.Save();


            map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = webConfigFile;
            Configuration webConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            foreach (KeyValueConfigurationElement item in webConfig.AppSettings.Settings)
            {
                switch (item.Key)
                {
                    case "SylaVan.Exceptions.Send.Auto":
                        item.Value = this.cbSendExceptionsToSupport.Checked.ToString().ToLower();
                        break;
                }
            }
            webConfig.Save();
        }

        /// <summary>
        /// Port is an attribute on the SylaVan/PeerServer section, so it is changed through the
        /// section's raw XML and not through AppSettings.
        /// </summary>
        private void SaveWebServerPort()
        {
            // Only the bin config holds the port; web.config is not touched here.
            string sylaVanExplorerConfigFile = installDir + @"\bin\SylaVan.Explorer.exe.config";
            // open the explorer config and its peer server section
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = sylaVanExplorerConfigFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            ConfigurationSectionGroup sectionGroup = config.GetSectionGroup("SylaVan");
            // Throws when the SylaVan group or the PeerServer section is missing, and the error
            // reaches the Save handler.
            ConfigurationSection peerServerSection = sectionGroup.Sections["PeerServer"];
            // GetRawXml returns the section element as written in the file, attributes included.
            string peerServerSectionXml = peerServerSection.SectionInformation.GetRawXml();

            // load it as an XmlDocument
            XmlDocument peerServerSectionDoc = new XmlDocument();
            peerServerSectionDoc.LoadXml(peerServerSectionXml);

            // edit it with the new setting
            peerServerSectionDoc.DocumentElement.Attributes["Port"].Value = this.tbWebServerPort.Text;
            // Replaces the whole section with the edited XML, so other attributes in the element
            // are kept as loaded.
            peerServerSection.SectionInformation.SetRawXml(peerServerSectionDoc.OuterXml);

            // save it back to disk
            config.Save(ConfigurationSaveMode.Minimal, true);
        }

        /// <summary>
        /// Nothing is saved unless the port is given and either unchanged or free; an empty port
        /// is reported as not available.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The port parsing and all three saves share this try, so any failure ends up in one
            // message.
            try
            {
                bool portIsAvailable = false;
                // An empty port skips the check and leaves portIsAvailable false, so the "not
                // available" message is shown.
                if (this.tbWebServerPort.Text != string.Empty)
                {
                    // Example: loaded "8024" and text "8024" is true with no probe; text "8080"
                    // calls IsLocalPortAvailable(8080). Non-numeric text makes int.Parse throw a
                    // FormatException, which reaches the catch.
                    portIsAvailable = this.tbWebServerPort.Text == this.loadedPort || SylaVan.Core.Servers.PeerServer.IsLocalPortAvailable(int.Parse(this.tbWebServerPort.Text));
                }
                // Saves run in order: connection string, port, then flag. If the port save throws,
                // the connection string is already on disk and the flag is not written. The form
                // closes only if all three succeed.
                if (portIsAvailable == true)
                {
                    // update SQL Server Connection string
                    SaveConnectionString();
                    //Update Web Server port
                    SaveWebServerPort();
                    //Update Send Exceptions Settings
                    SaveSendExceptionsToSupport();
                    //Close 
                    Close();
                }
                else
                {
                    MessageBox.Show("The port " + this.tbWebServerPort.Text + " is not available. Please selecte another one", "SylaVan - Advanced Settings");
                }
            }
            catch (Exception ex)
            {
                // The form stays open after a failed save, so the user can correct the values and
                // try again.
                MessageBox.Show("Cannot save settings because of " + ex.ToString(), "SylaVan - Advanced Settings");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; edits made in the form are discarded.
            Close();
        }

        /// <summary>
        /// This handler and the two below are empty but are wired in InitializeComponent; removing
        /// one means removing its subscription there too.
        /// </summary>
        private void AdvancedSettings_Load(object sender, EventArgs e)
        {

        }

        private void cbSendExceptionsToSupport_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tbWebServerPort_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
