/*
 * Runs the spPms_GetAgents stored procedure for one context and a start-to-end date range,
 * returning the SqlDataReader produced by SqlHelper.ExecuteReader. Unlike the account transaction
 * methods, it neither opens nor closes the connection itself, so the connection's state is left to
 * the caller and SqlHelper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Data
{
	public sealed class Agent
	{
		public static SqlDataReader GetAgents(int contextID, DateTime dateStart, DateTime dateEnd, SqlConnection sqlConnection)
		{
			using (SqlCommand sqlCommand = new SqlCommand())
			{
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = "spPms_GetAgents";
				sqlCommand.CommandType = CommandType.StoredProcedure;

				sqlCommand.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));

				sqlCommand.Parameters.Add(new SqlParameter("@DateStart", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateStart", DataRowVersion.Default, dateStart));
				sqlCommand.Parameters.Add(new SqlParameter("@DateEnd", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 10, 0, "DateEnd", DataRowVersion.Default, dateEnd));

				return SqlHelper.ExecuteReader(sqlCommand);
			}
		}

	}
}
