/*
 * Gives the explorer client typed access to its SylaVan configuration sections, derives install,
 * config, schema and web paths from the folder the executable runs in, and writes changed values
 * back to config files. Read properties fetch the section dictionary from ConfigurationManager on
 * every call and parse the stored string, so a bad or missing value raises at the read. Save
 * methods open a config file by path, edit it, save it and call RefreshSection so later reads see
 * the new value. Path properties branch on whether the executable folder matches a fixed list of
 * development folders, and several cache their first result in fields.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using SylaVan.Helpers;

namespace SylaVan.Explorer.Configurations {
	/// <summary>
	/// Reads the client's SylaVan configuration sections and derives paths from the folder the
	/// executable runs in. Paths cached here stay fixed for the life of the instance.
	/// </summary>
	internal class Settings {
		#region Constructors
		/// <summary>
		/// Link defaults are held in fields and can be replaced through the setters; nothing here
		/// reads them from configuration.
		/// </summary>
		private string linkSqlServerExpressUrl = "http://www.microsoft.com/download/en/details.aspx?id=26729";
		private string linkSqlStudioExpressUrl = "http://www.microsoft.com/downloads/details.aspx?familyid=6053C6F8-82C8-479C-B25B-9ACA13141C9E&displaylang=en";
		private string linkHelpUrl = "http://www.sylavan.example/help.aspx";
		private Explorer explorer = null;

		/// <summary>
		/// Lazily filled caches: each is set on the first read of its property and never cleared,
		/// so later changes to CurrentVersion or to files on disk do not move them.
		/// </summary>
		private string explorerPhysicalPath = null;
		private string installPhysicalPath = null;
		private	string applicationSchemaPhysicalPath = null;
		private	string taskSchemaPhysicalPath = null;

		public string LinkSqlServerExpressUrl {
			get { return linkSqlServerExpressUrl;  }
			set { linkSqlServerExpressUrl = value; }
		}
		public string LinkSqlStudioExpressUrl {
			get { return linkSqlStudioExpressUrl;  }
			set { linkSqlStudioExpressUrl = value; }
		}
		public string LinkHelpUrl {
			get { return linkHelpUrl;  }
			set { linkHelpUrl = value; }
		}
		public Explorer Explorer {
			get { return explorer;  }
			set { explorer = value; }
		}

		/// <summary>
		/// Only stores the explorer reference; no configuration is read until a property is used.
		/// </summary>
		public Settings(Explorer explorer) {
			this.explorer = explorer;
		}
		#endregion

		#region Settings
		/// <summary>
		/// Each section getter calls GetSection anew and casts the result, which is what lets
		/// RefreshSection after a save take effect. A missing section gives null, so any indexer on
		/// it throws.
		/// </summary>
		public System.Collections.IDictionary ExplorerSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/Explorer"); }
		}
		public System.Collections.IDictionary ApplicationSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/Application"); }
		}
		public System.Collections.IDictionary WebServerSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/WebServer"); }
		}
		public System.Collections.IDictionary PeerSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/Peer"); }
		}
		public System.Collections.IDictionary BrowserSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/Browser"); }
		}
		public System.Collections.IDictionary DeployerSection {
			get { return (System.Collections.IDictionary) ConfigurationManager.GetSection("SylaVan/Deployer"); }
		}

		/// <summary>
		/// Edits one attribute on the root element of a section in the SylaVan group of the file at
		/// AppConfigPhysicalPath by round-tripping the section's raw XML. The section must exist in
		/// the group and the attribute named by key must already exist, since only its value is
		/// replaced. Only the save is guarded; an error there is logged and shown, and errors while
		/// opening or editing propagate.
		/// </summary>
		public void SaveSectionSetting(string section, string key, string value) {
			string exeConfigFile = AppConfigPhysicalPath;

			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = exeConfigFile;
			Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			ConfigurationSectionGroup sg = c.GetSectionGroup("SylaVan");
			ConfigurationSection s = sg.Sections[section];

			string sectionxml = s.SectionInformation.GetRawXml();
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(sectionxml);

			x.DocumentElement.Attributes[key].Value = value;
			s.SectionInformation.SetRawXml(x.OuterXml);

			try {
				// Minimal writes only values that differ from inherited ones, and true forces the
				// write regardless of modification state. RefreshSection then drops the cached
				// copy so the next section getter reads the new value.
				c.Save(ConfigurationSaveMode.Minimal, true);
				ConfigurationManager.RefreshSection("SylaVan/" + section);
			}
			catch (Exception ex) {
				LogHelper.SaveException("save section string", ex);
				MessageBox.Show("Cannot section settings because of " + ex.Message);
			}
		}
		/// <summary>
		/// Changes an appSettings value only when the key already exists; an unknown key is skipped
		/// and the file is saved unchanged. No RefreshSection follows, so
		/// ConfigurationManager.AppSettings in this process may keep returning the cached value.
		/// </summary>
		public void SaveAppSetting(string key, string value) {
			string exeConfigFile = AppConfigPhysicalPath;
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = exeConfigFile;
			Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			foreach (System.Configuration.KeyValueConfigurationElement setting in c.AppSettings.Settings) {
				if (setting.Key == key) {
					setting.Value = value;
					break;
				}
			}

			try {
				c.Save();
			}
			catch (Exception ex) {
				LogHelper.SaveException("save app setting", ex);
				MessageBox.Show("Cannot save application settings because of " + ex.Message);
			}
		}
		/// <summary>
		/// Throws if the section or key is missing, since ToString is called on the looked-up
		/// value; the same holds for every section-backed getter below.
		/// </summary>
		public string DeployerBaseUrl {
			get { return DeployerSection["BaseUrl"].ToString(); }
		}

		/// <summary>
		/// The stored value uses a placeholder for ampersands so it can sit in an XML attribute
		/// unescaped, e.g. "page.aspx?a=1$ampersand$b=2" becomes "page.aspx?a=1&amp;b=2".
		/// </summary>
		public string DefaultStartPage {
			get { return BrowserSection["DefaultStartPage"].ToString().Replace("$ampersand$", "&"); }
		}

		/// <summary>
		/// An empty stored value means no default and yields -1; any other value must parse as an
		/// int, so "12" gives 12 while "abc" throws FormatException.
		/// </summary>
		public int DefaultApplicationID {
			get {
				if (ApplicationSection["DefaultApplicationID"].ToString() != string.Empty)
					return int.Parse(ApplicationSection["DefaultApplicationID"].ToString());
				else
					return -1;

			}
		}

		public string PeerName {
			get { return PeerSection["Name"].ToString(); }
		}
		public string PeerEmail {
			get { return PeerSection["Email"].ToString(); }
		}
		public string PeerContacts {
			get { return PeerSection["Contacts"].ToString(); }
		}
		public string PeerComments {
			get { return PeerSection["Comments"].ToString(); }
		}

		/// <summary>
		/// Parsed on every read; a non-numeric Port throws FormatException.
		/// </summary>
		public int WebServerPort {
			get { return int.Parse(WebServerSection["Port"].ToString()); }
		}
		/// <summary>
		/// bool.Parse accepts only "true" or "false" in any letter case, with surrounding
		/// whitespace allowed; anything else throws.
		/// </summary>
		public bool WebServerLogRequests {
			get { return bool.Parse(WebServerSection["LogRequests"].ToString()); }
		}

		/// <summary>
		/// Each flag below is parsed the same way, so a misspelled value fails at the read rather
		/// than at startup.
		/// </summary>
		public bool ShowLoader {
			get { return bool.Parse(ExplorerSection["ShowLoader"].ToString()); }
		}
		public bool HideLoaderAfterWindowLaunch {
			get { return bool.Parse(ExplorerSection["HideLoaderAfterWindowLaunch"].ToString()); }
		}
		public bool ShowUpdates {
			get { return bool.Parse(ExplorerSection["ShowUpdates"].ToString()); }
		}
		public bool FirstTime {
			get { return bool.Parse(ExplorerSection["FirstTime"].ToString()); }
		}
		public bool ShowStatus {
			get { return bool.Parse(ExplorerSection["ShowStatus"].ToString()); }
		}
		public bool ShowLicenseCheck {
			get { return bool.Parse(ExplorerSection["ShowLicenseCheck"].ToString()); }
		}
		public bool ShowToolbar {
			get { return bool.Parse(ExplorerSection["ShowToolbar"].ToString()); }
		}
		public bool BrowserShowNavigator {
			get { return bool.Parse(BrowserSection["ShowNavigator"].ToString()); }
		}
		public bool IsDeveloperMode {
			get { return bool.Parse(ExplorerSection["IsDeveloperMode"].ToString()); }
		}

		public string ExplorerHeaderText {
			get { return ExplorerSection["HeaderText"].ToString(); }
		}
		public string SurveyLink {
			get { return ExplorerSection["SurveyLink"].ToString(); }
		}
		public string DefaultBrowserTitle {
			get { return ExplorerSection["BrowserTitle"].ToString(); }
		}

		public string ProductName {
			get { return ExplorerSection["ProductName"].ToString(); }
		}
		public string CurrentVersion {
			get { return ExplorerSection["CurrentVersion"].ToString(); }
		}

		/// <summary>
		/// Folder of the running executable, independent of the process working directory.
		/// </summary>
		public static string CurrentDirectory {
			get { return Path.GetDirectoryName(Application.ExecutablePath); }
		}

		/// <summary>
		/// Cached copy of CurrentDirectory; every path derivation below starts here.
		/// </summary>
		public string ExplorerPhysicalPath {
			get {
				if (explorerPhysicalPath == null) {
					explorerPhysicalPath = CurrentDirectory;
				}
				return explorerPhysicalPath;
			}
		}
		/// <summary>
		/// True only when the lowercased executable folder equals one of the fixed development
		/// build folders exactly; any other folder counts as install mode. This decides every path
		/// branch below.
		/// </summary>
		private bool IsDevelopMode {
			get {
				return (
						ExplorerPhysicalPath.ToLower() == @"c:\bririlix\version 3.0.25\explorer\bin\debug" ||
						ExplorerPhysicalPath.ToLower() == @"c:\bririlix\version 3.0.25\explorer\bin\x86\debug" ||
						ExplorerPhysicalPath.ToLower() == @"c:\bririlix\version 3.0.25\explorer\bin\x64\debug" ||
						ExplorerPhysicalPath.ToLower() == @"c:\bririlix\version 3.0.25\explorer\bin\anycpu\debug" ||
						ExplorerPhysicalPath.ToLower() == @"d:\data\version 3.0.25\explorer\bin\debug" ||
						ExplorerPhysicalPath.ToLower() == @"c:\bririlix\version 3.0.25\explorer\bin\release" ||
						ExplorerPhysicalPath.ToLower() == @"d:\data\version 3.0.25\explorer\bin\release"
					);
			}
		}

		/// <summary>
		/// Lives beside the executable, e.g. C:\App\bin\peerdata.xml when the exe runs from
		/// C:\App\bin.
		/// </summary>
		public string PeerDataFilePath {
			get {
				return ExplorerPhysicalPath + @"\peerdata.xml";
			}
		}

		/// <summary>
		/// True whenever a fixed root folder exists on this machine, regardless of where the
		/// executable runs.
		/// </summary>
		public bool IsInMasterServer {
			get {
				string masterPath = @"C:\Bririlix\";
				if (Directory.Exists(masterPath))
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// In development mode the install root is the first of two fixed source roots, falling
		/// back to the second without checking it. In install mode it is the parent of the
		/// executable folder with a trailing separator.
		/// </summary>
		public string InstallPhysicalPath {
			get {
				if (installPhysicalPath == null) {
					if (IsDevelopMode) {
						string masterPath = @"C:\Bririlix\Version 3.0.25\";
						if (!Directory.Exists(masterPath))
							masterPath = @"D:\Data\Version 3.0.25\";

						installPhysicalPath = masterPath;
					}
					else { // install mode
						// Removes the last separator and everything after it: C:\App\bin becomes
						// C:\App, and the next line adds a backslash to give C:\App\.
						string path = ExplorerPhysicalPath.Remove(ExplorerPhysicalPath.LastIndexOf(Path.DirectorySeparatorChar), ExplorerPhysicalPath.Length - ExplorerPhysicalPath.LastIndexOf(Path.DirectorySeparatorChar));
						installPhysicalPath = path + @"\";
					}
				}

				return installPhysicalPath;
			}
		}
		/// <summary>
		/// Development mode returns the Web subfolder without a trailing separator, while install
		/// mode returns the install root, which ends in one.
		/// </summary>
		public string WebServerPhysicalPath {
			get {
				if (IsDevelopMode) {
					return InstallPhysicalPath + @"Web";
				}
				else {
					return InstallPhysicalPath;
				}
			}
		}

		/// <summary>
		/// Development mode targets the project's source app.config; install mode targets the
		/// config in the bin folder under the install root, e.g.
		/// C:\App\bin\SylaVan.Explorer.exe.config.
		/// </summary>
		public string AppConfigPhysicalPath {
			get {
				if (IsDevelopMode) {
					return InstallPhysicalPath + @"Explorer\app.config";
				}
				else {
					return InstallPhysicalPath + @"bin\SylaVan.Explorer.exe.config";
				}
			}
		}
		public string WebConfigPhysicalPath {
			get {
				if (IsDevelopMode)	{
					return InstallPhysicalPath + @"Web\web.config";
				}
				else {
					return InstallPhysicalPath + @"web.config";
				}
			}
		}

		/// <summary>
		/// Same folders as WebServerPhysicalPath but always ending in a separator, so
		/// PackagePhysicalPath can append directly.
		/// </summary>
		public string WebServerRootPhysicalPath {
			get {
				if (IsDevelopMode) {
					return InstallPhysicalPath + @"Web\";
				}
				else {
					return InstallPhysicalPath;
				}
			}
		}

		/// <summary>
		/// Writes the same connection value into the appSettings of both the client config and the
		/// web config. Each file is saved in its own try block, so a failure on the first still
		/// lets the second be attempted. Only an existing key is updated; a file lacking it is
		/// saved unchanged.
		/// </summary>
		public void SaveDatabaseMultiConnection(string data) {
			// app.config
			string exeConfigFile = AppConfigPhysicalPath;

			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = exeConfigFile;
			Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			foreach (KeyValueConfigurationElement setting in c.AppSettings.Settings) {
				switch (setting.Key) {
					case "SylaVan.Database.Multi.Connection":
						setting.Value = data;
						break;
					default: break;
				}
			}

			try {
				c.Save();

				// needed cause reading always cached data
				ConfigurationManager.RefreshSection("appSettings");
			}
			catch (Exception ex) {
				LogHelper.SaveException("save database multi connection", ex);
				MessageBox.Show(ex.Message);
			}

			// web.config
			exeConfigFile = WebConfigPhysicalPath;

			map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = exeConfigFile;
			c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			foreach (KeyValueConfigurationElement setting in c.AppSettings.Settings) {
				switch (setting.Key) {
					case "SylaVan.Database.Multi.Connection":
						setting.Value = data;
						break;
					default:
						break;
				}
			}

			try	{
				c.Save();

				// needed cause reading always cached data
				ConfigurationManager.RefreshSection("appSettings");
			}
			catch (Exception ex) {
				LogHelper.SaveException("save db multi connection", ex);
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same raw-XML attribute edit as the other overload, but on a caller-given config file and
		/// with no catch, so any error reaches the caller.
		/// </summary>
		public void SaveSectionSetting(string configPath, string section, string key, string value) {
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configPath;
			Configuration c = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			ConfigurationSectionGroup sg = c.GetSectionGroup("SylaVan");
			ConfigurationSection s = sg.Sections[section];

			string sectionxml = s.SectionInformation.GetRawXml();
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(sectionxml);

			x.DocumentElement.Attributes[key].Value = value;
			s.SectionInformation.SetRawXml(x.OuterXml);

			c.Save(ConfigurationSaveMode.Minimal, true);
			ConfigurationManager.RefreshSection("SylaVan/" + section);
		}
		#endregion

		#region Paths
		/// <summary>
		/// When the hosted web server flag is "true", the configured URL plus a slash is used.
		/// Otherwise the running web server's RootUrl is preferred, with the configured URL as the
		/// fallback when none exists. A missing flag key makes bool.Parse throw.
		/// </summary>
		public string WebPath {
			get {
				if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Host.WebServer.Enabled"]))
					return ConfigurationManager.AppSettings["SylaVan.Host.WebServer.Url"] + @"/";
				else { // from external resource
					if (SylaVan.Explorer.Explorer.WebServer != null)
						return SylaVan.Explorer.Explorer.WebServer.RootUrl;
					else
						return ConfigurationManager.AppSettings["SylaVan.Host.WebServer.Url"] + @"/";
				}
			}
		}

		/// <summary>
		/// Versioned package roots: WebPath followed by Packages/Sys/, the CurrentVersion value and
		/// a slash; the Pms and Crm roots below follow the same pattern.
		/// </summary>
		public string SysPackageWebPath {
			get { return WebPath + @"Packages/Sys/" + CurrentVersion + @"/"; }
		}
		public string PmsPackageWebPath {
			get {
				return WebPath + @"Packages/Pms/" + CurrentVersion + @"/";
			}
		}
		public string CrmPackageWebPath {
			get {
				return WebPath + @"Packages/Crm/" + CurrentVersion + @"/";
			}
		}

		/// <summary>
		/// Administration pages resolve under the Sys package root, so they follow CurrentVersion.
		/// </summary>
		public string ClearCacheWebPath {
			get { return SysPackageWebPath + @"UI/Web/WorkAreas/Administration/ClearCache.aspx"; }
		}
		public string WorkAreaEditWebPath {
			get { return SysPackageWebPath + @"UI/Web/WorkAreas/Administration/WorkAreaEdit.aspx"; }
		}
		public string ViewEditWebPath {
			get { return SysPackageWebPath + @"UI/Web/WorkAreas/Administration/ViewEdit.aspx"; }
		}
		public string ContentEditWebPath {
			get { return SysPackageWebPath + @"UI/Web/WorkAreas/ContentEdit.aspx"; }
		}

		public string PackagePhysicalPath {
			get {
				return WebServerRootPhysicalPath + @"Packages\";
			}
		}
		/// <summary>
		/// Prefers the explorer-specific schema file and falls back to the generic name when it is
		/// absent, without checking that the fallback exists. The choice is cached on first read,
		/// so a file added later is not picked up.
		/// </summary>
		public string ApplicationSchemaPhysicalPath {
			get {
				if (applicationSchemaPhysicalPath == null) {
					string schema = PackagePhysicalPath + @"Sys\" + CurrentVersion + @"\Schemas\ApplicationSchema_explorer.xsd";
					if (!File.Exists(schema))
						schema = PackagePhysicalPath + @"Sys\" + CurrentVersion + @"\Schemas\ApplicationSchema.xsd";

					applicationSchemaPhysicalPath = schema;
				}
				return applicationSchemaPhysicalPath;
			}
		}
		/// <summary>
		/// Same lookup and caching as ApplicationSchemaPhysicalPath, applied to the task schema.
		/// </summary>
		public string TaskSchemaPhysicalPath {
			get {
				if (taskSchemaPhysicalPath == null) {
					string schema = PackagePhysicalPath + @"Sys\" + CurrentVersion + @"\Schemas\TaskSchema_explorer.xsd";
					if (!File.Exists(schema))
						schema = PackagePhysicalPath + @"Sys\" + CurrentVersion + @"\Schemas\TaskSchema.xsd";

					taskSchemaPhysicalPath = schema;
				}
				return taskSchemaPhysicalPath;
			}
		}

		/// <summary>
		/// Returned with the $SYS_VERSION$ token intact; substituting the version is left to the
		/// caller.
		/// </summary>
		public string WebServiceMasterRelativePath {
			get {
				return @"/Packages/Sys/$SYS_VERSION$/UI/Web/Services/Master.asmx";
			}
		}

		/// <summary>
		/// Chooses a remote page by the lowercased ProductName, so matching ignores case. For
		/// example, "HotelNT" becomes "hotelnt" and hits the second case, while any unlisted name,
		/// including an empty one, gets the default page. A missing ProductName throws before the
		/// switch.
		/// </summary>
		public string SylaVanRemotePage {
			get {
				string remotePage = string.Empty;
				switch (ProductName.ToLower()) {
					case "hotelasp":
						remotePage = @"http://www.lodging-one.example/hotellocal.aspx";
						break;
					case "hotelnt":
						remotePage = @"http://www.lodging-two.example/hotelntlocal.aspx";
						break;
					case "saaslight":
						remotePage = @"http://www.suite-three.example/crmlocal.aspx";
						break;
					case "sylavan server":
						remotePage = @"http://www.sylavan.example/sylavanserverlocal.aspx";
						break;
					default:
						remotePage = @"http://www.sylavan.example/saaslocal.aspx";
						break;
				}
				return remotePage;
			}
		}
		#endregion
	}
}
