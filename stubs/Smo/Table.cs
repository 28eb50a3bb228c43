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

        /// <summary>
        /// The columns (information_schema.columns, with primary and foreign key membership and
        /// identity as the PostgreSQL behind the SQL Server stand-in reports them), in their order.
        /// </summary>
        public List<Column> Columns
        {
            get
            {
                if (this.columns == null)
                {
                    this.columns = new List<Column>();
                    DataSet result = this.parent.ExecuteWithResults(
                        "SELECT c.column_name, c.data_type, c.is_nullable, " +
                        "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                        "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                        "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'PRIMARY KEY') AS in_pk, " +
                        "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                        "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                        "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'FOREIGN KEY') AS in_fk, " +
                        "c.is_identity " +
                        "FROM information_schema.columns c WHERE c.table_name = @TableName ORDER BY c.ordinal_position",
                        new System.Data.SqlClient.SqlParameter("@TableName", this.Name));
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        Column column = new Column(row[0].ToString());
                        column.DataType = new DataType(row[1].ToString());
                        column.Nullable = string.Equals(row[2].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                        column.InPrimaryKey = System.Convert.ToInt32(row[3]) > 0;
                        column.IsForeignKey = System.Convert.ToInt32(row[4]) > 0;
                        column.Identity = string.Equals(row[5].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                        this.columns.Add(column);
                    }
                }
                return this.columns;
            }
        }
    }
}
