using System;
using System.Data.SqlClient;

using SylaVan.Core.Applications.Services.Tasks;

namespace SylaVan.Services.Procedures
{
    /// <summary>
    /// The task of the service documents that runs a stored procedure: the procedure named by the
    /// task's SQLTaskID after the package's prefix (the account's prefix and connection when the
    /// task filters by account), with the task's parameters as the service has filled them from
    /// the mappings. Its result sets come back as tables of the service's output (the first one
    /// named after the task) and its output and inputoutput parameters as rows of the results
    /// table; a grid region's data source is set up to run it instead.
    /// </summary>
    public class ExecuteProc : Task
    {
        #region Task methods

        /// <summary>
        /// Runs the procedure; a service that only compiles runs nothing.
        /// </summary>
        public override void Main()
        {
            if (this.Service.EnableCompileOnly)
            {
                return;
            }

            SqlConnection connection = this.TaskDoc.FilterByAccount ? this.Package.DBManager.SqlAccountConnection : this.Package.DBManager.SqlConnection;
            bool hasOutputTables = false;
            bool hasOutputValues = false;

            SylaVan.Data.Task.ExecuteStoredProcedure(connection, this.Service.Context.ContextID, this.TaskDoc.ID,
                this.StoredProcedureAccountNamePrefix + this.TaskDoc.SQLTaskID, this.TaskDoc.ParametersNode,
                this.Service.OutputDataSet, this.Service.OutputDataSource, ref hasOutputTables, ref hasOutputValues,
                this.Service.MessageManager);

            if (hasOutputTables)
            {
                this.Service.HasOutputTables = true;
            }
            if (hasOutputValues)
            {
                this.Service.HasOutputValues = true;
            }
        }

        #endregion Task methods
    }
}
