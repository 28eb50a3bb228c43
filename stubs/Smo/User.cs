// Stands in for Microsoft.SqlServer.Management.Smo.User (SMO): a user of a database (a role of the PostgreSQL
// server behind the SQL Server stand-in that may log in).
using System.Collections.Specialized;

namespace Microsoft.SqlServer.Management.Smo
{
    public class User : NamedSmoObject
    {
        private readonly Database parent;

        internal User(Database parent, string name, bool isSystemObject)
        {
            this.parent = parent;
            this.Name = name;
            this.IsSystemObject = isSystemObject;
        }

        /// <summary>
        /// Whether the server made the user (its superusers and built-in roles).
        /// </summary>
        public bool IsSystemObject { get; private set; }

        public void Drop()
        {
            this.parent.ExecuteNonQuery("DROP USER [" + this.Name.Replace("]", "]]") + "]");
        }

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
