// Stands in for Microsoft.SqlServer.Management.Smo.Table (SMO).
using System.Collections.Generic;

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
        /// The columns, in their order (Database.GetColumns).
        /// </summary>
        public List<Column> Columns
        {
            get
            {
                if (this.columns == null)
                {
                    this.columns = this.parent.GetColumns(this.Name);
                }
                return this.columns;
            }
        }
    }
}
