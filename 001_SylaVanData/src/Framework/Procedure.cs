using System;
using System.Data;
using System.Data.SqlClient;

using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Shared plumbing of the Framework wrappers: one stored-procedure command on the caller's
	/// connection, its typed parameters, and the call through SqlHelper. Some callers hand in an
	/// open connection and some a closed one, so a closed connection is opened here; after a
	/// non-query call it is closed again only when it was opened here.
	/// </summary>
	internal static class Procedure
	{
		#region Command and parameters

		public static SqlCommand Create(string procedureName, SqlConnection connection)
		{
			SqlCommand command			= new SqlCommand(procedureName, connection);
			command.CommandType			= CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// A null value is sent as DBNull, so the procedure receives NULL rather than falling back
		/// to the parameter's default.
		/// </summary>
		public static SqlParameter Add(SqlCommand command, string name, SqlDbType type, object value)
		{
			SqlParameter parameter		= new SqlParameter(name, type);
			parameter.Value				= value ?? DBNull.Value;
			command.Parameters.Add(parameter);

			return parameter;
		}

		public static SqlParameter Add(SqlCommand command, string name, SqlDbType type, int size, object value)
		{
			SqlParameter parameter		= Add(command, name, type, value);
			parameter.Size				= size;

			return parameter;
		}

		/// <summary>
		/// An INPUT/OUTPUT parameter: its value goes in and the procedure's value comes back in
		/// Value after the call.
		/// </summary>
		public static SqlParameter AddInOut(SqlCommand command, string name, SqlDbType type, int size, object value)
		{
			SqlParameter parameter		= Add(command, name, type, value);
			parameter.Size				= size;
			parameter.Direction			= ParameterDirection.InputOutput;

			return parameter;
		}

		/// <summary>
		/// The value of an output parameter after the call, or the fallback when it came back NULL.
		/// </summary>
		public static T Value<T>(SqlParameter parameter, T fallback)
		{
			if ((parameter.Value == null) || (parameter.Value == DBNull.Value))
			{
				return fallback;
			}

			return (T)Convert.ChangeType(parameter.Value, typeof(T));
		}

		#endregion

		#region Execution

		/// <summary>
		/// The reader is handed to the caller, who closes it (and the connection when it wants to).
		/// </summary>
		public static SqlDataReader ExecuteReader(SqlCommand command)
		{
			if (command.Connection.State == ConnectionState.Closed)
			{
				command.Connection.Open();
			}

			return SqlHelper.ExecuteReader(command);
		}

		public static void ExecuteNonQuery(SqlCommand command)
		{
			bool opened = false;

			if (command.Connection.State == ConnectionState.Closed)
			{
				command.Connection.Open();
				opened = true;
			}

			try
			{
				SqlHelper.ExecuteNonQuery(command);
			}
			finally
			{
				if (opened)
				{
					command.Connection.Close();
				}
			}
		}

		#endregion
	}
}
