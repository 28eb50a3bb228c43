// Stands in for Microsoft.SqlServer.Management.Smo.Server (SMO): the databases of a server and
// their attaching and detaching. Works through System.Data.SqlClient; attaching .mdf files needs a
// real SQL Server and is refused.
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        private readonly ServerConnection connectionContext;
        private readonly DatabaseCollection databases;

        public Server(ServerConnection serverConnection)
        {
            this.connectionContext = serverConnection;
            this.databases = new DatabaseCollection(this);
        }

        public ServerConnection ConnectionContext
        {
            get { return this.connectionContext; }
        }

        public DatabaseCollection Databases
        {
            get { return this.databases; }
        }

        /// <summary>
        /// The logins of the server (its roles that may log in), read on each use.
        /// </summary>
        public System.Collections.Generic.List<Login> Logins
        {
            get
            {
                System.Collections.Generic.List<Login> list = new System.Collections.Generic.List<Login>();
                foreach (System.Data.DataRow row in ServerConnection.ExecuteWithResults(this.connectionContext.GetConnectionString("master"), "SELECT rolname FROM pg_catalog.pg_roles WHERE rolcanlogin ORDER BY rolname").Tables[0].Rows)
                {
                    list.Add(new Login(this, row[0].ToString()));
                }
                return list;
            }
        }

        /// <summary>
        /// Attaching database files is a SQL Server feature; an existing database of that name is
        /// accepted, anything else throws.
        /// </summary>
        public void AttachDatabase(string name, StringCollection files, AttachOptions attachOptions)
        {
            if (this.databases[name] == null)
            {
                throw new NotSupportedException("Cannot attach database files for '" + name + "': the server does not attach .mdf files; create the database instead.");
            }
        }

        /// <summary>
        /// Detaching is a SQL Server feature; the database stays where it is.
        /// </summary>
        public void DetachDatabase(string name, bool updateStatistics)
        {
            this.databases.Forget(name);
        }

        /// <summary>
        /// Names the properties to fetch with the objects of a type when they are enumerated (a
        /// prefetch hint: this stand-in reads every object afresh, so it ignores the hint).
        /// </summary>
        public void SetDefaultInitFields(Type typeObject, params string[] fields)
        {
        }

        /// <summary>
        /// The table or view that a Urn names; null when there is none.
        /// </summary>
        public NamedSmoObject GetSmoObject(Urn urn)
        {
            Database database = this.databases[urn.GetAttribute("Database", "Name")];
            if (database == null)
            {
                return null;
            }
            return urn.Type == "View" ? (NamedSmoObject)database.Views[urn.GetAttribute("View", "Name")] : database.Tables[urn.GetAttribute("Table", "Name")];
        }

        /// <summary>
        /// Closes the pooled connections of this process to the database.
        /// </summary>
        public void KillAllProcesses(string databaseName)
        {
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Closes this process's connections to the database and drops it.
        /// </summary>
        public void KillDatabase(string database)
        {
            this.KillAllProcesses(database);
            ServerConnection.ExecuteNonQuery(this.connectionContext.GetConnectionString("master"), "DROP DATABASE [" + database + "]");
            this.databases.Forget(database);
        }
    }
}
