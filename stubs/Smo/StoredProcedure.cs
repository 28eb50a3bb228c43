// Stands in for Microsoft.SqlServer.Management.Smo.StoredProcedure (SMO): a stored procedure of a
// database.
using System;
using System.Collections.Specialized;

namespace Microsoft.SqlServer.Management.Smo
{
    public class StoredProcedure : ScriptSchemaObjectBase
    {
        private readonly string definition;

        internal StoredProcedure(Database parent, string name, string schema, string definition) : base(parent, name, schema)
        {
            this.definition = definition;
        }

        internal override string UrnType
        {
            get { return "StoredProcedure"; }
        }

        /// <summary>
        /// DROP PROCEDURE, or the procedure's text as the server keeps it (a body alone gets its CREATE
        /// PROCEDURE line); behind an existence test it goes through sp_executesql.
        /// </summary>
        internal override void AddScript(StringCollection script, ScriptingOptions options)
        {
            if (options.ScriptDrops)
            {
                script.Add(this.IfExists(options, this.Name, "P", "DROP PROCEDURE " + this.QualifiedName(options)));
                return;
            }
            string create = this.definition.TrimStart().StartsWith("CREATE", StringComparison.OrdinalIgnoreCase) ? this.definition.Trim()
                : "CREATE PROCEDURE " + this.QualifiedName(options) + Environment.NewLine + "AS" + Environment.NewLine + this.definition.Trim();
            script.Add(options.IncludeIfNotExists ? this.IfExists(options, this.Name, "P", "EXEC dbo.sp_executesql @statement = N'" + create.Replace("'", "''") + "'") : create);
        }
    }
}
