// Stands in for Microsoft.SqlServer.Management.Smo.Table (SMO).
using System.Collections.Generic;
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Table
    {
        private readonly Database parent;
        private List<Column> columns;

        internal Table(Database parent, string name, string schema)
        {
            this.parent = parent;
            this.Name = name;
            this.Schema = schema;
        }

        public string Name { get; private set; }

        public string Schema { get; private set; }

        public Database Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// The columns (INFORMATION_SCHEMA.COLUMNS, with primary and foreign key membership and
        /// identity), in their order.
        /// </summary>
        public List<Column> Columns
        {
            get
            {
                if (this.columns == null)
                {
                    this.columns = new List<Column>();
                    string table = this.Name.Replace("'", "''");
                    DataSet result = this.parent.ExecuteWithResults(
                        "SELECT c.COLUMN_NAME, c.DATA_TYPE, c.IS_NULLABLE, " +
                        "(SELECT COUNT(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE k JOIN INFORMATION_SCHEMA.TABLE_CONSTRAINTS t " +
                        "ON t.CONSTRAINT_NAME = k.CONSTRAINT_NAME AND t.TABLE_NAME = k.TABLE_NAME " +
                        "WHERE k.TABLE_NAME = c.TABLE_NAME AND k.COLUMN_NAME = c.COLUMN_NAME AND t.CONSTRAINT_TYPE = 'PRIMARY KEY') AS IN_PK, " +
                        "(SELECT COUNT(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE k JOIN INFORMATION_SCHEMA.TABLE_CONSTRAINTS t " +
                        "ON t.CONSTRAINT_NAME = k.CONSTRAINT_NAME AND t.TABLE_NAME = k.TABLE_NAME " +
                        "WHERE k.TABLE_NAME = c.TABLE_NAME AND k.COLUMN_NAME = c.COLUMN_NAME AND t.CONSTRAINT_TYPE = 'FOREIGN KEY') AS IN_FK, " +
                        "c.COLUMN_DEFAULT " +
                        "FROM INFORMATION_SCHEMA.COLUMNS c WHERE c.TABLE_NAME = '" + table + "' ORDER BY c.ORDINAL_POSITION");
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        Column column = new Column(this, row[0].ToString());
                        column.DataType = new DataType(row[1].ToString());
                        column.Nullable = string.Equals(row[2].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                        column.InPrimaryKey = System.Convert.ToInt32(row[3]) > 0;
                        column.IsForeignKey = System.Convert.ToInt32(row[4]) > 0;
                        string columnDefault = row[5] == System.DBNull.Value ? string.Empty : row[5].ToString().ToLower();
                        column.Identity = columnDefault.Contains("nextval(") || columnDefault.Contains("identity");
                        this.columns.Add(column);
                    }
                }
                return this.columns;
            }
        }
    }
}
