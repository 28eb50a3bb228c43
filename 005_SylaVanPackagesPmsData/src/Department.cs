/*
 * Returns a data reader over the rows spPms_GetDepartmentByContextID yields for one context id,
 * executed through SqlHelper.ExecuteReader; the connection is neither opened nor closed here, so
 * its state stays with the caller.
 */
using System.Data;
using System.Data.SqlClient;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Data
{
	public sealed class Department
	{
		public static IDataReader GetAllByContextID(int contextID, SqlConnection sqlConnection)
		{
			using (SqlCommand sqlCommand = new SqlCommand())
			{
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandText = "spPms_GetDepartmentByContextID";
				sqlCommand.CommandType = CommandType.StoredProcedure;

				sqlCommand.Parameters.Add(new SqlParameter("@ContextID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "ContextID", DataRowVersion.Default, contextID));

				return SqlHelper.ExecuteReader(sqlCommand);
			}
		}
	}
}
