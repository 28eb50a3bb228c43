// Stands in for Microsoft.SqlServer.Management.Smo.View (SMO): a view of a database.
using System;
using System.Collections.Specialized;

namespace Microsoft.SqlServer.Management.Smo
{
    public class View : ScriptSchemaObjectBase
    {
        private readonly string definition;
        private ColumnCollection columns;

        internal View(Database parent, string name, string schema, string definition) : base(parent, name, schema)
        {
            this.definition = definition;
        }

        public ColumnCollection Columns
        {
            get
            {
                if (this.columns == null)
                {
                    this.columns = new ColumnCollection(this.Parent, this.Schema, this.Name);
                }
                return this.columns;
            }
        }

        internal override string UrnType
        {
            get { return "View"; }
        }

        /// <summary>
        /// DROP VIEW, or CREATE VIEW with the query as the server keeps it.
        /// </summary>
        internal override void AddScript(StringCollection script, ScriptingOptions options)
        {
            this.AddModuleScript(script, options, "V", "VIEW", "CREATE VIEW " + this.QualifiedName(options) + Environment.NewLine + "AS" + Environment.NewLine + this.definition.Trim());
        }
    }
}
