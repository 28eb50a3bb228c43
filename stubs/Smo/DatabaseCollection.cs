// Stands in for Microsoft.SqlServer.Management.Smo.DatabaseCollection (SMO).
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Smo
{
    public class DatabaseCollection
    {
        private readonly Server server;
        private readonly Dictionary<string, Database> known = new Dictionary<string, Database>(System.StringComparer.OrdinalIgnoreCase);

        internal DatabaseCollection(Server server)
        {
            this.server = server;
        }

        /// <summary>
        /// The database of that name, or null when the server has none (a connection to it fails).
        /// </summary>
        public Database this[string name]
        {
            get
            {
                Database database;
                if (this.known.TryGetValue(name, out database))
                {
                    return database;
                }
                try
                {
                    using (SqlConnection connection = new SqlConnection(this.server.ConnectionContext.GetConnectionString(name)))
                    {
                        connection.Open();
                    }
                }
                catch (SqlException)
                {
                    return null;
                }
                database = new Database(this.server, name);
                this.known[name] = database;
                return database;
            }
        }

        internal void Forget(string name)
        {
            this.known.Remove(name);
        }
    }
}
