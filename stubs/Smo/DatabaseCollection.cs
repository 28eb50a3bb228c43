// Stands in for Microsoft.SqlServer.Management.Smo.DatabaseCollection (SMO).
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// A name counts as a database once a connection to it opens, and it is then cached until
    /// Forget removes it. Any SqlException, whatever its cause, makes the indexer give null, where
    /// SMO's indexer looks the name up in the server's list instead. Each enumeration queries
    /// pg_database again, skipping templates and databases that refuse connections, and opens a
    /// connection for each name not yet cached. When that query throws a SqlException, only the
    /// cached names are listed.
    /// </summary>
    public class DatabaseCollection : IEnumerable<Database>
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

        /// <summary>
        /// The databases of the server (the catalog pg_database of the PostgreSQL behind the SQL Server
        /// stand-in); when the server doesn't list them, the ones already reached through this collection.
        /// </summary>
        public IEnumerator<Database> GetEnumerator()
        {
            List<string> names = new List<string>();
            try
            {
                using (SqlConnection connection = new SqlConnection(this.server.ConnectionContext.GetConnectionString("master")))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand("SELECT datname FROM pg_database WHERE NOT datistemplate AND datallowconn ORDER BY datname", connection))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            names.Add(reader.GetString(0));
                        }
                    }
                }
            }
            catch (SqlException)
            {
                names.AddRange(this.known.Keys);
            }
            List<Database> databases = new List<Database>();
            foreach (string name in names)
            {
                Database database = this[name];
                if (database != null)
                {
                    databases.Add(database);
                }
            }
            return databases.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal void Forget(string name)
        {
            this.known.Remove(name);
        }
    }
}
