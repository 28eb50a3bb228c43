using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the catalog procedures (services, components, parameters).
	/// </summary>
	public sealed class Catalog
	{
		private Catalog()
		{}

		/// <summary>
		/// The components of one service with their parameter values, one row per
		/// tSys_ASP_Catalog_ComponentDetails row, with the service, component and parameter names.
		/// </summary>
		public static SqlDataReader GetServiceComponents(SqlConnection connection, int serviceID)
		{
			SqlCommand command = Procedure.Create("spSys_GetServiceComponents", connection);
			Procedure.Add(command, "@ServiceID", SqlDbType.Int, serviceID);

			return Procedure.ExecuteReader(command);
		}
	}
}
