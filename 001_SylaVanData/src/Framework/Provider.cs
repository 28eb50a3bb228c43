using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the provider procedures. Each returns one flat list (a reader) of what
	/// belongs to one provider; SylaVan.Core.Accounts.Provider links the lists in memory. The
	/// reader and the connection stay the caller's to close.
	/// </summary>
	public sealed class Provider
	{
		private Provider()
		{}

		/// <summary>
		/// Every provider (tSys_ASP_Providers rows).
		/// </summary>
		public static SqlDataReader GetProviders(SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviders", connection);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The domains of the applications of the provider's accounts (tSys_ApplicationDomains rows).
		/// </summary>
		public static SqlDataReader GetProviderApplicationDomains(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderApplicationDomains", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The modules of the applications of the provider's accounts, one row per application and module, with ApplicationID.
		/// </summary>
		public static SqlDataReader GetProviderApplicationModules(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderApplicationModules", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The applications of the provider's accounts (tSys_Applications rows).
		/// </summary>
		public static SqlDataReader GetProviderApplications(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderApplications", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The contexts of the provider's accounts (tSys_Contexts rows).
		/// </summary>
		public static SqlDataReader GetProviderContexts(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderContexts", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The users of the provider's accounts (tSys_Users rows).
		/// </summary>
		public static SqlDataReader GetProviderUsers(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderUsers", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The roles of the provider's accounts (tSys_Roles rows).
		/// </summary>
		public static SqlDataReader GetProviderRoles(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderRoles", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The provider's accounts (tSys_ASP_Accounts rows).
		/// </summary>
		public static SqlDataReader GetProviderAccounts(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderAccounts", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The provider's sponsors (tSys_ASP_Sponsors rows).
		/// </summary>
		public static SqlDataReader GetProviderSponsors(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderSponsors", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The provider's catalog services (tSys_ASP_Catalog_Services rows).
		/// </summary>
		public static SqlDataReader GetProviderServices(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderServices", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The provider's customers (tSys_ASP_Customers rows).
		/// </summary>
		public static SqlDataReader GetProviderCustomers(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderCustomers", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The addresses of the provider's customers, one row per customer and address, with CustomerID.
		/// </summary>
		public static SqlDataReader GetProviderCustomerAddresses(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderCustomerAddresses", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The contacts of the provider's customers, one row per customer and contact, with CustomerID.
		/// </summary>
		public static SqlDataReader GetProviderCustomerContacts(SqlConnection connection, int providerID)
		{
			SqlCommand command = Procedure.Create("spSys_GetProviderCustomerContacts", connection);
			Procedure.Add(command, "@ProviderID", SqlDbType.Int, providerID);

			return Procedure.ExecuteReader(command);
		}
	}
}
