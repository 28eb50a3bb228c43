using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the context data procedures: the values of dynamic fields kept per
	/// context (tSys_ContextData) and the field definitions (tSys_ContextMetaData). Each method
	/// wraps one stored procedure.
	/// </summary>
	public sealed class Context
	{
		private Context()
		{}

		#region Data

		/// <summary>
		/// The value of one dynamic field (by its GUID) for one owner record (dataID) in the
		/// context, or DBNull when none is stored.
		/// </summary>
		public static object GetData(SqlConnection connection, int contextID, string fieldGuid, string dataID)
		{
			SqlCommand command = Procedure.Create("spSys_GetContextData", connection);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@FieldGuid", SqlDbType.UniqueIdentifier, ToGuid(fieldGuid));
			Procedure.Add(command, "@DataID", SqlDbType.NVarChar, 100, dataID);
			SqlParameter data = Procedure.AddInOut(command, "@Data", SqlDbType.NVarChar, 1000, null);

			Procedure.ExecuteNonQuery(command);

			return data.Value ?? DBNull.Value;
		}

		/// <summary>
		/// The value of a context field for the application, or for one user when userID is not
		/// -1, or DBNull when none is stored. fieldID names the field.
		/// </summary>
		public static object GetData(SqlConnection connection, int applicationID, int contextID, int userID, string fieldID)
		{
			SqlCommand command = Procedure.Create("spSys_GetContextFieldData", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@UserID", SqlDbType.Int, userID);
			Procedure.Add(command, "@FieldID", SqlDbType.NVarChar, 100, fieldID);
			SqlParameter data = Procedure.AddInOut(command, "@Data", SqlDbType.NVarChar, 1000, null);

			Procedure.ExecuteNonQuery(command);

			return data.Value ?? DBNull.Value;
		}

		/// <summary>
		/// Inserts or replaces the value of a dynamic field for one owner record.
		/// </summary>
		public static void UpdateData(SqlConnection connection, int contextID, string fieldGuid, string dataID, string data)
		{
			SqlCommand command = Procedure.Create("spSys_UpdateContextData", connection);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@FieldGuid", SqlDbType.UniqueIdentifier, ToGuid(fieldGuid));
			Procedure.Add(command, "@DataID", SqlDbType.NVarChar, 100, dataID);
			Procedure.Add(command, "@Data", SqlDbType.NVarChar, 1000, data);

			Procedure.ExecuteNonQuery(command);
		}

		public static void DeleteData(SqlConnection connection, int contextID, string fieldGuid, string dataID)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteContextData", connection);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@FieldGuid", SqlDbType.UniqueIdentifier, ToGuid(fieldGuid));
			Procedure.Add(command, "@DataID", SqlDbType.NVarChar, 100, dataID);

			Procedure.ExecuteNonQuery(command);
		}

		#endregion

		#region Meta data

		/// <summary>
		/// The definitions (column ConfigXml) of the dynamic fields of one field group in the
		/// context, those of the application and those of the user.
		/// </summary>
		public static SqlDataReader GetMetaData(SqlConnection connection, int applicationID, int contextID, int userID, string fieldGroupID)
		{
			SqlCommand command = Procedure.Create("spSys_GetContextMetaData", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@UserID", SqlDbType.Int, userID);
			Procedure.Add(command, "@FieldGroupID", SqlDbType.NVarChar, 100, fieldGroupID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// Inserts or replaces the definition of one dynamic field.
		/// </summary>
		public static void UpdateMetaData(SqlConnection connection, int contextID, string fieldGuid, string fieldGroupID, string configXml)
		{
			SqlCommand command = Procedure.Create("spSys_UpdateContextMetaData", connection);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@FieldGuid", SqlDbType.UniqueIdentifier, ToGuid(fieldGuid));
			Procedure.Add(command, "@FieldGroupID", SqlDbType.NVarChar, 100, fieldGroupID);
			Procedure.Add(command, "@ConfigXml", SqlDbType.NVarChar, 1000, configXml);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Removes the definition of one dynamic field.
		/// </summary>
		public static void DeleteMetaData(SqlConnection connection, int contextID, string fieldGuid)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteContextMetaData", connection);
			Procedure.Add(command, "@ContextID", SqlDbType.Int, contextID);
			Procedure.Add(command, "@FieldGuid", SqlDbType.UniqueIdentifier, ToGuid(fieldGuid));

			Procedure.ExecuteNonQuery(command);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Field GUIDs travel as text in the configuration; the column is a uniqueidentifier. A
		/// text that is no GUID makes the Guid constructor throw FormatException.
		/// </summary>
		private static object ToGuid(string fieldGuid)
		{
			if (string.IsNullOrEmpty(fieldGuid))
			{
				return null;
			}

			return new Guid(fieldGuid);
		}

		#endregion
	}
}
