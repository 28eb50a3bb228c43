/*
 * Gives LINQ to SQL access to a set of system tables. Each constructor hands a connection string
 * or an IDbConnection, plus a mapping source, to the DataContext base. Each property returns the
 * typed Table for one entity class, and queries and changes go through that table.
 */
namespace SylaVan.Packages.Pms.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    /// <summary>
    /// Names the database that this attribute-based mapping describes.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SylaVan_Sys_3_0_25")]
    public class SysDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so every instance of this context shares one attribute mapping source instead of
        /// building its own.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string from the assembly's application settings, so the target
        /// database can change in configuration without a code change.
        /// </summary>
        public SysDataContext()
                : base(global::SylaVan.Packages.Pms.Data.Properties.Settings.Default.SylaVan_Sys_3_0_25ConnectionString2, mappingSource)
        {
        }

        public SysDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public SysDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so the base class receives the
        /// caller's mapping (for example an XML mapping) instead of the attribute one.
        /// </summary>
        public SysDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public SysDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns this context's table for the entity type. Queries on it run only when
        /// they are enumerated, and objects loaded through it are tracked by this context instance.
        /// </summary>
        public System.Data.Linq.Table<tSys_Application> tSys_Applications
        {
            get
            {
                return this.GetTable<tSys_Application>();
            }
        }

        public System.Data.Linq.Table<tSys_ASP_Account> tSys_ASP_Accounts
        {
            get
            {
                return this.GetTable<tSys_ASP_Account>();
            }
        }

        public System.Data.Linq.Table<tSys_User> tSys_Users
        {
            get
            {
                return this.GetTable<tSys_User>();
            }
        }

        public System.Data.Linq.Table<tSys_MailTemplate> tSys_MailTemplates
        {
            get
            {
                return this.GetTable<tSys_MailTemplate>();
            }
        }

        public System.Data.Linq.Table<tSys_Country> tSys_Countries
        {
            get
            {
                return this.GetTable<tSys_Country>();
            }
        }

        public System.Data.Linq.Table<tSys_Authorization> tSys_Authorizations
        {
            get
            {
                return this.GetTable<tSys_Authorization>();
            }
        }

        public System.Data.Linq.Table<tSys_ApplicationDomain> tSys_ApplicationDomains
        {
            get
            {
                return this.GetTable<tSys_ApplicationDomain>();
            }
        }

        public System.Data.Linq.Table<tSys_WorkAreaTemplate> tSys_WorkAreaTemplates
        {
            get
            {
                return this.GetTable<tSys_WorkAreaTemplate>();
            }
        }
    }
}
#pragma warning restore 1591
