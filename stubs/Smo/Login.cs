// Stands in for Microsoft.SqlServer.Management.Smo.Login (SMO): a login of the server (a role of the
// PostgreSQL server behind the SQL Server stand-in that may log in).
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Login
    {
        private readonly Server parent;

        internal Login(Server parent, string name)
        {
            this.parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

        public void Drop()
        {
            ServerConnection.ExecuteNonQuery(this.parent.ConnectionContext.GetConnectionString("master"), "DROP LOGIN [" + this.Name.Replace("]", "]]") + "]");
        }
    }
}
