using System;
using System.Data.SqlClient;
using System.Text;
using System.Xml;

using SylaVan.Core.Applications.Services.Tasks;

namespace SylaVan.Services.Procedures
{
    /// <summary>
    /// The task of the service documents that runs a stored procedure: the procedure named by the
    /// task's SQLTaskID after the package's prefix (the account's prefix and connection when the
    /// task filters by account), with the task's parameters as the service has filled them from
    /// the mappings. Its result sets come back as tables of the service's output (the first one
    /// named after the task) and its output and inputoutput parameters as rows of the results
    /// table; a grid region's data source is set up to run it instead. Compiling the service
    /// (re)creates the procedure from the task file: its parameters and its Source as the body,
    /// unless the installation's master settings disable compilation.
    /// </summary>
    public class ExecuteProc : Task
    {
        #region Task methods

        /// <summary>
        /// Runs the procedure; a service that only compiles (re)creates it instead.
        /// </summary>
        public override void Main()
        {
            SqlConnection connection = this.TaskDoc.FilterByAccount ? this.Package.DBManager.SqlAccountConnection : this.Package.DBManager.SqlConnection;
            if (this.Service.EnableCompileOnly)
            {
                if (!this.Service.Application.SystemManager.Master.DisableCompilation && this.TaskDoc.Source.Trim() != string.Empty)
                {
                    this.Compile(connection);
                }
                return;
            }

            bool hasOutputTables = false;
            bool hasOutputValues = false;

            if (SylaVan.Data.Task.ExecuteStoredProcedure(connection, this.Service.Context.ContextID, this.TaskDoc.ID,
                this.StoredProcedureAccountNamePrefix + this.TaskDoc.SQLTaskID, this.TaskDoc.ParametersNode,
                this.Service.OutputDataSet, this.Service.OutputDataSource, ref hasOutputTables, ref hasOutputValues,
                this.Service.MessageManager))
            {
                // A database error (its text is in the details) fails the service, so that its caller may compile it.
                this.Service.MessageManager.AddException(null, "Error in running the procedure of task " + this.TaskDoc.ID + ".", false);
            }

            if (hasOutputTables)
            {
                this.Service.HasOutputTables = true;
            }
            if (hasOutputValues)
            {
                this.Service.HasOutputValues = true;
            }
        }

        /// <summary>
        /// CREATE OR ALTER PROCEDURE with the task's parameters (as the service passes them: each may be
        /// left out, and the output and inputoutput ones are OUTPUT) and its Source as the body.
        /// </summary>
        private void Compile(SqlConnection connection)
        {
            StringBuilder sql = new StringBuilder("CREATE OR ALTER PROCEDURE [" + this.StoredProcedureAccountNamePrefix + this.TaskDoc.SQLTaskID + "]");
            string separator = Environment.NewLine;
            foreach (XmlNode parameter in this.TaskDoc.ParametersNode.SelectNodes("Parameter"))
            {
                string type = parameter.Attributes["Type"] != null ? parameter.Attributes["Type"].Value : "nvarchar(max)";
                if (parameter.Attributes["Size"] != null)
                {
                    type += "(" + parameter.Attributes["Size"].Value + ")";
                }
                else if (parameter.Attributes["Precision"] != null)
                {
                    type += "(" + parameter.Attributes["Precision"].Value + (parameter.Attributes["Scale"] != null ? ", " + parameter.Attributes["Scale"].Value : string.Empty) + ")";
                }
                string direction = parameter.Attributes["Direction"] != null ? parameter.Attributes["Direction"].Value.ToLowerInvariant() : "input";
                sql.Append(separator + "\t" + parameter.Attributes["ID"].Value + " " + type + " = NULL" + (direction == "input" ? string.Empty : " OUTPUT"));
                separator = "," + Environment.NewLine;
            }
            sql.Append(Environment.NewLine + "AS" + Environment.NewLine + "BEGIN" + Environment.NewLine + this.TaskDoc.Source + Environment.NewLine + "END");

            using (SqlConnection compileConnection = new SqlConnection(connection.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql.ToString(), compileConnection))
            {
                compileConnection.Open();
                command.ExecuteNonQuery();
            }
        }

        #endregion Task methods
    }
}
