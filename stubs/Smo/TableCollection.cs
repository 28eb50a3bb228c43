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
                "SELECT TABLE_SCHEMA, TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME");
            foreach (DataRow row in result.Tables[0].Rows)
            {
                this.tables.Add(new Table(database, row[1].ToString(), row[0].ToString()));
            }
        }

        public int Count
        {
            get { return this.tables.Count; }
        }

        public Table this[string name]
        {
            get { return this.tables.Find(t => string.Equals(t.Name, name, System.StringComparison.OrdinalIgnoreCase)); }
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
