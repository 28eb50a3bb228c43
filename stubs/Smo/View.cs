// Stands in for Microsoft.SqlServer.Management.Smo.View (SMO): a view of a database.
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    public class View
    {
        private readonly Database parent;
        private List<Column> columns;

        internal View(Database parent, string name)
        {
            this.parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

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
