/*
 * Runs the country-list stored procedure on the caller's connection and returns the open reader
 * with the connection still open. On failure it closes the connection and rethrows.
 */
using System.Data;
using System.Data.SqlClient; 
using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
	public sealed class CountryHelper
	{
		private CountryHelper()
		{}

		#region Public Methods

		public static IDataReader GetAll(SqlConnection sqlConnection)
		{
			SqlConnection connection = sqlConnection;
			try
			{
				using(SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = connection;
					cmd.CommandText = "spSys_GetCountries";
					cmd.CommandType = CommandType.StoredProcedure;
					connection.Open();
					return SqlHelper.ExecuteReader(cmd);
				}
			}
			catch
			{
				connection.Close();
				throw;
			}
		}

		#endregion
	}
}
