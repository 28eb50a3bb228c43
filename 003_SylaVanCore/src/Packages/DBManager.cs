/*
 * Builds SQL Server connections, database names and data-file paths for packages from appSettings,
 * and attaches or detaches package databases through SMO. It works in one of two modes, chosen by
 * IsSingleDatabase. In single mode, every package shares one configured database. In multi mode,
 * each package version has its own database, named from the package and version and, for a
 * non-master tenant, the tenant ID. Instance members serve the Package the manager was built with:
 * they pick a connection by package ID and build stored-procedure prefixes. The prefix is cached
 * until ClearCache is called. Static members compute names and paths from their arguments and from
 * configuration only.
 */
namespace SylaVan.Core.Packages
{
    using System;
    using System.Data.SqlClient;
    using System.Text;
    using System.IO;
    using System.Configuration;
    using SylaVan.Core.Accounts;
    using SylaVan.Core.Applications;
    using SylaVan.Helpers;
    using Microsoft.SqlServer.Management.Smo;
    using Database = Microsoft.SqlServer.Management.Smo.Database;
    using Microsoft.SqlServer.Management.Common;
    using SylaVan.Core.Tenants;
    using System.Collections.Specialized;
    using System.Collections.Generic;

    /// <summary>
    /// Instances are created only inside this assembly, from a Package that may be null; the
    /// connection properties then fall back to the Sys settings.
    /// </summary>
    [Serializable]
    public sealed class DBManager
    {
        /// <summary>
        /// May be null; SqlConnection and SqlAccountConnection check for that, but the prefix
        /// properties do not.
        /// </summary>
        private Package package = null;
        /// <summary>
        /// Holds the built prefix; null means not built yet, and ClearCache sets it back to null.
        /// </summary>
        private string sqlStoredProcedurePrefix = null;

        internal DBManager(Package package)
        {
            this.package = package;
        }

        private Package Package
        {
			get { return this.package; }
		}

        internal static bool IsSingleDatabase
        {
            get
            {
                // A missing setting means multi-database mode; a present value must parse as a
                // bool, so "True" or "false" work and any other text makes bool.Parse throw
                // FormatException.
                object isSingleDatabase = ConfigurationManager.AppSettings["SylaVan.Database.Single.Enabled"];
                if (isSingleDatabase != null)
                {
                    return bool.Parse(isSingleDatabase.ToString());
                }
                return false;
            }
        }

        private static bool MultipleConnections
        {
            get {
                // Unlike IsSingleDatabase, a missing setting here passes null to bool.Parse, which
                // throws ArgumentNullException.
                return bool.Parse(ConfigurationManager.AppSettings["SylaVan.Database.Multiple.Connections"]);
            }
        }

        /// <summary>
        /// Each read builds a new SMO Server over a new SqlConnection. Single mode overlays the
        /// configured user, password and database on the connection string; multi mode uses the
        /// multi connection setting unchanged.
        /// </summary>
        public static Server SqlServer
        {
            get
            {
                SqlConnectionStringBuilder conn = null;
                if (IsSingleDatabase)
                {
                    conn = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Single.Connection"]);
                    conn.UserID = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.ID"];
                    conn.Password = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.Password"];
                    conn.InitialCatalog = ConfigurationManager.AppSettings["SylaVan.Database.Single.DBName"];
                }
                else
                {
                    conn = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]);
                }
                ServerConnection serverConnection = new ServerConnection(new SqlConnection(conn.ToString()));
                return new Server(serverConnection);
            }
        }

        internal static string GetDataBaseFilePath(string basePath, string packageName, Version version)
        {
            if (version == null)
            {
                // A null version falls back to the active boot version of "Sys", even when
                // packageName names another package.
                version = Package.GetActiveBootVersion(basePath, "Sys");
            }
            StringBuilder path = new StringBuilder(basePath);
            path.Append("Packages\\");
            path.Append(packageName);
            path.Append("\\");
            path.Append(version.ToString());
            path.Append("\\Data\\");
            path.Append(GetDataBaseFileName(packageName, version.MajorVersion, version.MinorVersion, version.BuildNumber));
            path.Append(".mdf");
            
            return path.ToString();
        }

        /// <summary>
        /// The database name carries the tenant suffix, but the file path does not, so tenant
        /// databases of one version share the same file name.
        /// </summary>
        public static SqlConnection GetPackageConnection(SylaVan.Core.Tenants.Tenant tenant, string basePath, string packageName, Version version, string userName, string password)
        {
            if (version == null)
            {
                version = Package.GetActiveBootVersion(basePath, "Sys");
            }

            string dataBaseName = GetDataBaseName(tenant, packageName, version.MajorVersion, version.MinorVersion, version.BuildNumber);
            // The file path only matters in multi mode without a user name, where
            // GetDBConnectionString puts it into AttachDBFilename.
            return new SqlConnection(GetDBConnectionString(GetDataBaseFilePath(basePath, packageName, version), dataBaseName, userName, password).ToString());
        }

        /// <summary>
        /// The match ignores case through ToLower, and any unrecognised name gets the Sys
        /// connection; a null name throws NullReferenceException.
        /// </summary>
        public static SqlConnection GetPackageConnection(string packageName)
        {
            switch (packageName.ToLower())
            {
                case "sys":
                    return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                case "pms":
                    return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Pms_3_0_25"]);
                case "crm":
                    return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Crm_3_0_25"]);
                default:
                    return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);                    
            }
        }

        /// <summary>
        /// Always uses the Sys setting, whatever package this manager serves.
        /// </summary>
        public SqlConnection BootConnection
        {
            get
            {
                
                return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                    
               
            }
        }

        /// <summary>
        /// Uses the same package-ID mapping as SqlConnection (1 Sys, 2 Pms, 3 Crm, anything else
        /// Sys), then swaps in the account's SQL login for non-admin accounts.
        /// </summary>
        public SqlConnection SqlAccountConnection
        {
            get
            {
                SqlConnectionStringBuilder sqlConnection = null;

                // Without a package, ID 1 is used, so the Sys setting applies.
                int packageID = 1;
                if (this.Package != null)
                    packageID = this.Package.ID;

                switch (packageID)
                {
                    case 1:
                        sqlConnection = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                        break;
                    case 2:
                        sqlConnection = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Pms_3_0_25"]);
                        break;
                    case 3:
                        sqlConnection = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Crm_3_0_25"]);
                        break;
                    default:
                        sqlConnection = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                        break;
                }                   
                // Only a non-admin account changes the credentials; when the application or
                // account is missing, or the account is an admin, the configured string is used as
                // it is.
                if (this.Package != null && this.Package.Application != null && this.Package.Application.Account != null && !this.Package.Application.Account.IsAdmin)
                {
                    // Integrated security is turned off so that UserID and Password take effect,
                    // and AttachDBFilename is cleared so the login connects by catalog name to an
                    // attached database, not to the file.
                    sqlConnection.IntegratedSecurity = false;
                    sqlConnection.AttachDBFilename = string.Empty;
                    sqlConnection.UserID = this.Package.Application.Account.SqlUserName;
                    sqlConnection.Password = this.Package.Application.Account.SqlPassword;                   
                    return new SqlConnection(sqlConnection.ToString());
                }
                else
                {                        
                    return new SqlConnection(sqlConnection.ToString());
                }
            }
        }

        /// <summary>
        /// Same mapping by package ID as SqlAccountConnection, with no account-specific
        /// credentials.
        /// </summary>
        public SqlConnection SqlConnection
        {
            get
            {
                int packageID = 1;
                if (this.Package != null)
                    packageID = this.Package.ID;

                switch (packageID)
                {
                    case 1:
                        return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                    case 2:
                        return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Pms_3_0_25"]);
                    case 3:
                        return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Crm_3_0_25"]);
                    default:
                        return new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                }
            }
        }

        internal static string GetSqlConnection(SylaVan.Core.Tenants.Tenant tenant, string physicalPath, string packageName, int majorVersion, int minorVersion, int buildNumber, string userName, string password)
        {
            string DataBaseFileName = GetDataBaseFileName(packageName, majorVersion, minorVersion, buildNumber);
            string DataBaseName = GetDataBaseName(tenant, packageName, majorVersion, minorVersion, buildNumber);

            string dataBaseFilePath = physicalPath + "\\Data\\" + DataBaseFileName + ".mdf";
            return GetDBConnectionString(dataBaseFilePath, DataBaseName, userName, password).ToString();
        }
       
        /// <summary>
        /// Requires Package, Application and Account to be non-null, or a NullReferenceException
        /// follows. For a non-admin account 7 with schema "s" and prefix "spCrm_X3_0_25_", the
        /// result is "s.spCrm_X3_0_25_A7_". Admins get the plain prefix with no schema.
        /// </summary>
        public string SqlStoredProcedureAccountPrefix
        {
            get
            {
                if (!this.Package.Application.Account.IsAdmin)
                {
                    StringBuilder prefix = new StringBuilder();
                    prefix.Append(this.Package.Application.Account.SqlSchema);
                    prefix.Append(".");
                    prefix.Append(SqlStoredProcedurePrefix);
                    prefix.Append("A");
                    prefix.Append(this.Package.Application.Account.ID);
                    prefix.Append("_");
                    return prefix.ToString();                    
                }
                else
                {
                    return SqlStoredProcedurePrefix;
                }
            }
        }

        /// <summary>
        /// Built as "sp" + package name + "_X" + product version with dots turned into underscores
        /// + "_". For example, Crm with version "3.0.25" gives "spCrm_X3_0_25_". It is built once
        /// and reused until ClearCache.
        /// </summary>
        internal string SqlStoredProcedurePrefix
        {
            get
            {
                if (this.sqlStoredProcedurePrefix == null)
                {
                    StringBuilder prefix = new StringBuilder();
                    prefix.Append("sp");
                    prefix.Append(this.Package.Name);
                    prefix.Append("_X");
                    prefix.Append(SystemManager.ProductVersion.Replace(".", "_"));
                    prefix.Append("_");
 
                    this.sqlStoredProcedurePrefix = prefix.ToString();
                }               

                return this.sqlStoredProcedurePrefix;                
            }
        }

        /// <summary>
        /// Passes a null tenant, so it attaches the shared, untenanted database name; in single
        /// mode that is the configured single name. If a database with that name is already on the
        /// server, nothing is done.
        /// </summary>
        internal static void Attach(string packagePhysicalPath, string packageName, Version versionToAttach)
        {
            try
            {
                Server smoServer = SqlServer;
                string DataBaseFileName = GetDataBaseFileName(packageName, versionToAttach.MajorVersion, versionToAttach.MinorVersion, versionToAttach.BuildNumber);
                string DataBaseName = GetDataBaseName(null, packageName, versionToAttach.MajorVersion, versionToAttach.MinorVersion, versionToAttach.BuildNumber);

                Database db = smoServer.Databases[DataBaseName];
                if (db == null)
                {
                    StringCollection filesList = new StringCollection();

                    // Drops one trailing backslash so the joined path below has no doubled
                    // separator.
                    if (packagePhysicalPath.EndsWith("\\"))
                    {
                        packagePhysicalPath = packagePhysicalPath.Remove(packagePhysicalPath.Length - 1, 1);
                    }

                    filesList.Add(packagePhysicalPath + "\\" + versionToAttach.ToString() + "\\Data\\" + DataBaseFileName + ".mdf");

                    // RebuildLog attaches from the data file alone and has SQL Server create a new
                    // log file.
                    smoServer.AttachDatabase(DataBaseName, filesList, AttachOptions.RebuildLog);
                }
            }
            catch (Exception ex)
            {
                // Logs the error, then wraps it, so callers see ApplicationException with the
                // original as InnerException.
                LogHelper.SaveException("Attach", ex);
                throw new ApplicationException("Cannot attach database.", ex);
            }
        }

        /// <summary>
        /// Like Attach, it uses the untenanted name; if no such database exists, it returns without
        /// doing anything.
        /// </summary>
        internal static void Detach(string packageName, Version versionToDetach)
        {
            try
            {
                Server smoServer = SqlServer;

                string DataBaseName = GetDataBaseName(null, packageName, versionToDetach.MajorVersion, versionToDetach.MinorVersion, versionToDetach.BuildNumber);

                Database dataBase = smoServer.Databases[DataBaseName];
                if (dataBase != null)
                {
                    // AutoClose is only set on the SMO object here and is sent to the server by
                    // the Alter call below. KillAllProcesses ends open sessions so the detach is
                    // not blocked.
                    dataBase.DatabaseOptions.AutoClose = true;                    
                    smoServer.KillAllProcesses(DataBaseName);  
                   
                    // Log file paths are read while the database is still attached, because they
                    // are needed for deletion after the detach.
                    List<string> logFilesPath = new List<string>();
                    foreach (LogFile log in dataBase.LogFiles)
                    {
                        logFilesPath.Add(log.FileName);
                    }
                    // Rolls back open transactions at once instead of waiting for them, then
                    // detaches with statistics updated (the true argument).
                    dataBase.Alter(Microsoft.SqlServer.Management.Smo.TerminationClause.RollbackTransactionsImmediately);
                    smoServer.DetachDatabase(DataBaseName, true);
                    foreach (string log in logFilesPath)
                    {
                        // Removing the log files pairs with Attach, whose RebuildLog option
                        // creates a fresh log the next time the database is attached.
                        System.IO.File.Delete(log);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike Attach, nothing is logged here; the error is only wrapped.
                throw new ApplicationException("Error in detaching database.", ex);
            }
        }

        /// <summary>
        /// The next read of SqlStoredProcedurePrefix rebuilds it from the current package name and
        /// product version.
        /// </summary>
        internal void ClearCache()
        {
            this.sqlStoredProcedurePrefix = null;
        }

        /// <summary>
        /// In single mode, it returns the configured name and ignores every argument, tenant
        /// included.
        /// </summary>
        internal static string GetDataBaseName(SylaVan.Core.Tenants.Tenant tenant, string packageName, int majorVersion, int minorVersion, int buildNumber)
        {
            StringBuilder dataBaseName = new StringBuilder();

            if (IsSingleDatabase)
            {
                return ConfigurationManager.AppSettings["SylaVan.Database.Single.DBName"];
            }
            else
            {
                dataBaseName.Append("SylaVan_");
                dataBaseName.Append(packageName);
                dataBaseName.Append("_");
                dataBaseName.Append(majorVersion);
                dataBaseName.Append("_");
                dataBaseName.Append(minorVersion);
                dataBaseName.Append("_");
                dataBaseName.Append(buildNumber);

                // A non-master tenant gets its own database whose name ends with the tenant ID,
                // for example "SylaVan_Crm_3_0_25_7" for tenant 7; the master tenant and a null
                // tenant share "SylaVan_Crm_3_0_25".
                if (tenant != null && !tenant.IsMaster)
                {
                    dataBaseName.Append("_");
                    dataBaseName.Append(tenant.ID);
                }

                return dataBaseName.ToString();
            }
        }

        /// <summary>
        /// The same text as the untenanted database name, e.g. "SylaVan_Crm_3_0_25" for Crm 3, 0,
        /// 25; tenants never change the file name.
        /// </summary>
        private static string GetDataBaseFileName(string packageName, int majorVersion, int minorVersion, int buildNumber)
        {
            StringBuilder DataBaseFileName = new StringBuilder();
            DataBaseFileName.Append("SylaVan_");
            DataBaseFileName.Append(packageName);
            DataBaseFileName.Append("_");
            DataBaseFileName.Append(majorVersion);
            DataBaseFileName.Append("_");
            DataBaseFileName.Append(minorVersion);
            DataBaseFileName.Append("_");
            DataBaseFileName.Append(buildNumber);
            return DataBaseFileName.ToString();
        }

        /// <summary>
        /// Uses the same credential rules as SqlServer but always targets the "master" catalog
        /// instead of a package database.
        /// </summary>
        private static SqlConnectionStringBuilder GetDBMasterConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            if (IsSingleDatabase)
            {
                builder.ConnectionString = ConfigurationManager.AppSettings["SylaVan.Database.Single.Connection"];
                builder.UserID = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.ID"];
                builder.Password = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.Password"];
            }
            else
            {
                builder.ConnectionString = ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]; ;
            }
            builder.InitialCatalog = "master";
            return builder;
        }

        /// <summary>
        /// Picks one of three shapes: the single database with configured credentials; in multi
        /// mode, a SQL login by catalog name when a user name is given; or attach-by-file
        /// otherwise.
        /// </summary>
        private static SqlConnectionStringBuilder GetDBConnectionString(string dbFileName, string dbName, string userName, string password)
        {
            SqlConnectionStringBuilder conn = null;
            if (IsSingleDatabase)
            {
                conn = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Single.Connection"]);
                conn.InitialCatalog = ConfigurationManager.AppSettings["SylaVan.Database.Single.DBName"];
                conn.UserID = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.ID"];
                conn.Password = ConfigurationManager.AppSettings["SylaVan.Database.Single.User.Password"];
            }
            else
            {
                if (userName != null && userName != string.Empty)
                {
                    // Only DataSource is copied from the multi setting, so other options in that
                    // setting, such as integrated security, are not carried over.
                    SqlConnectionStringBuilder connMaster = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]);
                    conn = new SqlConnectionStringBuilder();
                    conn.DataSource = connMaster.DataSource;
                    conn.UserID = userName;
                    conn.Password = password;
                    conn.InitialCatalog = dbName;
                }
                else
                {
                    // AttachDBFilename gets an absolute path; Path.GetFullPath resolves a relative
                    // path against the process's current directory.
                    conn = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]);
                    conn.AttachDBFilename = Path.GetFullPath(dbFileName);
                    conn.InitialCatalog = dbName;
                }
            }
            // Every branch assigns conn, so the result is never null.
            return conn;
        }
    }
}
