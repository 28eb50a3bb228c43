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
        private List<View> views;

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
        /// The views (INFORMATION_SCHEMA.VIEWS), read on first use.
        /// </summary>
        public List<View> Views
        {
            get
            {
                if (this.views == null)
                {
                    this.views = new List<View>();
                    DataSet result = this.ExecuteWithResults(
                        "SELECT table_schema, table_name FROM information_schema.views " +
                        "WHERE table_schema NOT IN ('pg_catalog', 'information_schema', 'sys') ORDER BY table_name");
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        this.views.Add(new View(this, row[1].ToString()));
                    }
                }
                return this.views;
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

        /// <summary>
        /// The columns of a table or view (information_schema.columns, with primary and foreign
        /// key membership and identity as the PostgreSQL behind the SQL Server stand-in reports
        /// them), in their order.
        /// </summary>
        internal List<Column> GetColumns(string tableName)
        {
            List<Column> columns = new List<Column>();
            DataSet result = this.ExecuteWithResults(
                "SELECT c.column_name, c.data_type, c.is_nullable, " +
                "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'PRIMARY KEY') AS in_pk, " +
                "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'FOREIGN KEY') AS in_fk, " +
                "c.is_identity, c.character_maximum_length, c.numeric_precision, c.numeric_scale " +
                "FROM information_schema.columns c WHERE c.table_name = @TableName ORDER BY c.ordinal_position",
                new System.Data.SqlClient.SqlParameter("@TableName", tableName));
            foreach (DataRow row in result.Tables[0].Rows)
            {
                Column column = new Column(row[0].ToString());
                column.DataType = new DataType(row[1].ToString());
                column.DataType.MaximumLength = row[6] is System.DBNull ? 0 : System.Convert.ToInt32(row[6]);
                column.DataType.NumericPrecision = row[7] is System.DBNull ? 0 : System.Convert.ToInt32(row[7]);
                column.DataType.NumericScale = row[8] is System.DBNull ? 0 : System.Convert.ToInt32(row[8]);
                column.Nullable = string.Equals(row[2].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                column.InPrimaryKey = System.Convert.ToInt32(row[3]) > 0;
                column.IsForeignKey = System.Convert.ToInt32(row[4]) > 0;
                column.Identity = string.Equals(row[5].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                columns.Add(column);
            }
            return columns;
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
