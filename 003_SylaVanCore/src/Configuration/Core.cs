using System;
using System.Configuration;
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// The platform's core settings, read from the web site's appSettings
    /// (keys "SylaVan.Core.*"). Missing keys give the defaults below.
    /// </summary>
    public static class Core
    {
        #region Keys

        public const string KeyDefaultAppGUID = "SylaVan.Core.DefaultAppGUID";
        public const string KeyDefaultAppID = "SylaVan.Core.DefaultAppID";
        public const string KeyLicenseKey = "SylaVan.Core.LicenseKey";
        public const string KeyProductName = "SylaVan.Core.ProductName";
        public const string KeyStartUrl = "SylaVan.Core.StartUrl";
        public const string KeyEnableAccountViewCustomizations = "SylaVan.Core.EnableAccountViewCustomizations";

        #endregion

        #region Static properties

        /// <summary>
        /// Guid of the application loaded when none is asked for or the asked one is not found.
        /// </summary>
        public static Guid DefaultAppGUID
        {
            get
            {
                string value = ConfigurationManager.AppSettings[KeyDefaultAppGUID];
                Guid guid;
                if (value != null && Guid.TryParse(value, out guid))
                {
                    return guid;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// ID of the default application (0, the root application, when not set).
        /// </summary>
        public static int DefaultAppID
        {
            get
            {
                int id;
                if (int.TryParse(ConfigurationManager.AppSettings[KeyDefaultAppID], out id))
                {
                    return id;
                }
                return SylaVan.Core.Applications.Constants.RootApplicationID;
            }
        }

        /// <summary>
        /// The installed licence key, empty when none is installed.
        /// </summary>
        public static string LicenseKey
        {
            get { return ConfigurationManager.AppSettings[KeyLicenseKey] ?? string.Empty; }
        }

        /// <summary>
        /// Name of the installed product, for example "SylaVan Server".
        /// </summary>
        public static string ProductName
        {
            get { return ConfigurationManager.AppSettings[KeyProductName] ?? "SylaVan"; }
        }

        /// <summary>
        /// Url the first request is rewritten to; empty for none.
        /// </summary>
        public static string StartUrl
        {
            get { return ConfigurationManager.AppSettings[KeyStartUrl] ?? string.Empty; }
        }

        /// <summary>
        /// Whether accounts may keep their own copies of view configurations.
        /// </summary>
        public static bool EnableAccountViewCustomizations
        {
            get
            {
                bool value;
                return bool.TryParse(ConfigurationManager.AppSettings[KeyEnableAccountViewCustomizations], out value) && value;
            }
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Writes the licence key into the appSettings of the given web.config file.
        /// </summary>
        /// <param name="webConfigPath">Physical path of the web.config file</param>
        /// <param name="licenseKey">Key to store</param>
        public static void SaveLicenseKey(string webConfigPath, string licenseKey)
        {
            XmlDocument document = new XmlDocument();
            document.Load(webConfigPath);

            XmlElement appSettings = (XmlElement)document.DocumentElement.SelectSingleNode("appSettings");
            if (appSettings == null)
            {
                appSettings = document.CreateElement("appSettings");
                document.DocumentElement.AppendChild(appSettings);
            }

            XmlElement add = null;
            foreach (XmlNode node in appSettings.SelectNodes("add"))
            {
                if (node.Attributes["key"] != null && node.Attributes["key"].Value == KeyLicenseKey)
                {
                    add = (XmlElement)node;
                    break;
                }
            }
            if (add == null)
            {
                add = document.CreateElement("add");
                add.SetAttribute("key", KeyLicenseKey);
                appSettings.AppendChild(add);
            }
            add.SetAttribute("value", licenseKey);

            document.Save(webConfigPath);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Sets the attribute <paramref name="key"/> of the section SylaVan/<paramref name="section"/>
        /// in the given configuration file. The attribute must already exist.
        /// </summary>
        public static void SaveSectionSetting(string configPath, string section, string key, string value)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = configPath;
            System.Configuration.Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            ConfigurationSectionGroup sg = c.GetSectionGroup("SylaVan");
            ConfigurationSection s = sg.Sections[section];

            XmlDocument x = new XmlDocument();
            x.LoadXml(s.SectionInformation.GetRawXml());
            x.DocumentElement.Attributes[key].Value = value;
            s.SectionInformation.SetRawXml(x.OuterXml);

            c.Save(ConfigurationSaveMode.Minimal, true);
            ConfigurationManager.RefreshSection("SylaVan/" + section);
        }

        #endregion
    }
}
