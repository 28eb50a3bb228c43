/*
 * Looks up a message template through spSys_GetMessageTemplate using four typed parameters
 * (context, account, code and culture) and returns the reader from SqlHelper.ExecuteReader on the
 * caller's connection.
 */
namespace SylaVan.Data.Framework
{
	using System.Data;
	using System.Data.SqlClient;

	using SylaVan.Helpers;

	public sealed class Template
	{
		public static SqlDataReader GetMessageTemplate(SqlConnection connection, int contextID, int accountID, string code, string culture)
		{
			SqlCommand command			= new SqlCommand("spSys_GetMessageTemplate", connection);
			command.CommandType			= CommandType.StoredProcedure;
			SqlParameter parameter		= null;

			parameter					= new SqlParameter("@ContextID", SqlDbType.Int);
			parameter.Value				= contextID;
			command.Parameters.Add(parameter);

			parameter					= new SqlParameter("@AccountID", SqlDbType.Int);
			parameter.Value				= accountID;
			command.Parameters.Add(parameter);
			
			// Code is sized NVarChar(100), so SqlClient cuts a longer string to its first 100
			// characters before sending.
			parameter					= new SqlParameter("@Code", SqlDbType.NVarChar, 100);
			parameter.Value				= code;
			command.Parameters.Add(parameter);

			// Culture is capped at five characters, which fits a tag like en-US. A six-character
			// value would be cut to five.
			parameter					= new SqlParameter("@Culture", SqlDbType.NVarChar, 5);
			parameter.Value				= culture;
			command.Parameters.Add(parameter);
			
			return SqlHelper.ExecuteReader(command);
		}
	}
}
