// Stands in for Microsoft.SqlServer.Management.Smo.ColumnCollection (SMO): the columns of a table or view.
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// The columns are read once, when the collection is built, from a single
    /// information_schema.columns query in ordinal order, unlike SMO, where the collection belongs
    /// to a table. A key flag is set when the column's count of PRIMARY KEY or FOREIGN KEY
    /// constraint uses is above zero, and Nullable and Identity are set when the catalog says YES
    /// in any case.
    /// </summary>
    public class ColumnCollection : SmoCollectionBase<Column>
    {
        /// <summary>
        /// The columns of a table or view (information_schema.columns, with primary and foreign key
        /// membership and identity as the PostgreSQL behind the SQL Server stand-in reports them), in their
        /// order.
        /// </summary>
        internal ColumnCollection(Database database, string schema, string name)
        {
            DataSet result = database.ExecuteWithResults(
                "SELECT c.column_name, c.data_type, c.is_nullable, " +
                "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'PRIMARY KEY') AS in_pk, " +
                "(SELECT COUNT(*) FROM information_schema.key_column_usage k JOIN information_schema.table_constraints t " +
                "ON t.constraint_name = k.constraint_name AND t.table_name = k.table_name " +
                "WHERE k.table_name = c.table_name AND k.column_name = c.column_name AND t.constraint_type = 'FOREIGN KEY') AS in_fk, " +
                "c.is_identity, c.domain_name, c.character_maximum_length, c.numeric_precision, c.numeric_scale " +
                "FROM information_schema.columns c WHERE c.table_name = @TableName AND c.table_schema = @TableSchema ORDER BY c.ordinal_position",
                new System.Data.SqlClient.SqlParameter("@TableName", name),
                new System.Data.SqlClient.SqlParameter("@TableSchema", schema));
            foreach (DataRow row in result.Tables[0].Rows)
            {
                Column column = new Column(row[0].ToString());
                column.DataType = DataType.FromCatalog(row[1].ToString(), row[6].ToString(), row[7], row[8], row[9]);
                column.Nullable = string.Equals(row[2].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                column.InPrimaryKey = System.Convert.ToInt32(row[3]) > 0;
                column.IsForeignKey = System.Convert.ToInt32(row[4]) > 0;
                column.Identity = string.Equals(row[5].ToString(), "YES", System.StringComparison.OrdinalIgnoreCase);
                this.Add(column);
            }
        }
    }
}
