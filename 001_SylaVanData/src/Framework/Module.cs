/*
 * Wraps five read-only stored procedures for module metadata. Each static method builds a
 * stored-procedure command on the caller's connection and adds an int @ModuleID where the
 * procedure needs one. It then passes the command to SqlHelper.ExecuteReader and returns that
 * reader. No state is kept between calls, and the caller owns the returned reader.
 */
namespace SylaVan.Data.Framework
{
	using System.Data;
	using System.Data.SqlClient;

	using SylaVan.Helpers;

	public sealed class Module
	{
		/// <summary>
		/// Sends no parameters, so the procedure's rows are not narrowed to one module.
		/// </summary>
		public static SqlDataReader GetModules(SqlConnection connection)
		{
			SqlCommand command			= new SqlCommand("spSys_GetModules", connection);
			command.CommandType			= CommandType.StoredProcedure;

			return SqlHelper.ExecuteReader(command);
		}

		public static SqlDataReader GetModule(SqlConnection connection, int moduleID)
		{
			SqlCommand command			= new SqlCommand("spSys_GetModule", connection);
			command.CommandType			= CommandType.StoredProcedure;
			SqlParameter parameter		= null;

			// Declaring the parameter as SqlDbType.Int sends moduleID as a typed value rather than
			// as text inside the command.
			parameter					= new SqlParameter("@ModuleID", SqlDbType.Int);
			parameter.Value				= moduleID;
			command.Parameters.Add(parameter);

			return SqlHelper.ExecuteReader(command);
		}

		public static SqlDataReader GetModuleWorkAreas(SqlConnection connection, int moduleID)
		{
			SqlCommand command			= new SqlCommand("spSys_GetModuleWorkAreas", connection);
			command.CommandType			= CommandType.StoredProcedure;
			SqlParameter parameter		= null;

			parameter					= new SqlParameter("@ModuleID", SqlDbType.Int);
			parameter.Value				= moduleID;
			command.Parameters.Add(parameter);

			return SqlHelper.ExecuteReader(command);
		}

		public static SqlDataReader GetModuleViews(SqlConnection connection, int moduleID)
		{
			SqlCommand command			= new SqlCommand("spSys_GetModuleViews", connection);
			command.CommandType			= CommandType.StoredProcedure;
			SqlParameter parameter		= null;

			parameter					= new SqlParameter("@ModuleID", SqlDbType.Int);
			parameter.Value				= moduleID;
			command.Parameters.Add(parameter);
			
			return SqlHelper.ExecuteReader(command);
		}

		/// <summary>
		/// Like GetModules, it passes no parameters.
		/// </summary>
		public static SqlDataReader GetWorkAreaTypes(SqlConnection connection)
		{
			SqlCommand command			= new SqlCommand("spSys_GetWorkAreaTypes", connection);
			command.CommandType			= CommandType.StoredProcedure;
			
			return SqlHelper.ExecuteReader(command);
		}
	}
}
