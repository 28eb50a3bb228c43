// Stands in for Microsoft.SqlServer.Management.Smo.Database (SMO): statements and the tables of
// one database.
using System.Collections.Generic;
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Database
    {
        private readonly Server parent;
        private readonly string name;
        private readonly DatabaseOptions databaseOptions = new DatabaseOptions();
        private TableCollection tables;
        private SmoCollectionBase<View> views;
        private SmoCollectionBase<StoredProcedure> storedProcedures;
        private SmoCollectionBase<User> users;

        internal Database(Server parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public string Name
        {
            get { return this.name; }
        }

        public Server Parent
        {
            get { return this.parent; }
        }

        public DatabaseOptions DatabaseOptions
        {
            get { return this.databaseOptions; }
        }

        /// <summary>
        /// The log files; the stand-in server keeps none of its own.
        /// </summary>
        public List<LogFile> LogFiles
        {
            get { return new List<LogFile>(); }
        }

        /// <summary>
        /// The base tables (INFORMATION_SCHEMA.TABLES), read on first use.
        /// </summary>
        public TableCollection Tables
        {
            get
            {
                if (this.tables == null)
                {
                    this.tables = new TableCollection(this);
                }
                return this.tables;
            }
        }

        /// <summary>
        /// The views (information_schema.views), with their queries, read on first use.
        /// </summary>
        public SmoCollectionBase<View> Views
        {
            get
            {
                if (this.views == null)
                {
                    this.views = new SmoCollectionBase<View>();
                    foreach (DataRow row in this.ExecuteWithResults("SELECT table_schema, table_name, view_definition FROM information_schema.views " +
                        "WHERE table_schema NOT IN ('pg_catalog', 'information_schema', 'sys') ORDER BY table_name").Tables[0].Rows)
                    {
                        this.views.Add(new View(this, row[1].ToString(), row[0].ToString(), row[2].ToString()));
                    }
                }
                return this.views;
            }
        }

        /// <summary>
        /// The stored procedures (information_schema.routines; the trigger functions of the SQL Server
        /// stand-in's rowversion columns are none), read on first use.
        /// </summary>
        public SmoCollectionBase<StoredProcedure> StoredProcedures
        {
            get
            {
                if (this.storedProcedures == null)
                {
                    this.storedProcedures = new SmoCollectionBase<StoredProcedure>();
                    foreach (DataRow row in this.ExecuteWithResults("SELECT routine_schema, routine_name, routine_definition FROM information_schema.routines " +
                        "WHERE routine_schema NOT IN ('pg_catalog', 'information_schema', 'sys', 'public') AND data_type <> 'trigger' ORDER BY routine_name").Tables[0].Rows)
                    {
                        this.storedProcedures.Add(new StoredProcedure(this, row[1].ToString(), row[0].ToString(), row[2].ToString()));
                    }
                }
                return this.storedProcedures;
            }
        }

        /// <summary>
        /// The users that can sign in to the server (pg_roles); its superusers are system objects.
        /// </summary>
        public SmoCollectionBase<User> Users
        {
            get
            {
                if (this.users == null)
                {
                    this.users = new SmoCollectionBase<User>();
                    foreach (DataRow row in this.ExecuteWithResults("SELECT rolname, rolsuper FROM pg_roles WHERE rolcanlogin ORDER BY rolname").Tables[0].Rows)
                    {
                        this.users.Add(new User(this, row[0].ToString(), (bool)row[1]));
                    }
                }
                return this.users;
            }
        }

        /// <summary>
        /// The schemas of the database, read on each use.
        /// </summary>
        public List<Schema> Schemas
        {
            get
            {
                List<Schema> schemas = new List<Schema>();
                foreach (DataRow row in this.ExecuteWithResults("SELECT schema_name FROM information_schema.schemata ORDER BY schema_name").Tables[0].Rows)
                {
                    schemas.Add(new Schema(this, row[0].ToString()));
                }
                return schemas;
            }
        }

        public void ExecuteNonQuery(string sql)
        {
            Common.ServerConnection.ExecuteNonQuery(this.ConnectionString, sql);
        }

        public DataSet ExecuteWithResults(string sql)
        {
            return Common.ServerConnection.ExecuteWithResults(this.ConnectionString, sql, new System.Data.SqlClient.SqlParameter[0]);
        }

        /// <summary>
        /// Applies changed options; the stand-in has none to apply.
        /// </summary>
        public void Alter(TerminationClause terminationClause)
        {
        }

        internal DataSet ExecuteWithResults(string sql, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            return Common.ServerConnection.ExecuteWithResults(this.ConnectionString, sql, parameters);
        }

        internal string ConnectionString
        {
            get { return this.parent.ConnectionContext.GetConnectionString(this.name); }
        }
    }
}
