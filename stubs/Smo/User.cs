// Stands in for Microsoft.SqlServer.Management.Smo.User (SMO): a user of a database.
using System.Collections.Specialized;

namespace Microsoft.SqlServer.Management.Smo
{
    public class User : NamedSmoObject
    {
        internal User(string name, bool isSystemObject)
        {
            this.Name = name;
            this.IsSystemObject = isSystemObject;
        }

        /// <summary>
        /// Whether the server made the user (its superusers and built-in roles).
        /// </summary>
        public bool IsSystemObject { get; private set; }

        public StringCollection Script(ScriptingOptions options)
        {
            StringCollection script = new StringCollection();
            string statement = (options.ScriptDrops ? "DROP USER [" : "CREATE USER [") + this.Name + "]" + (options.ScriptDrops ? string.Empty : " FOR LOGIN [" + this.Name + "]");
            script.Add(options.IncludeIfNotExists
                ? "IF " + (options.ScriptDrops ? string.Empty : "NOT ") + "EXISTS (SELECT * FROM sys.database_principals WHERE name = N'" + this.Name + "')" + System.Environment.NewLine + statement
                : statement);
            return script;
        }
    }
}
