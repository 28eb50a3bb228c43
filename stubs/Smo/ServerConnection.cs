// Stands in for Microsoft.SqlServer.Management.Common.ServerConnection (SMO): the connection
// through which a Server runs its statements.
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    /// <summary>
    /// Each call opens and disposes its own SqlConnection, built from the wrapped connection's
    /// string with InitialCatalog set to the named database, and its command has no timeout (zero),
    /// so the wrapped connection itself is never opened here.
    /// </summary>
    public class ServerConnection
    {
        private readonly SqlConnection sqlConnection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            this.sqlConnection = sqlConnection;
        }

        /// <summary>
        /// The data source of the connection ("host,port").
        /// </summary>
        public string ServerInstance
        {
            get { return new SqlConnectionStringBuilder(this.sqlConnection.ConnectionString).DataSource; }
        }

        /// <summary>
        /// A connection string for another database of the same server.
        /// </summary>
        internal string GetConnectionString(string databaseName)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(this.sqlConnection.ConnectionString);
            builder.InitialCatalog = databaseName;
            builder.AttachDBFilename = string.Empty;
            return builder.ToString();
        }

        internal static int ExecuteNonQuery(string connectionString, string sql)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.CommandTimeout = 0;
                    return command.ExecuteNonQuery();
                }
            }
        }

        internal static DataSet ExecuteWithResults(string connectionString, string sql, params SqlParameter[] parameters)
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
                {
                    adapter.SelectCommand.CommandTimeout = 0;
                    adapter.SelectCommand.Parameters.AddRange(parameters);
                    adapter.Fill(dataSet);
                }
            }
            return dataSet;
        }
    }
}
