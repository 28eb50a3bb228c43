// Stands in for Microsoft.SqlServer.Management.Smo.TableCollection (SMO).
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    public class TableCollection : IEnumerable<Table>
    {
        private readonly List<Table> tables = new List<Table>();

        internal TableCollection(Database database)
        {
            DataSet result = database.ExecuteWithResults(
                "SELECT table_schema, table_name FROM information_schema.tables WHERE table_type = 'BASE TABLE' " +
                "AND table_schema NOT IN ('pg_catalog', 'information_schema', 'sys') ORDER BY table_name");
            foreach (DataRow row in result.Tables[0].Rows)
            {
                this.tables.Add(new Table(database, row[1].ToString(), row[0].ToString()));
            }
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return this.tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
