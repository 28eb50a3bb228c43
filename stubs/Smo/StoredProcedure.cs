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

        public bool IsEncrypted { get; set; }

        public bool TextMode { get; set; }

        /// <summary>
        /// Encrypting a procedure's text is a SQL Server feature: an encrypted procedure is refused.
        /// </summary>
        public void Alter()
        {
            if (this.IsEncrypted)
            {
                throw new NotSupportedException("Cannot encrypt procedure '" + this.Name + "': the server keeps procedures as plain text.");
            }
        }

        public void Drop()
        {
            this.Parent.ExecuteNonQuery("DROP PROCEDURE [" + this.Schema + "].[" + this.Name.Replace("]", "]]") + "]");
        }

        internal override string UrnType
        {
            get { return "StoredProcedure"; }
        }

        /// <summary>
        /// DROP PROCEDURE, or the procedure's text as the server keeps it (a body alone gets its CREATE
        /// PROCEDURE line).
        /// </summary>
        internal override void AddScript(StringCollection script, ScriptingOptions options)
        {
            this.AddModuleScript(script, options, "P", "PROCEDURE", this.definition.TrimStart().StartsWith("CREATE", StringComparison.OrdinalIgnoreCase) ? this.definition.Trim()
                : "CREATE PROCEDURE " + this.QualifiedName(options) + Environment.NewLine + "AS" + Environment.NewLine + this.definition.Trim());
        }
    }
}
