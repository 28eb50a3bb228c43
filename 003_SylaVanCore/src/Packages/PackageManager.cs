namespace SylaVan.Core.Packages
{
    using System;
    using System.Data;
    using System.Text;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Configuration;
    using SylaVan.Helpers;
    using SylaVan.Data;
    using SylaVan.Core.Applications;
    using SylaVan.Core.Tenants;
    using SylaVan.Core.Packages;
    using SylaVan.Core.Packages.Updates;
    using SylaVan.Core.Configuration.Documents;

    /// <summary>
    /// Holds the installed packages of one application and maps package-relative web and physical
    /// paths onto the folder of the owning package.
    /// </summary>
    [Serializable]
    public sealed class PackageManager
    {
        #region Fields

        private System.Collections.Generic.Dictionary<int, Package> packages = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private Application application = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private Updater updater = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private DataMigrator dataMigrator = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private Dictionary<string, AssemblyLoader> assemblyLoaders = new Dictionary<string, AssemblyLoader>();

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private Package system = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private string applicationSchemaPhysicalPath = null;

        /// This field is not serialized because when serialized, the field 
        /// gets automatically serialized ignoring the XmlIgnore attribute
        /// on the Property. Can cause an infinite loop.
        [NonSerialized]
        private string taskSchemaPhysicalPath = null;

        #endregion Fields

        #region Constructors

        // Do not touch the default constructor. 
        // It is being used during serialization.
        public PackageManager()
        {
            // Built without an application, so Application stays null until it is assigned;
            // GetUrlPartWorkArea and NormalizeMenuUrl depend on it.
            updater = new Updater(this, SystemManager.RawPhysicalWebPath, null);
            dataMigrator = new DataMigrator(this);
        }

        internal PackageManager(Application application)
        {
            this.application = application;           
            updater = new Updater(this, SystemManager.RawPhysicalWebPath, null);
            dataMigrator = new DataMigrator(this);
        }

        #endregion Constructors

        #region Properties

        public System.Collections.Generic.Dictionary<int, Package> Packages 
        {
            get
            {
                return packages;
            }

            set
            {
                packages = value;
            }
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <value>The application.</value>
        [XmlIgnore]
        public Application Application
        {
            get
            {
                return application;
            }
            set
            {
                application = value;
            }
        }

        /// <summary>
        /// Gets the updater.
        /// </summary>
        /// <value>The updater.</value>
        [XmlIgnore]
        public Updater Updater
        {
            get
            {
                return this.updater;
            }
        }

        /// <summary>
        /// Gets the data migrator.
        /// </summary>
        /// <value>The data migrator.</value>
        [XmlIgnore]
        public DataMigrator DataMigrator
        {
            get
            {
                return dataMigrator;
            }
        }

        /// <summary>
        /// Gets the assembly loaders.
        /// </summary>
        /// <value>The assembly loaders.</value>
        [XmlIgnore]
        public Dictionary<string, AssemblyLoader> AssemblyLoaders
        {
            get
            {
                return this.assemblyLoaders;
            }
        }

        /// <summary>
        /// Gets the system package.
        /// </summary>
        /// <value>The system package.</value>
        [XmlIgnore]
        public Package System
        {
            get
            {
                // The system package is cached only once found; while none is marked IsSystem,
                // every access scans again.
                if (system == null)
                {
                    // Packages stays null when the database returns no rows or the query fails, so
                    // that case triggers a fresh database load on each access.
                    if (this.Packages == null)
                    {
                        // The bool result is ignored; on failure Packages remains null and this
                        // property returns null.
                        LoadPackagesFromDB();
                    }
                    
                    if (this.Packages != null)
                    {
                        foreach (Package package in this.Packages.Values)
                        {
                            if (package.IsSystem)
                            {
                                system = package;
                                break;
                            }
                        }
                    }
                }

                return system;
            }
        }

        /// <summary>
        /// Gets the application schema physical path.
        /// </summary>
        /// <value>The application schema physical path.</value>
        [XmlIgnore]
        public string ApplicationSchemaPhysicalPath
        {
            get
            {
                if (applicationSchemaPhysicalPath == null)
                {
                    StringBuilder pathBuilder = new StringBuilder();
                    // Depends on a system package being present: with none, System is null and
                    // this line throws a NullReferenceException.
                    pathBuilder.Append(this.System.PackageVersionPhysicalPath);
                    pathBuilder.Append(@"\Schemas\ApplicationSchema.xsd");
                    applicationSchemaPhysicalPath = pathBuilder.ToString();
                }

                return applicationSchemaPhysicalPath;
            }
        }

        /// <summary>
        /// Gets the task schema physical path.
        /// </summary>
        /// <value>The task schema physical path.</value>
        [XmlIgnore]
        public string TaskSchemaPhysicalPath
        {
            get
            {
                if (taskSchemaPhysicalPath == null)
                {
                    StringBuilder pathBuilder = new StringBuilder();
                    pathBuilder.Append(this.System.PackageVersionPhysicalPath);
                    pathBuilder.Append(@"\Schemas\TaskSchema.xsd");
                    taskSchemaPhysicalPath = pathBuilder.ToString();
                }

                return taskSchemaPhysicalPath;
            }
        }

        /// <summary>
        /// Gets the package physical dir path.
        /// </summary>
        /// <value>The package physical dir path.</value>
        [XmlIgnore]
        public static string PackagePhysicalDirPath
        {
            get
            {
                StringBuilder pathBuilder = new StringBuilder();
                // Not cached, because it follows the tenant active at the time of the call;
                // BasePath is expected to end with a separator.
                pathBuilder.Append(TenantManager.Current.ActiveTenant.BasePath);
                pathBuilder.Append(@"Packages\");
                return pathBuilder.ToString();
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the package.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public Package GetPackage(string name)
        {
            // Match ignores case, and the first package found wins if two names differ only by
            // case. Throws if Packages has not been loaded yet.
            foreach (Package package in Packages.Values)
            {
                if (package.Name.ToLower() == name.ToLower())
                {
                    return package;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the URL part work area.
        /// </summary>
        /// <param name="workAreaID">The work area ID.</param>
        /// <returns></returns>
        public string GetUrlPartWorkArea(int workAreaID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("aid");
            builder.Append("=");
            builder.Append(Application.ID);
            builder.Append("&");
            builder.Append(SylaVan.Helpers.Constants.URLWorkAreaID);
            builder.Append("=");
            builder.Append(workAreaID);
            return builder.ToString();
        }

        /// <summary>
        /// Normalizes the menu URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="workAreaID">The work area ID.</param>
        /// <returns></returns>
        public string NormalizeMenuUrl(string url, int workAreaID)
        {
            // Only URLs starting with "$" are package-relative; after the "$" is removed,
            // "$crm/a.aspx" becomes the crm package WebPath + "/a.aspx?aid=..&...=<workAreaID>".
            if (url.StartsWith("$"))
            {
                try
                {
                    this.NormalizePathFromWebPath(url.Remove(0, 1), ref url);
                    StringBuilder builder = new StringBuilder(url);
                    builder.Append("?");
                    builder.Append(this.GetUrlPartWorkArea(workAreaID));
                    return builder.ToString();
                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("normalize menu url", ex);
                    // Any failure is returned as the exception message in place of a URL, so
                    // callers receive text rather than an exception.
                    return ex.Message;
                }
            }
            else
            {
                return url;
            }
        }

        /// <summary>
        /// Normalizes the path from web path.
        /// </summary>
        /// <param name="oldPath">The old path.</param>
        /// <param name="newPath">The new path.</param>
        /// <returns></returns>
        public Package NormalizePathFromWebPath(string oldPath, ref string newPath)
        {
            return NormalizePathFromWebPathHelper(oldPath, ref newPath, false);
        }

        public Package NormalizePathFromFullWebPath(string oldPath, ref string newPath)
        {
            return NormalizePathFromWebPathHelper(oldPath, ref newPath, true);
        }

        private bool LoadPackagesFromDB()
        {
            bool result = true;
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {                
                connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                reader = SylaVan.Data.Framework.Package.GetPackages(connection);
                if (reader != null && reader.HasRows)
                {                    
                    // The dictionary is created only when rows exist, so an empty table leaves
                    // Packages null rather than empty.
                    packages = new Dictionary<int, Package>();
                    while (reader.Read())
                    {
                        // Built without the application and manager, unlike the packages created
                        // in LoadPackages.
                        Package package = new Package();
                        package.LoadData(reader);
                        packages.Add(package.ID, package);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("LoadPackagesFromDB exception", ex);
                result = false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }

                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Normalizes the path from web path helper.
        /// </summary>
        /// <param name="oldPath">The old path.</param>
        /// <param name="newPath">The new path.</param>
        /// <param name="isFullPath">if set to <c>true</c> [is full path].</param>
        /// <returns></returns>
        private Package NormalizePathFromWebPathHelper(string oldPath, ref string newPath, bool isFullPath)
        {
            Package package = null;
            try
            {
                // Backslashes are turned into slashes and one leading slash is dropped, so
                // "\crm\x.css" and "/crm/x.css" both become "crm/x.css" before the first segment
                // is taken.
                oldPath = oldPath.Replace("\\", "/");
                if (oldPath.StartsWith("/"))
                {
                    oldPath = oldPath.Remove(0, 1);
                }

                int index = oldPath.IndexOf("/");
                // A path with no "/" gives an index of -1 and Substring throws; an unknown package
                // makes GetPackage return null, and the next line throws. Both reach the catch
                // below and are rethrown.
                string packageName = oldPath.Substring(0, index);
                package = GetPackage(packageName);

                if (isFullPath)
                {
                    // The remainder keeps its leading "/", so "crm/img/a.png" becomes the crm
                    // FullWebPath + "/img/a.png".
                    newPath = package.FullWebPath + oldPath.Remove(0, index);
                }
                else
                {
                    newPath = package.WebPath + oldPath.Remove(0, index);
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.SaveException("NormalizePathFromWebPathHelper", ex);
                throw new ApplicationException("Error normalizing webpath. Cannot associate package to filePath " + oldPath, ex);
            }

            return package;
        }

        /// <summary>
        /// Normalizes the style URL.
        /// </summary>
        /// <param name="styleUrl">The style URL.</param>
        /// <returns></returns>
        public string NormalizeStyleUrl(string styleUrl)
        {
            // Takes the text between the first and the last single quote, so "url('crm/a.png')"
            // yields "crm/a.png". Input with no quotes gives a length of -1 and Substring throws.
            string filePath = styleUrl.Substring(styleUrl.IndexOf("'") + 1,
                styleUrl.LastIndexOf("'") - styleUrl.IndexOf("'") - 1);

            string newPath = string.Empty;
            if (filePath.StartsWith("~"))
            {
                // A "~" prefix means the site root: "~/img/a.png" becomes SystemManager.RawWebPath
                // + "/img/a.png".
                newPath = SystemManager.RawWebPath + filePath.Remove(0, 1);
            }
            else
            {
                this.NormalizePathFromWebPath(filePath, ref newPath);
            }

            return "url('" + newPath + "')";
        }

        /// <summary>
        /// Normalizes the path from physical path.
        /// </summary>
        /// <param name="oldPath">The old path.</param>
        /// <param name="newPath">The new path.</param>
        /// <returns></returns>
        public Package NormalizePathFromPhysicalPath(string oldPath, ref string newPath)
        {
            Package package = null;
            // Only the empty string is short-circuited; null reaches Replace and surfaces as the
            // wrapped ApplicationException.
            if (oldPath == string.Empty) return null;
            try
            {
                oldPath = oldPath.Replace("/", "\\");
                // The "#" prefix marks a path that is already absolute; only the marker is removed
                // and the rest is returned unchanged.
                if (oldPath.StartsWith("#"))
                {
                    package = GetPackage("sys");
                    newPath = oldPath.Remove(0, 1);
                }
                else if (oldPath.StartsWith("$"))
                {
                    package = GetPackage("sys");
                    // "$\x.xml" and "$x.xml" both resolve to SystemManager.BasePath + "x.xml";
                    // slashes were already converted to backslashes above.
                    if (oldPath.StartsWith("$\\"))
                    {
                        oldPath = oldPath.Remove(0, 2);
                    }
                    else
                    {
                        oldPath = oldPath.Remove(0, 1);
                    }
                    newPath = SystemManager.BasePath + oldPath;
                }
                else
                {
                    if (oldPath.StartsWith("\\"))
                    {
                        oldPath = oldPath.Remove(0, 1);
                    }
                    int index = oldPath.IndexOf("\\");
                    string packageName = oldPath.Substring(0, index);
                    package = GetPackage(packageName);
                    // Resolves against the package version folder: "crm\Forms\a.xml" becomes the
                    // crm PackageVersionPhysicalPath + "\Forms\a.xml".
                    newPath = ExistingCase(package.PackageVersionPhysicalPath + oldPath.Remove(0, index));
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.SaveException("NormalizePathFromPhysicalPath", ex);
                throw new ApplicationException("Error in normalizing physical path. Cannot associate package to filePath " + oldPath, ex);
            }

            return package;
        }

        /// <summary>
        /// The path as the file system spells it: a folder or file that doesn't exist as written is the
        /// one whose name differs only in case (the paths are written without regard to case, as Windows
        /// reads them); the path as written when there is none.
        /// </summary>
        private static string ExistingCase(string path)
        {
            string[] parts = path.Replace('\\', '/').Split('/');
            string existing = parts[0] == string.Empty ? "/" : parts[0];
            for (int i = 1; i < parts.Length && !global::System.IO.File.Exists(path); i++)
            {
                string next = global::System.IO.Path.Combine(existing, parts[i]);
                if (!global::System.IO.File.Exists(next) && !global::System.IO.Directory.Exists(next) && global::System.IO.Directory.Exists(existing))
                {
                    next = Array.Find(global::System.IO.Directory.GetFileSystemEntries(existing), e => string.Equals(global::System.IO.Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase));
                    if (next == null)
                    {
                        return path;
                    }
                }
                existing = next;
            }
            return global::System.IO.File.Exists(path) ? path : existing;
        }

        /// <summary>
        /// Activates the assembly loaders.
        /// </summary>
        public void ActivateAssemblyLoaders()
        {
            try
            {
                // Loaders run in dictionary order, and the first one that fails stops the rest, so
                // those after it are not loaded.
                foreach (AssemblyLoader loader in AssemblyLoaders.Values)
                {
                    loader.Load();
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("ActivateAssemblyLoaders", ex);
                throw new ApplicationException("Error in loading assemblies", ex);
            }
        }

        /// <summary>
        /// Gets the packages.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public static List<Package> GetPackages(SqlConnection connection)
        {
            List<Package> packages = new List<Package>();
            SqlDataReader reader = SylaVan.Data.Framework.Package.GetPackages(connection);

            if (reader != null && reader.HasRows)
            {                
                while (reader.Read())
                {
                    Package package = new Package();
                    package.LoadData(reader);
                    packages.Add(package);
                }
            }

            // Throws if the reader is null. The reader is also not closed when LoadData throws,
            // and the connection is owned and closed by the caller.
            reader.Close();

            return packages;
        }

        #region Internal

        /// <summary>
        /// Loads the packages.
        /// </summary>
        /// <param name="packageData">The package data.</param>
        internal void LoadPackages(SqlDataReader packageData)
        {            
            // Replaces any existing set, including a cached system package lookup's source; the
            // cached system field itself is not reset.
            this.packages = new Dictionary<int, Package>();
            while (packageData.Read())
            {
                Package package = new Package(this.Application, this);
                package.LoadData(packageData);
                // A duplicate package ID makes Add throw and leaves the dictionary partly filled.
                this.packages.Add(package.ID, package);
            }
        }

        #endregion Internal

        #endregion Methods
    }
}
