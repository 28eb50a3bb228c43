/*
 * Holds one package version as three integers plus an active flag and a description, filled either
 * from a database row by LoadData or from text by Parse. ToString renders "v" plus
 * major.minor.build, and Parse accepts that form back, so a version survives a round trip through
 * its folder name. IsSame compares only the three numbers. The Package back-reference is left out
 * of both XML and binary serialization, so a deserialized version has a null Package until one is
 * assigned.
 */
using System;
using System.Data.SqlClient;

namespace SylaVan.Core.Packages
{
    /// <summary>
    /// A version of a package (major.minor.build). Its folder under the package folder and its
    /// web path segment are ToString(): "v3.0.25".
    /// </summary>
    [Serializable]
    public sealed class Version
    {
        public Version()
        {
        }

        public Version(Package package)
        {
            this.package = package;
        }

        public Version(Package package, int majorVersion, int minorVersion, int buildNumber)
        {
            this.package = package;
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.buildNumber = buildNumber;
        }

        public int MajorVersion
        {
            get { return this.majorVersion; }
            set { this.majorVersion = value; }
        }

        public int MinorVersion
        {
            get { return this.minorVersion; }
            set { this.minorVersion = value; }
        }

        public int BuildNumber
        {
            get { return this.buildNumber; }
            set { this.buildNumber = value; }
        }

        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// The package this version belongs to.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Package Package
        {
            get { return this.package; }
            set { this.package = value; }
        }

        /// <summary>
        /// True when both have the same numbers.
        /// </summary>
        public bool IsSame(Version version)
        {
            // A null argument gives false rather than throwing; IsActive, Description and Package
            // are ignored, so an active and an inactive row for 3.0.25 count as the same.
            return version != null && version.majorVersion == this.majorVersion
                && version.minorVersion == this.minorVersion && version.buildNumber == this.buildNumber;
        }

        /// <summary>
        /// Reads MajorVersion, MinorVersion, BuildNumber and (when present) IsActive and
        /// Description of the current row.
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            // These three columns are required: a missing column name or a DBNull value makes
            // these lines throw.
            this.majorVersion = Convert.ToInt32(reader["MajorVersion"]);
            this.minorVersion = Convert.ToInt32(reader["MinorVersion"]);
            this.buildNumber = Convert.ToInt32(reader["BuildNumber"]);
            // The optional columns are found by scanning the field names, so a query that omits
            // IsActive or Description still loads; a null value leaves the field's previous value
            // unchanged.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                if (name == "IsActive" && !reader.IsDBNull(i))
                    this.isActive = Convert.ToBoolean(reader.GetValue(i));
                else if (name == "Description" && !reader.IsDBNull(i))
                    this.description = reader.GetValue(i).ToString();
            }
        }

        /// <summary>
        /// "v" + major.minor.build, e.g. "v3.0.25".
        /// </summary>
        public override string ToString()
        {
            return "v" + this.majorVersion + "." + this.minorVersion + "." + this.buildNumber;
        }

        /// <summary>
        /// Parses "v3.0.25" or "3.0.25"; null when the text is no version.
        /// </summary>
        public static Version Parse(string text)
        {
            if (text == null)
            {
                return null;
            }
            string[] parts = text.TrimStart('v', 'V').Split('.');
            int major, minor, build;
            // "3.0" fails the length check and "3.x.1" fails TryParse; both return null.
            if (parts.Length < 3 || !int.TryParse(parts[0], out major) || !int.TryParse(parts[1], out minor) || !int.TryParse(parts[2], out build))
            {
                return null;
            }
            // The result has no Package, so callers that need it must set it.
            return new Version(null, major, minor, build);
        }

        /// <summary>
        /// Keeps the owning package out of binary serialization, matching XmlIgnore on the
        /// property.
        /// </summary>
        [NonSerialized]
        private Package package = null;
        private int majorVersion = 0;
        private int minorVersion = 0;
        private int buildNumber = 0;
        private bool isActive = false;
        private string description = null;
    }
}
