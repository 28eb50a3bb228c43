// Stands in for Microsoft.SqlServer.Management.Smo.TableCollection (SMO).
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// Lists base tables once, when built, skipping pg_catalog, information_schema and sys.
    /// </summary>
    public class TableCollection : SmoCollectionBase<Table>
    {
        internal TableCollection(Database database)
        {
            DataSet result = database.ExecuteWithResults(
                "SELECT table_schema, table_name FROM information_schema.tables WHERE table_type = 'BASE TABLE' " +
                "AND table_schema NOT IN ('pg_catalog', 'information_schema', 'sys') ORDER BY table_name");
            foreach (DataRow row in result.Tables[0].Rows)
            {
                this.Add(new Table(database, row[1].ToString(), row[0].ToString()));
            }
        }
    }
}
