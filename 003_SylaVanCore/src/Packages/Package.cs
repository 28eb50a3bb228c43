using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages
{
    /// <summary>
    /// An installed package (a row of spSys_GetPackages) and its versions. Its files live in
    /// Packages\&lt;Name&gt;\&lt;version&gt; under the site folder and are served under
    /// /Packages/&lt;Name&gt;/&lt;version&gt;.
    /// </summary>
    [Serializable]
    public sealed class Package
    {
        #region Constructors

        public Package()
        {
        }

        public Package(Application application, PackageManager packageManager)
        {
            this.application = application;
            this.packageManager = packageManager;
        }

        #endregion

        #region Properties

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public bool IsSystem
        {
            get { return this.isSystem; }
            set { this.isSystem = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }

        public Application Application
        {
            get { return this.application; }
            set { this.application = value; }
        }

        public PackageManager PackageManager
        {
            get { return this.packageManager; }
            set { this.packageManager = value; }
        }

        /// <summary>
        /// The database access of the package.
        /// </summary>
        public DBManager DBManager
        {
            get
            {
                if (this.dbManager == null)
                {
                    this.dbManager = new DBManager(this);
                }
                return this.dbManager;
            }
        }

        /// <summary>
        /// The active version: the one of the package row, else the active one of Versions, else
        /// the newest version folder on disk.
        /// </summary>
        public Version ActiveVersion
        {
            get
            {
                if (this.activeVersion == null)
                {
                    foreach (Version version in this.Versions)
                    {
                        if (version.IsActive)
                        {
                            this.activeVersion = version;
                            break;
                        }
                    }
                    if (this.activeVersion == null)
                    {
                        this.activeVersion = GetActiveBootVersion(SystemManager.BasePath, this.name);
                        this.activeVersion.Package = this;
                    }
                }
                return this.activeVersion;
            }
            set { this.activeVersion = value; }
        }

        /// <summary>
        /// All versions of the package, read from the system database on first use.
        /// </summary>
        public List<Version> Versions
        {
            get
            {
                if (this.versions == null)
                {
                    this.versions = new List<Version>();
                    if (this.id != -1)
                    {
                        this.LoadVersions();
                    }
                }
                return this.versions;
            }
            set { this.versions = value; }
        }

        /// <summary>
        /// Physical folder of the package (all versions) in the active tenant's Packages folder,
        /// without a trailing separator.
        /// </summary>
        public string PackagePhysicalPath
        {
            get { return PackageManager.PackagePhysicalDirPath + this.name; }
        }

        /// <summary>
        /// Physical folder of the active version, without a trailing separator.
        /// </summary>
        public string PackageVersionPhysicalPath
        {
            get { return this.PackagePhysicalPath + Path.DirectorySeparatorChar + this.ActiveVersion.ToString(); }
        }

        /// <summary>
        /// Web path of the active version, without a trailing slash: /Packages/Sys/v3.0.25.
        /// </summary>
        public string WebPath
        {
            get { return SystemManager.RawWebPath + this.RelativeWebPath; }
        }

        /// <summary>
        /// WebPath with scheme and host.
        /// </summary>
        public string FullWebPath
        {
            get { return SystemManager.RawFullWebPath + this.RelativeWebPath; }
        }

        /// <summary>
        /// With backslashes, as the callers look for "\ui\views\" in the paths they build from it.
        /// </summary>
        public string ViewsPhysicalPath
        {
            get { return this.PackageVersionPhysicalPath + @"\UI\Views"; }
        }

        /// <summary>
        /// Where the task files are: the configuration documents name them "\Package\Services\Tasks\...".
        /// </summary>
        public string TasksPhysicalPath
        {
            get { return this.PackageVersionPhysicalPath + @"\Services\Tasks"; }
        }

        public string WorkflowsPhysicalPath
        {
            get { return this.PackageVersionPhysicalPath + Path.DirectorySeparatorChar + "UI" + Path.DirectorySeparatorChar + "WorkFlows"; }
        }

        public string ViewsWebPath
        {
            get { return this.WebPath + "/UI/Views"; }
        }

        public string TasksWebPath
        {
            get { return this.WebPath + "/Services/Tasks"; }
        }

        public string WorkflowWebPath
        {
            get { return this.WebPath + "/UI/WorkFlows"; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The web path of a file of the package: WebPath + path ("/UI/...").
        /// </summary>
        public string GetNormalizedWebPath(string path)
        {
            return this.WebPath + path;
        }

        /// <summary>
        /// The full web path of a file of the package, over https when secure is set.
        /// </summary>
        public string GetNormalizedFullWebPath(string path, bool secure)
        {
            string fullPath = this.FullWebPath + path;
            if (secure && fullPath.StartsWith("http://"))
            {
                fullPath = "https://" + fullPath.Substring("http://".Length);
            }
            return fullPath;
        }

        /// <summary>
        /// True when the package has a version with the same numbers.
        /// </summary>
        public bool ExistsVersion(Version version)
        {
            foreach (Version v in this.Versions)
            {
                if (v.IsSame(version))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Makes the version the active one, in the system database and here.
        /// </summary>
        public void ChangeVersion(Version version)
        {
            SylaVan.Data.Framework.Package.SavePackageVersion(this.GetSysConnection(), this.id, version.MajorVersion,
                version.MinorVersion, version.BuildNumber, true, version.Description);

            foreach (Version v in this.Versions)
            {
                v.IsActive = v.IsSame(version);
            }
            if (!this.ExistsVersion(version))
            {
                this.Versions.Add(version);
            }
            version.IsActive = true;
            version.Package = this;
            this.activeVersion = version;
        }

        /// <summary>
        /// Stores the package row and its versions in the system database.
        /// </summary>
        public void Save()
        {
            this.id = SylaVan.Data.Framework.Package.SavePackage(this.GetSysConnection(), this.id, this.name, this.isSystem, this.description, this.comments);
            foreach (Version version in this.Versions)
            {
                SylaVan.Data.Framework.Package.SavePackageVersion(this.GetSysConnection(), this.id, version.MajorVersion,
                    version.MinorVersion, version.BuildNumber, version.IsActive, version.Description);
            }
        }

        /// <summary>
        /// The view types of the package (spSys_GetPackageViewTypes) as a table, with an empty
        /// first row when addEmptyRow is set.
        /// </summary>
        public DataTable GetViewTypes(bool addEmptyRow)
        {
            DataTable table = new DataTable("ViewTypes");
            using (SqlConnection connection = this.GetSysConnection())
            {
                SqlDataReader reader = SylaVan.Data.Framework.Package.GetPackageViewTypes(connection, this.id);
                table.Load(reader);
                reader.Close();
            }
            if (addEmptyRow)
            {
                foreach (DataColumn column in table.Columns)
                {
                    column.AllowDBNull = true;
                }
                table.Rows.InsertAt(table.NewRow(), 0);
            }
            return table;
        }

        /// <summary>
        /// Reads the current package row: PackageID, PackageName (or Name), IsSystem, Description,
        /// and the active version's MajorVersion, MinorVersion, BuildNumber when present.
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            int major = -1, minor = -1, build = -1;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.IsDBNull(i))
                {
                    continue;
                }
                switch (reader.GetName(i))
                {
                    case "PackageID": this.id = Convert.ToInt32(reader.GetValue(i)); break;
                    case "PackageName": this.name = reader.GetValue(i).ToString(); break;
                    case "Name": if (this.name == null) this.name = reader.GetValue(i).ToString(); break;
                    case "IsSystem": this.isSystem = Convert.ToBoolean(reader.GetValue(i)); break;
                    case "Description": this.description = reader.GetValue(i).ToString(); break;
                    case "Comments": this.comments = reader.GetValue(i).ToString(); break;
                    case "MajorVersion": major = Convert.ToInt32(reader.GetValue(i)); break;
                    case "MinorVersion": minor = Convert.ToInt32(reader.GetValue(i)); break;
                    case "BuildNumber": build = Convert.ToInt32(reader.GetValue(i)); break;
                }
            }
            if (major != -1 && minor != -1 && build != -1)
            {
                this.activeVersion = new Version(this, major, minor, build);
                this.activeVersion.IsActive = true;
            }
        }

        /// <summary>
        /// The version of a package to boot with, without the database: the newest "v*" folder
        /// in basePath\Packages\packageName, else the product version.
        /// </summary>
        public static Version GetActiveBootVersion(string basePath, string packageName)
        {
            Version best = null;
            string packagePath = basePath + "Packages" + Path.DirectorySeparatorChar + packageName;
            if (Directory.Exists(packagePath))
            {
                foreach (string dir in Directory.GetDirectories(packagePath))
                {
                    Version version = Version.Parse(Path.GetFileName(dir));
                    if (version != null && (best == null || Compare(version, best) > 0))
                    {
                        best = version;
                    }
                }
            }
            if (best == null)
            {
                best = Version.Parse(SystemManager.ProductVersion);
            }
            best.IsActive = true;
            return best;
        }

        #endregion

        #region Private

        private string RelativeWebPath
        {
            get { return "/Packages/" + this.name + "/" + this.ActiveVersion.ToString(); }
        }

        private SqlConnection GetSysConnection()
        {
            return new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
        }

        private void LoadVersions()
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                connection = this.GetSysConnection();
                reader = SylaVan.Data.Framework.Package.GetPackageVersions(connection, this.id);
                while (reader != null && reader.Read())
                {
                    Version version = new Version(this);
                    version.LoadData(reader);
                    this.versions.Add(version);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Package.LoadVersions " + this.name, ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (connection != null && connection.State != ConnectionState.Closed)
                    connection.Close();
            }
        }

        private static int Compare(Version a, Version b)
        {
            if (a.MajorVersion != b.MajorVersion) return a.MajorVersion.CompareTo(b.MajorVersion);
            if (a.MinorVersion != b.MinorVersion) return a.MinorVersion.CompareTo(b.MinorVersion);
            return a.BuildNumber.CompareTo(b.BuildNumber);
        }

        private int id = -1;
        private string name = null;
        private bool isSystem = false;
        private string description = null;
        private string comments = null;
        private Version activeVersion = null;
        private List<Version> versions = null;

        [NonSerialized]
        private Application application = null;
        [NonSerialized]
        private PackageManager packageManager = null;
        [NonSerialized]
        private DBManager dbManager = null;

        #endregion
    }
}
