// Stands in for Microsoft.SqlServer.Management.Smo.Transfer (SMO): scripts the copy of a
// database's tables and data to another database.
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// Builds one script per table of the source database, and none unless CopyAllTables is set;
    /// DestinationServer and DestinationDatabase are never read, and of Options only
    /// IncludeIfNotExists is. CopyData writes rows as INSERT statements whose literals use the
    /// invariant culture: bool as 1 or 0, DateTime to milliseconds, byte[] as 0x hex, and text as
    /// N'' with quotes doubled.
    /// </summary>
    public class Transfer
    {
        private readonly Database database;
        private readonly ScriptingOptions options = new ScriptingOptions();

        public Transfer(Database database)
        {
            this.database = database;
        }

        public bool CopyAllTables { get; set; }

        public bool DropDestinationObjectsFirst { get; set; }

        public bool CopySchema { get; set; }

        public bool CopyData { get; set; }

        public string DestinationServer { get; set; }

        public string DestinationDatabase { get; set; }

        public ScriptingOptions Options
        {
            get { return this.options; }
        }

        /// <summary>
        /// One script per table: drop (when asked), create (CopySchema) and the rows as INSERT
        /// statements (CopyData), to run against the destination database.
        /// </summary>
        public StringCollection ScriptTransfer()
        {
            StringCollection scripts = new StringCollection();
            if (!this.CopyAllTables)
            {
                return scripts;
            }
            foreach (Table table in this.database.Tables)
            {
                StringBuilder script = new StringBuilder();
                string name = "[" + table.Schema + "].[" + table.Name + "]";
                if (this.DropDestinationObjectsFirst)
                {
                    script.AppendLine("DROP TABLE IF EXISTS " + name + ";");
                }
                if (this.CopySchema)
                {
                    script.Append(this.options.IncludeIfNotExists ? "CREATE TABLE IF NOT EXISTS " : "CREATE TABLE ");
                    script.Append(name + " (");
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        Column column = table.Columns[i];
                        script.Append((i > 0 ? ", " : string.Empty) + "[" + column.Name + "] " + column.DataType.ToScript() + (column.Nullable ? " NULL" : " NOT NULL"));
                    }
                    script.AppendLine(");");
                }
                if (this.CopyData)
                {
                    DataSet rows = this.database.ExecuteWithResults("SELECT * FROM " + name);
                    foreach (DataRow row in rows.Tables[0].Rows)
                    {
                        script.Append("INSERT INTO " + name + " VALUES (");
                        for (int i = 0; i < row.ItemArray.Length; i++)
                        {
                            script.Append((i > 0 ? ", " : string.Empty) + Literal(row[i]));
                        }
                        script.AppendLine(");");
                    }
                }
                scripts.Add(script.ToString());
            }
            return scripts;
        }

        private static string Literal(object value)
        {
            if (value == null || value == System.DBNull.Value)
            {
                return "NULL";
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is System.DateTime)
            {
                return "'" + ((System.DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            }
            if (value is byte[])
            {
                return "0x" + System.BitConverter.ToString((byte[])value).Replace("-", string.Empty);
            }
            if (value is System.IFormattable && !(value is System.Guid))
            {
                return ((System.IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            }
            return "N'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
