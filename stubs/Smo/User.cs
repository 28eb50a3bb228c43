// Stands in for Microsoft.SqlServer.Management.Smo.User (SMO): a user of a database (a role of the
// PostgreSQL server behind the SQL Server stand-in).
namespace Microsoft.SqlServer.Management.Smo
{
    public class User
    {
        private readonly Database parent;

        internal User(Database parent, string name)
        {
            this.parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

        public void Drop()
        {
            this.parent.ExecuteNonQuery("DROP USER [" + this.Name.Replace("]", "]]") + "]");
        }
    }
}
