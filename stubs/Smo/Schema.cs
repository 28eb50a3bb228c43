// Stands in for Microsoft.SqlServer.Management.Smo.Schema (SMO): a schema of a database.
namespace Microsoft.SqlServer.Management.Smo
{
    public class Schema
    {
        private readonly Database parent;

        internal Schema(Database parent, string name)
        {
            this.parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

        public void Drop()
        {
            this.parent.ExecuteNonQuery("DROP SCHEMA [" + this.Name.Replace("]", "]]") + "]");
        }
    }
}
