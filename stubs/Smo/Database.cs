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

        internal Database(Server parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public string Name
        {
            get { return this.name; }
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
        /// The procedures of the database (its functions in schema dbo), read on each use.
        /// </summary>
        public List<StoredProcedure> StoredProcedures
        {
            get { return this.ReadNames("SELECT DISTINCT routine_name FROM information_schema.routines WHERE routine_schema = 'dbo' ORDER BY routine_name").ConvertAll(name => new StoredProcedure(this, name)); }
        }

        /// <summary>
        /// The schemas of the database, read on each use.
        /// </summary>
        public List<Schema> Schemas
        {
            get { return this.ReadNames("SELECT schema_name FROM information_schema.schemata ORDER BY schema_name").ConvertAll(name => new Schema(this, name)); }
        }

        /// <summary>
        /// The users of the database (the server's roles), read on each use.
        /// </summary>
        public List<User> Users
        {
            get { return this.ReadNames("SELECT rolname FROM pg_catalog.pg_roles ORDER BY rolname").ConvertAll(name => new User(this, name)); }
        }

        private List<string> ReadNames(string sql)
        {
            List<string> names = new List<string>();
            foreach (DataRow row in this.ExecuteWithResults(sql).Tables[0].Rows)
            {
                names.Add(row[0].ToString());
            }
            return names;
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
