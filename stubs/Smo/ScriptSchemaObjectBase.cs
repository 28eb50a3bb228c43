// Stands in for SMO's ScriptSchemaObjectBase: an object of a database's schema (table, view, stored
// procedure) that scripts itself.
using System;
using System.Collections.Specialized;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public abstract class ScriptSchemaObjectBase : NamedSmoObject
    {
        internal ScriptSchemaObjectBase(Database parent, string name, string schema)
        {
            this.Parent = parent;
            this.Name = name;
            this.Schema = schema;
        }

        public Database Parent { get; private set; }

        public string Schema { get; private set; }

        /// <summary>
        /// The objects of the stand-in's catalog (schema dbo) are the database's own, never the server's.
        /// </summary>
        public bool IsSystemObject
        {
            get { return false; }
        }

        public Urn Urn
        {
            get
            {
                return new Urn("Server[@Name='" + this.Parent.Parent.ConnectionContext.ServerInstance + "']/Database[@Name='" + this.Parent.Name + "']/"
                    + this.UrnType + "[@Name='" + this.Name + "' and @Schema='" + this.Schema + "']");
            }
        }

        /// <summary>
        /// The statements that create the object, or drop it (options.ScriptDrops).
        /// </summary>
        public StringCollection Script(ScriptingOptions options)
        {
            StringCollection script = new StringCollection();
            if (options.IncludeHeaders)
            {
                script.Add("/****** Object:  " + this.UrnType + " " + this.QualifiedName(options) + "    Script Date: " + DateTime.Now + " ******/");
            }
            this.AddScript(script, options);
            return script;
        }

        /// <summary>
        /// The element name of the object in its Urn ("Table", "View", "StoredProcedure").
        /// </summary>
        internal abstract string UrnType { get; }

        internal abstract void AddScript(StringCollection script, ScriptingOptions options);

        internal string QualifiedName(ScriptingOptions options)
        {
            return (options.SchemaQualify ? "[" + this.Schema + "]." : string.Empty) + "[" + this.Name + "]";
        }

        /// <summary>
        /// DROP of a view or procedure (kind), or its CREATE statement; behind an existence test the CREATE
        /// goes through sp_executesql, since it must start its batch.
        /// </summary>
        internal void AddModuleScript(StringCollection script, ScriptingOptions options, string objectType, string kind, string create)
        {
            if (options.ScriptDrops)
            {
                script.Add(this.IfExists(options, this.Name, objectType, "DROP " + kind + " " + this.QualifiedName(options)));
                return;
            }
            script.Add(options.IncludeIfNotExists ? this.IfExists(options, this.Name, objectType, "EXEC dbo.sp_executesql @statement = N'" + create.Replace("'", "''") + "'") : create);
        }

        /// <summary>
        /// The statement as it is, or behind a test that the object (of sys.objects type objectType)
        /// exists, for drops, or doesn't, for creates.
        /// </summary>
        internal string IfExists(ScriptingOptions options, string objectName, string objectType, string statement)
        {
            if (!options.IncludeIfNotExists)
            {
                return statement;
            }
            return "IF " + (options.ScriptDrops ? string.Empty : "NOT ") + "EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'["
                + this.Schema + "].[" + objectName + "]') AND type in (N'" + objectType + "'))" + Environment.NewLine + statement;
        }
    }
}
