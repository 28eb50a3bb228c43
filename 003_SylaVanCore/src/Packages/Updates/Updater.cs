/*
 * Finds, downloads, installs, migrates and activates package updates for one application,
 * reporting each step through the shared StatusManager. CheckAndLoadUpdates asks a master web
 * service for updates and sends the local package state as XML. LoadUpdates then filters the reply
 * into Updates, which is keyed by Order. Update runs DownloadUpdates, InstallUpdates, Migrate and
 * Activate in that order, and each step runs only if the one before it returned true. All file
 * work stays under folders derived from basePath in the constructor. A separate path reads a local
 * update manifest and a package status XML so they can be compared against installed packages.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Web.Mail;
using System.Xml.Xsl;
using System.Collections;
using System.Security;
using System.Configuration;
using System.Web;
using SylaVan.Data;
using SylaVan.Helpers;
using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services.Helpers;

namespace SylaVan.Core.Packages.Updates
{
    [Serializable]
    public sealed class Updater
    {
        private StatusManager statusManager = null;
        private PackageManager packageManager = null;
        /// <summary>
        /// Keyed by Update.Order, so every loop over Updates.Values runs in ascending Order. Two
        /// updates cannot share an Order.
        /// </summary>
        private SortedList<int, Update> updates = new SortedList<int, Update>();
        /// <summary>
        /// Set by Update. While it is Guid.Empty, Update skips the web service and works on
        /// whatever Updates already holds.
        /// </summary>
        private Guid updaterGuid = Guid.Empty;
        /// <summary>
        /// Consulted by LoadUpdates only when packageManager is null.
        /// </summary>
        private List<Package> activePackages = null;

        private string basePath = null;
        private string installPath = null;
        private string updatesPath = null;
        private string loadedInstallPath = null;
        private string packagesPhysicalPath = null;

        public Updater(PackageManager packageManager, string basePath, List<Package> activePackages)
        {
            this.packageManager = packageManager;

            // basePath is concatenated without a separator, so it must end with one. "C:\Site\"
            // gives "C:\Site\Installs" and "C:\Site\Installs\Loaded", but "C:\Site" would give
            // "C:\SiteInstalls".
            this.installPath = basePath + @"Installs";
            this.loadedInstallPath = basePath + @"Installs\Loaded";
            this.packagesPhysicalPath = basePath + @"Packages";
            this.updatesPath = basePath + @"Updates";
            this.basePath = basePath;

            this.activePackages = activePackages;
            // Created last and handed this instance; every later step writes its progress and
            // errors here.
            this.statusManager = new StatusManager(this);
        }

        public StatusManager StatusManager { get { return statusManager; } }
        public PackageManager PackageManager { get { return packageManager; } }
        public SortedList<int, Update> Updates { get { return updates; } set { updates = value; } }
        public Guid UpdaterGuid { get { return updaterGuid; } set { updaterGuid = value; } }
        public List<Package> ActivePackages { get { return activePackages; } set { activePackages = value; } }

        public string BasePath { get { return basePath; } }
        public string InstallPath { get { return installPath; } }
        public string UpdatesPath { get { return updatesPath; } }
        public string LoadedInstallPath { get { return loadedInstallPath; } }
        public string PackagesPhysicalPath{ get{return packagesPhysicalPath;} }

        // **************************************************************************** 
    
        public bool CheckAndLoadUpdates(string source, string xmlData, string masterUrl)
        {
            bool ret = true;
            // Only null falls back to the app setting; an empty string is passed to SetUrl as
            // given.
            if (masterUrl == null)
            {
                masterUrl = ConfigurationManager.AppSettings["SylaVan.WebServices.Master.URL"];
            }

            SylaVan.Helpers.Proxies.Master MasterServiceLocal = new Helpers.Proxies.Master();
            MasterServiceLocal.SetUrl(masterUrl);
        
            string macAddress = SystemManager.MacAddress;
            string productVersion = string.Empty;
            // With ProductVersion "3.2" and source "UR", the service receives "3.2.UR"; an empty
            // source sends "3.2". A null source passes this test and concatenates as empty, giving
            // "3.2.".
            if (source != string.Empty)
            {
                productVersion = SystemManager.ProductVersion + "." + source;
            }
            else
            {
                productVersion = SystemManager.ProductVersion;
            }

            // Local status XML is built only when a PackageManager exists and the caller supplied
            // none; otherwise a null xmlData goes to the service.
            if ((this.PackageManager != null) && (xmlData == null))
            {
                xmlData = GetPackageXmlStatus();
            }


            // The call authenticates with the process's default credentials.
            MasterServiceLocal.Credentials = System.Net.CredentialCache.DefaultCredentials;
        
            // A security header with an empty password is attached to the proxy before the call.
            SylaVan.Helpers.Proxies.SecurityHeader securityHeader = new Helpers.Proxies.SecurityHeader();
            securityHeader.Password = string.Empty;
            MasterServiceLocal.SecurityHeaderValue = securityHeader;

            // 60000 ms is 60 seconds. A timeout or service error throws here, and nothing in this
            // method catches it.
            MasterServiceLocal.Timeout = 60000;
            SylaVan.Helpers.Proxies.Update[] updates = MasterServiceLocal.GetUpdates(macAddress, productVersion, xmlData);

            // When the service returns nothing, LoadUpdates is not called, so Updates keeps
            // whatever it held before.
            if ((updates != null) && (updates.Length>0))
            {
                // LoadUpdates can return true even when every received update was filtered out.
                ret = LoadUpdates(updates);
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        // ****************************************************************************

        public void Update(Guid updaterGuid)
        {
            bool ret = true;
            UpdaterGuid = updaterGuid;
            // Status is cleared first so the messages describe this run only.
            StatusManager.Clear(); 
            if (UpdaterGuid != Guid.Empty)
            {
                // The return value is discarded; whether anything runs depends only on
                // Updates.Count below.
                CheckAndLoadUpdates("UR", null, null);
            }

            // With no pending updates the method returns silently, leaving only the cleared
            // status.
            if (this.Updates.Count > 0)
            {
                // Each stage runs only if every earlier stage succeeded, so a failed download
                // skips install, migration and activation.
                ret = DownloadUpdates();
                if (ret)
                {
                    ret = this.InstallUpdates();
                }


                if (ret)
                {
                    ret = this.Migrate();
                }
                if (ret)
                {
                    ret = this.Activate();
                }
                if (ret)
                {
                    this.StatusManager.AddMessage(":#Update applied successfully");

                    // Assembly loaders are refreshed only after all four stages have succeeded.
                    packageManager.ActivateAssemblyLoaders();
                }
                else
                {
                    // The detailed cause was already recorded by the failing stage; this adds a
                    // closing summary.
                    this.StatusManager.AddMessage(":%Found errors in update. Please retry or send an email to <A href='mailto:support@vendor.example' target='_new'>support@vendor.example</A> asking for help.");
                }
            }
        }

        // ****************************************************************************

        public bool Migrate()
        {
            bool ret = true;
            this.StatusManager.AddMessage(":Migrating data");
            // With no updates there is nothing to migrate, and the method reports success.
            if (this.Updates.Count > 0)
            {
                foreach(Update update in this.Updates.Values)
                {
                    // The migrator receives this updater, giving it access to the paths and
                    // StatusManager, plus the current update.
                    ret = this.PackageManager.DataMigrator.Migrate(this, update);
                    if (!ret)
                    {
                        // Stops at the first failed migration; updates with a higher Order are not
                        // migrated, and earlier ones stay migrated.
                        break;
                    }
                }
            }
            return ret;
        }

        // ****************************************************************************

        public bool Activate()
        {
            bool ret = true;
            this.StatusManager.AddMessage(":Activating package");

            // One try wraps the whole loop, so an exception from one package stops the rest while
            // packages already switched stay switched.
            try
            {
                if (this.Updates.Count > 0)
                {
                    Package package;
                    foreach (Update update in this.Updates.Values)
                    {
                        // Updates without the Activate flag are installed and migrated but do not
                        // change the active version.
                        if (update.Activate)
                        {
                            package = this.PackageManager.GetPackage(update.PackageName);
                            // An update whose package name is not known to PackageManager is
                            // skipped without failing the stage.
                            if (package != null)
                            {
                                this.StatusManager.AddMessage("$Activating Package " + package.Name + " " + update.ActiveVersion.ToString());
                                // The version is linked to its package before ChangeVersion
                                // receives it.
                                update.ActiveVersion.Package = package;
                                package.ChangeVersion(update.ActiveVersion);
                                this.StatusManager.AddMessage("#Package " + package.Name + " " + update.ActiveVersion.ToString() + " is activated");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.StatusManager.AddException("Cannot activate packages", ex);
                ret = false;
            }

            return ret;
        }

        // ****************************************************************************

        public List<Update> GetNewUpdates(List<Package> installedPackages)
        {
            List<Update> ret = new List<Update>();
            bool isNewUpdate;
            // GetPackageUpdates reads the manifest file; its load or parse errors propagate to the
            // caller.
            foreach (Update update in GetPackageUpdates())
            {
                // Disabled manifest entries are never returned.
                if (update.Enable )
                {
                    isNewUpdate = true;
                    // A Replace entry is always returned, without consulting installed packages.
                    if (update.Replace == false)
                    {
                        foreach (Package package in installedPackages)
                        {
                            // Names are compared case-insensitively through ToLower.
                            if (package.Name.ToLower() == update.PackageName.ToLower())
                            {
                                foreach (Version version in package.Versions)
                                {
                                    // Only BuildNumber is compared. Installed version 1.0 build 7
                                    // and a manifest entry 2.0 build 7 count as the same, so the
                                    // entry is not returned.
                                    if (update.ActiveVersion.BuildNumber == version.BuildNumber)
                                    {
                                        isNewUpdate = false;
                                        break;

                                    }
                                }
                            }

                            // The search stops at the first package holding a matching build.
                            if (isNewUpdate == false)
                            {
                                break;
                            }
                       }
                    }

                    if (isNewUpdate)
                    {
                        ret.Add(update);
                    }
                }
            }
            return ret;
        }

        // ****************************************************************************

        private List<Update> GetPackageUpdates()
        {
            List<Update> ret = new List<Update>();
            
            // The manifest has a fixed name under UpdatesPath. XmlDocument.Load throws if it is
            // missing or malformed, and nothing here catches that.
            string path = UpdatesPath + @"\updates.manifest.xml";
            
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(path);

            // The XPath is relative to the document, so the root element must be Updates.
            XmlNodeList xmlUpdates = xmlDoc.SelectNodes("Updates/Update");
            if (xmlUpdates != null)
            {
                Update update;
                XmlNode xmlVersion;
                Version version;
                
                foreach (XmlNode xmlUpdate in xmlUpdates)
                {
                    update = new Update();
                    update.PackageName = XMLHelper.GetAttributeTypeStringEmpty(xmlUpdate, "PackageName");
                    update.FileName = XMLHelper.GetAttributeTypeStringEmpty(xmlUpdate, "FileName");
                    update.TargetUrl = XMLHelper.GetAttributeTypeStringEmpty(xmlUpdate, "TargetUrl");
                    update.Replace = XMLHelper.GetAttributeTypeBool(xmlUpdate, "Replace").Value;
                    update.Enable = XMLHelper.GetAttributeTypeBool(xmlUpdate, "Enable").Value;
                    update.Activate = XMLHelper.GetAttributeTypeBool(xmlUpdate, "Activate").Value;
                    update.Order = XMLHelper.GetAttributeTypeInt(xmlUpdate, "Order").Value;
                    update.Description = XMLHelper.GetAttributeTypeStringEmpty(xmlUpdate, "Description");
                    // version
                    xmlVersion = xmlUpdate.SelectSingleNode("Version");
                    // Manifest versions are built without an owning package.
                    version = new Version();
                    version.MajorVersion = XMLHelper.GetAttributeTypeInt(xmlVersion, "MajorVersion").Value;
                    version.MinorVersion = XMLHelper.GetAttributeTypeInt(xmlVersion, "MinorVersion").Value;
                    version.BuildNumber = XMLHelper.GetAttributeTypeInt(xmlVersion, "BuildNumber").Value;
                    update.ActiveVersion = version;

                    // SelectSingleNode returns null for an absent child, and OuterXml then throws
                    // NullReferenceException, so every Update element needs Migration,
                    // Dependencies and Data children. Each is kept as its full XML, including its
                    // own tag.
                    update.Migration = xmlUpdate.SelectSingleNode("Migration").OuterXml;
                    update.Dependencies = xmlUpdate.SelectSingleNode("Dependencies").OuterXml;
                    update.Data = xmlUpdate.SelectSingleNode("Data").OuterXml;

                    ret.Add(update);
                }
            }

            return ret;

        }

        // ****************************************************************************

        public List<Package> GetPackagesFromXmlStatus(string xmlData, ref string applicationGuid, ref string applicationName)
        {
            // Reads the format that GetPackageXmlStatus writes, but takes only ID, Name and the
            // Versions list. IsSystem, the paths, Description and the ActiveVersion element are
            // ignored.
            List<Package> ret = new List<Package>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlData);

                XmlNode xmlPackages = xmlDoc.SelectSingleNode("Packages");
                // The ref values are set before the packages are parsed, so they stay set even if
                // a later package fails.
                applicationGuid = XMLHelper.GetAttributeTypeStringEmpty(xmlPackages, "ApplicationGuid");
                applicationName = XMLHelper.GetAttributeTypeStringEmpty(xmlPackages, "ApplicationName");
                XmlNodeList xmlPackageList = xmlDoc.SelectNodes("Packages/Package");
                if (xmlPackageList != null)
                {
                    Package package;
                    int id;
                    string name;
                    XmlNodeList xmlVersionList;

                    int majorVersion;
                    int minorVersion;
                    int buildNumber;
                    bool isActive;
                    Version version;

                    foreach (XmlNode xmlPackage in xmlPackageList)
                    {
                        package =new Package(null, null);
                        id = XMLHelper.GetAttributeTypeInt(xmlPackage, "ID").Value;
                        name = XMLHelper.GetAttributeTypeStringEmpty(xmlPackage, "Name");

                        package.ID = id;
                        package.Name = name;
                        
                        package.Versions = new List<Version>();
                        
                        xmlVersionList = xmlPackage.SelectNodes("Versions/Version");
                        if (xmlVersionList != null)
                        {
                            foreach (XmlNode xmlVersion in xmlVersionList)
                            {
                                majorVersion = XMLHelper.GetAttributeTypeInt(xmlVersion, "MajorVersion").Value;
                                minorVersion = XMLHelper.GetAttributeTypeInt(xmlVersion, "MinorVersion").Value;
                                buildNumber = XMLHelper.GetAttributeTypeInt(xmlVersion, "BuildNumber").Value;
                                isActive = XMLHelper.GetAttributeTypeBool(xmlVersion, "IsActive").Value;

                                // Each version is linked back to the package it was read under.
                                version = new Version(package);
                                version.MajorVersion = majorVersion;
                                version.MinorVersion = minorVersion;
                                version.BuildNumber = buildNumber;
                                version.IsActive = isActive;
                                package.Versions.Add( version);
                            }
                        }
                        ret.Add(package);
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any parse error is only logged. The packages read so far are returned, and the
                // caller cannot tell this apart from a shorter status.
                LogHelper.SaveException("Local.GetUpdates.GetPackagesFromXmlStatus", ex);
            }

            return ret;
        }

        // ****************************************************************************
        
        private string GetPackageXmlStatus()
        {
            // The XML is built by hand with single-quoted attributes. Each string value goes
            // through SecurityElement.Escape, which turns <, >, &, " and ' into entities, so
            // "A&B's" becomes "A&amp;B&apos;s".
            StringBuilder ret = new StringBuilder();
            ret.Append("<Packages");
            ret.Append(" ApplicationGuid='");
            ret.Append(this.PackageManager.Application.Guid.ToString());
            ret.Append("' ApplicationName='");
            ret.Append(SecurityElement.Escape(this.PackageManager.Application.Name));
            ret.Append("'>");

            // Writes every package PackageManager holds, each with its full Versions list and its
            // ActiveVersion element.
            foreach(Package package in this.PackageManager.Packages.Values)
            {
                ret.Append("<Package");
                ret.Append(" ID='");
                // Numbers and booleans are appended through ToString without escaping; a bool is
                // written as "True" or "False".
                ret.Append(package.ID);
                
                ret.Append("' Name='");
                ret.Append(SecurityElement.Escape(package.Name));

                ret.Append("' IsSystem='");
                ret.Append(package.IsSystem);
                
                ret.Append("' WebPath='");
                ret.Append(SecurityElement.Escape(package.WebPath));

                ret.Append("' FullWebPath='");
                ret.Append(SecurityElement.Escape(package.FullWebPath));

                ret.Append("' PhysicalPath='");
                ret.Append(SecurityElement.Escape(package.PackageVersionPhysicalPath));
                
                ret.Append("' Description='");
                ret.Append(SecurityElement.Escape(package.Description));
                
                ret.Append("'>");
                
                ret.Append("<Versions>");
                foreach(Version version in package.Versions)
                {

                    ret.Append("<Version MajorVersion='");
                    ret.Append(version.MajorVersion);
                    ret.Append("' MinorVersion='");
                    ret.Append(version.MinorVersion);
                    ret.Append("' BuildNumber='");
                    ret.Append(version.BuildNumber);
                    ret.Append("' IsActive='");
                    ret.Append(version.IsActive);
                    ret.Append("' />");
                }
                ret.Append("</Versions>");

                // package.ActiveVersion must be non-null here, or building the status throws.
                ret.Append("<ActiveVersion MajorVersion='");
                ret.Append(package.ActiveVersion.MajorVersion);
                ret.Append("' MinorVersion='");
                ret.Append(package.ActiveVersion.MinorVersion);
                ret.Append("' BuildNumber='");
                ret.Append(package.ActiveVersion.BuildNumber);
                ret.Append("' />");

                ret.Append("</Package>");
            }

            ret.Append("</Packages>");
            return ret.ToString();
        }

        // ****************************************************************************

        public bool LoadUpdates(SylaVan.Helpers.Proxies.Update[] updates)
        {
            bool ret = true;
            // Clearing first means Updates holds only this batch. If an exception stops the loop,
            // it holds the entries added before the exception.
            Updates.Clear();

            try
            {
                if ((updates != null) && (updates.Length > 0))
                {
                    bool isNewUpdate;
                    Package package;
                    Update update;
                    foreach (SylaVan.Helpers.Proxies.Update updateLocal in updates)
                    {
                        isNewUpdate = true;
                        // The filter rule depends on whether a PackageManager is present.
                        if (this.PackageManager != null)
                        {
                            package = this.PackageManager.GetPackage(updateLocal.PackageName);
                            if (package != null)
                            {
                                // With a PackageManager, only an exact build match is skipped.
                                // Active build 12 with an incoming 10 is still loaded.
                                if (package.ActiveVersion.BuildNumber == updateLocal.ActiveVersion.BuildNumber)
                                {
                                    isNewUpdate = false;
                                }
                            }
                        }
                        else
                        {
                            // Without one, a same-named active package with an equal or higher
                            // build skips the update: active 12 with an incoming 10 is skipped. A
                            // null ActivePackages keeps every update.
                            if (this.ActivePackages != null)
                            {
                                foreach (Package pak in this.ActivePackages)
                                {
                                    if ((pak.Name.ToLower() == updateLocal.PackageName.ToLower()) && (pak.ActiveVersion.BuildNumber >= updateLocal.ActiveVersion.BuildNumber))
                                    {
                                        isNewUpdate = false;
                                        break;
                                    }
                                }
                            }
                        }

                        if (isNewUpdate)
                        {
                            update = new Update();
                            update.PackageName = updateLocal.PackageName;
                            update.FileName = updateLocal.FileName;
                            update.TargetUrl = updateLocal.TargetUrl;
                            // The proxy data is copied into local Update and Version objects.
                            // IsActive starts false, and the version has no package until Activate
                            // links one.
                            update.ActiveVersion = new Version();
                            update.ActiveVersion.MajorVersion = updateLocal.ActiveVersion.MajorVersion;
                            update.ActiveVersion.MinorVersion = updateLocal.ActiveVersion.MinorVersion;
                            update.ActiveVersion.BuildNumber = updateLocal.ActiveVersion.BuildNumber;
                            update.ActiveVersion.IsActive = false;
                            update.Replace = updateLocal.Replace;
                            update.Activate = updateLocal.Activate;
                            update.Enable = updateLocal.Enable;
                            update.Order = updateLocal.Order;
                            update.Migration = updateLocal.Migration;
                            update.Dependencies = updateLocal.Dependencies;
                            update.Data = updateLocal.Data;
                            update.Description = updateLocal.Description;
                            // SortedList.Add throws ArgumentException for a repeated Order. The
                            // catch below turns that into a false result.
                            this.Updates.Add(update.Order, update);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                StatusManager.AddException("Cannot load updates", ex);
                ret = false;
            }
            return ret;
        }

        // **************************************************************************

        private bool DownloadUpdates()
        {
            // Updates are downloaded in ascending Order, and the first failure stops the loop.
            StatusManager.AddMessage(":Downloading");
            bool ret = true;
            try
            {
                string updateTargetPath;

                foreach (Update update in this.Updates.Values)
                {

	                // Each file is stored directly under Installs using the name the service
	                // supplied.
	                updateTargetPath = this.InstallPath + @"\" + update.FileName;
                    // The name must resolve inside Installs and also inside Installs\Loaded, where
                    // InstallUpdate later moves it. A FileName such as "..\x.zip" resolves outside
                    // both, so the loop stops with an error.
                    if (!IsInsideFolder(this.InstallPath, updateTargetPath) || !IsInsideFolder(this.LoadedInstallPath, this.LoadedInstallPath + @"\" + update.FileName))
                    {
                        StatusManager.AddMessage("%Invalid update file name " + update.FileName);
                        ret = false;
                        break;
                    }

                    // An existing file is reused unless the update asks for replacement, in which
                    // case it is deleted and fetched again.
                    if (File.Exists(updateTargetPath))
                    {
                        if (update.Replace)
                        {
                            File.Delete(updateTargetPath);
                            // downloading updates
                            ret = DownloadUpdate(update.TargetUrl, updateTargetPath);
                            
                        }
                    }
                    else
                    {
                        ret = DownloadUpdate(update.TargetUrl, updateTargetPath);
                    }

                    // Files downloaded before a failure are left in Installs.
                    if (!ret)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = false;
                StatusManager.AddException("Cannot download new packages", ex);
            }
            return ret;
            
        }

        // **************************************************************************

        internal static bool IsInsideFolder(string folder, string filePath)
        {
            // Both paths are normalised with GetFullPath, and exactly one separator is appended to
            // the folder. That keeps "C:\Site\Installs" from accepting
            // "C:\Site\InstallsOld\a.zip". The comparison ignores case.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    
        // **************************************************************************

        private bool InstallUpdates()
        {
            // Updates are installed in ascending Order; the first failure stops the loop, and
            // earlier installs stay in place.
            this.StatusManager.AddMessage(":Installing");
            bool ret = true;
            
            try
            {
                foreach (Update update in this.Updates.Values)
                {
                    if (!InstallUpdate(update))
                    {
                        ret = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.StatusManager.AddException("Error in installing updates", ex);
                ret = false;
            }
            return ret;
        }

        // **************************************************************************

        private bool InstallUpdate(Update update)
        {
            bool ret = true;
            try
            {
                StatusManager.AddMessage("$Installing Package " + update.PackageName + " " + update.ActiveVersion.ToString());
                // A new Installer is created for each update and given this updater.
                Installer installer = new Installer(this);

                // The installer receives the update, the Installs folder holding the downloaded
                // file, and the Packages folder.
                ret = installer.Install(update, this.InstallPath, this.PackagesPhysicalPath);
                if (ret)
                {
                    // archieving install
                    string archieveFilePath = this.LoadedInstallPath +"\\"+update.FileName;
                    string installFilePath = this.InstallPath + "\\" + update.FileName;

                    // File.Move throws if the destination exists, so an older archived copy with
                    // the same name is removed first.
                    if (File.Exists(archieveFilePath))
                    {
                        File.Delete(archieveFilePath);
                    }

                    // The archive folder is created on the first successful install.
                    if (!Directory.Exists(this.LoadedInstallPath))
                    {
                        Directory.CreateDirectory(this.LoadedInstallPath);
                    }

                    // Moving the file empties Installs of it, so a later DownloadUpdates finds no
                    // file and downloads it again.
                    File.Move(installFilePath, archieveFilePath);

                    this.StatusManager.AddMessage("#Package " + update.PackageName + " " + update.ActiveVersion.ToString() + " is installed in " + installFilePath);
                }
            }
            catch (Exception ex)
            {
                // Failures in installing or archiving are both reported here and return false.
                StatusManager.AddException("Cannot install update " + update.PackageName + "." + update.ActiveVersion.ToString(), ex);
                ret = false;
            }
            return ret;
        }
            
        // **************************************************************************

        private bool DownloadUpdate(string url, string targetFilePath)
        {
            try
            {
                StatusManager.AddMessage("$Downloading from " + url);
                HttpWebResponse Response;
                // The request uses the process's default credentials, like the web service call.
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(url);
                Request.Credentials = CredentialCache.DefaultCredentials;
                // GetResponse throws WebException for error status codes, which lands in the catch
                // below.
                Response = (HttpWebResponse)Request.GetResponse();
                using (Response)
                {
                    Stream ResponseStream = null;
                    ResponseStream = Response.GetResponseStream();
                    using (ResponseStream)
                    {
                        // The body is copied in 4096-byte chunks. FileMode.Create truncates any
                        // existing file at the target.
                        byte[] buffer = new byte[4096];
                        int bytesRead;

                        using (FileStream fileStream = File.Open(targetFilePath, FileMode.Create, FileAccess.Write))
                        {
                            // Read returns 0 at the end of the stream, which ends the loop.
                            bytesRead = ResponseStream.Read(buffer, 0, 4096);
                            while (bytesRead > 0)
                            {
                                fileStream.Write(buffer, 0, bytesRead);
                                bytesRead = ResponseStream.Read(buffer, 0, 4096);
                            }

                            fileStream.Close();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogHelper.SaveException("downloadupdate", exc);
                // A partial file is deleted because DownloadUpdates treats any existing file as
                // already downloaded when Replace is false.
                if (File.Exists(targetFilePath))
                    File.Delete(targetFilePath);
                return false;
            }

          
            // Success is reported only after the file stream has been closed.
            StatusManager.AddMessage("#Downloaded to " + targetFilePath);
            return true;

        }

        
    }
}
