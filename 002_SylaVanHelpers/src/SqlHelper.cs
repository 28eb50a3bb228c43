using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Static helpers that run ADO.NET commands against SQL Server.
    /// A closed connection is opened for the call; one that the caller opened stays open.
    /// </summary>
    public sealed class SqlHelper
    {
        #region Constants

        /// <summary>
        /// Registry key that lists the installed SQL Server instances (instance name to instance id).
        /// </summary>
        private const string InstanceNamesKey = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";

        /// <summary>
        /// Registry key of one instance's server settings; {0} is the instance id.
        /// </summary>
        private const string InstanceServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\MSSQLServer";

        /// <summary>
        /// LoginMode value for SQL Server and Windows authentication (mixed mode).
        /// </summary>
        private const int LoginModeMixed = 2;

        #endregion

        #region Constructors

        private SqlHelper()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Executes the command and returns a live reader. When the command's connection is
        /// closed it is opened here and closed together with the reader.
        /// </summary>
        /// <param name="command">The command, with its connection set.</param>
        /// <returns>The reader; the caller must close it.</returns>
        public static SqlDataReader ExecuteReader(SqlCommand command)
        {
            if (command.Connection.State == ConnectionState.Closed)
            {
                command.Connection.Open();
                try
                {
                    return command.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch
                {
                    command.Connection.Close();
                    throw;
                }
            }

            return command.ExecuteReader();
        }

        /// <summary>
        /// Executes a text statement on the connection and returns a live reader over its result.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="commandText">The SQL text.</param>
        /// <returns>The reader; the caller must close it.</returns>
        public static SqlDataReader ExecuteReader(SqlConnection connection, string commandText)
        {
            SqlCommand command = new SqlCommand(commandText, connection);
            command.CommandType = CommandType.Text;

            return ExecuteReader(command);
        }

        /// <summary>
        /// Executes the command without a result set. A connection that was closed is closed again
        /// afterwards.
        /// </summary>
        /// <param name="command">The command, with its connection set.</param>
        /// <returns>The number of rows affected.</returns>
        public static int ExecuteNonQuery(SqlCommand command)
        {
            bool mustClose = false;

            if (command.Connection.State == ConnectionState.Closed)
            {
                command.Connection.Open();
                mustClose = true;
            }

            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (mustClose)
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Executes the command and fills the dataset. The result sets are named after tableNames
        /// in order: the first one takes tableNames[0], the next ones tableNames[1], ...; result
        /// sets beyond the names keep the adapter's names ("Table1", "Table2", ...).
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="commandType">The command type.</param>
        /// <param name="commandText">The procedure name or SQL text.</param>
        /// <param name="dataSet">The dataset to fill.</param>
        /// <param name="tableNames">The names of the tables, in result set order.</param>
        /// <param name="commandParameters">The parameters; null entries are skipped.</param>
        public static void Fill(SqlConnection connection, CommandType commandType, string commandText, DataSet dataSet, string[] tableNames, params SqlParameter[] commandParameters)
        {
            SqlCommand command = new SqlCommand(commandText, connection);
            command.CommandType = commandType;

            if (commandParameters != null)
            {
                foreach (SqlParameter parameter in commandParameters)
                {
                    if (parameter != null)
                    {
                        // A parameter without a value must reach the server as NULL (DBNull), not be left out.
                        if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input)
                            && parameter.Value == null)
                        {
                            parameter.Value = DBNull.Value;
                        }

                        command.Parameters.Add(parameter);
                    }
                }
            }

            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                if (tableNames != null && tableNames.Length > 0)
                {
                    string tableName = "Table";
                    for (int index = 0; index < tableNames.Length; index++)
                    {
                        adapter.TableMappings.Add(tableName, tableNames[index]);
                        tableName = "Table" + (index + 1).ToString();
                    }
                }

                // The adapter opens a closed connection and closes it again.
                adapter.Fill(dataSet);
            }

            // Detach the parameters so the caller can read their output values and reuse them.
            command.Parameters.Clear();
        }

        /// <summary>
        /// Executes a SQL batch on the connection. A failure is recorded in the message manager
        /// rather than thrown.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="sqlStatement">The SQL batch.</param>
        /// <param name="messageManager">The message manager that receives the outcome.</param>
        /// <returns>True when the batch ran.</returns>
        public static bool ExecuteSqlStatement(SqlConnection connection, string sqlStatement, MessageManager messageManager)
        {
            try
            {
                SqlCommand command = new SqlCommand(sqlStatement, connection);
                command.CommandType = CommandType.Text;
                int rows = ExecuteNonQuery(command);

                if (messageManager.LogDetail)
                {
                    messageManager.AddDetail("SQL statement executed (" + rows.ToString() + " rows): " + sqlStatement);
                }

                return true;
            }
            catch (Exception ex)
            {
                messageManager.AddException(ex, "Error executing the SQL statement: " + sqlStatement, false);
                return false;
            }
        }

        /// <summary>
        /// Switches every SQL Server instance installed on this machine to mixed authentication
        /// (SQL Server and Windows logins). The change takes effect when the service restarts.
        /// </summary>
        /// <returns>True when at least one instance was switched.</returns>
        public static bool SetSQLAuthenticationMixedMode()
        {
            bool result = false;

            using (RegistryKey namesKey = Registry.LocalMachine.OpenSubKey(InstanceNamesKey))
            {
                if (namesKey == null)
                {
                    return false;
                }

                foreach (string instanceName in namesKey.GetValueNames())
                {
                    string instanceID = Convert.ToString(namesKey.GetValue(instanceName));
                    using (RegistryKey serverKey = Registry.LocalMachine.OpenSubKey(string.Format(InstanceServerKey, instanceID), true))
                    {
                        if (serverKey != null)
                        {
                            serverKey.SetValue("LoginMode", LoginModeMixed, RegistryValueKind.DWord);
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the Windows service names of the SQL Server instances installed on this machine
        /// ("MSSQLSERVER" for the default instance, "MSSQL$name" for a named one).
        /// </summary>
        /// <returns>The service names; empty when no instance is installed.</returns>
        public static List<string> GetSQLInstances()
        {
            List<string> instances = new List<string>();

            using (RegistryKey namesKey = Registry.LocalMachine.OpenSubKey(InstanceNamesKey))
            {
                if (namesKey != null)
                {
                    foreach (string instanceName in namesKey.GetValueNames())
                    {
                        if (string.Compare(instanceName, "MSSQLSERVER", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            instances.Add("MSSQLSERVER");
                        }
                        else
                        {
                            instances.Add("MSSQL$" + instanceName);
                        }
                    }
                }
            }

            return instances;
        }

        #endregion
    }
}
