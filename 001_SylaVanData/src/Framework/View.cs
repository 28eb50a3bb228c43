/*
 * Wraps the work-area-view stored procedures. Each method builds a stored-procedure SqlCommand on
 * the caller's connection, adds typed parameters named as the procedure expects, and passes it to
 * SqlHelper. The write methods open the connection, run a non-query and close it, so the
 * connection must arrive closed. The read methods neither open nor close it and hand back the live
 * SqlDataReader, which the caller must read and close. Save is the one writer that returns a
 * value: the work area view ID read back through an input-output parameter.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SylaVan.Helpers;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Has only static methods and keeps no state between calls; every call creates its own
	/// command.
	/// </summary>
	public sealed class View
	{

		#region Public Methods

		/// <summary>
		/// Sets the order of one section within a view by passing the three integers as Int
		/// parameters to the update procedure.
		/// </summary>
		public static void UpdateSection(SqlConnection connection, int workAreaViewID, int sectionID, int order)
		{
			SqlCommand cmd = new SqlCommand("spSys_UpdateViewSection" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@SectionID", SqlDbType.Int);
			param.Value = sectionID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewOrder", SqlDbType.Int);
			param.Value = order;
			cmd.Parameters.Add(param);

			// SqlConnection.Open throws InvalidOperationException on a connection that is already
			// open, so callers must not pass an open connection to any writer here.
			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Sends every setting of one work area view to the save procedure in a single call and
		/// returns whatever work area view ID the procedure writes back.
		/// </summary>
		public static int Save(SqlConnection connection, int workAreaID, int sectionID, int viewID, int workAreaViewID, int viewTemplateID, int viewOrder, string name, string titleLocalizationKey, bool showHeader, bool showHeaderTitle , bool showBody, bool showFooter, bool showPrint, bool showMove, bool showHelp, bool showHelpDoc, bool showRequest, string docID, string docPath , bool hasCustomSettings, bool enableLocalization, string defaultCulture, int width, int height, int version, bool enableLog, bool enableValidation , bool filterByApplication, bool filterByContext, bool showConfig, string configPath, string viewPath)
		{
			SqlCommand cmd = new SqlCommand("spSys_SaveWorkAreaView" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;
			param = new SqlParameter("@WorkAreaID", SqlDbType.Int);
			param.Value = workAreaID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			// InputOutput lets the procedure read the ID passed in and write its own value back.
			// The reference is kept in workAreaViewIDParam because param is reused for every later
			// parameter.
			param.Direction = ParameterDirection.InputOutput;
			cmd.Parameters.Add(param);
			SqlParameter workAreaViewIDParam = param;
			param = new SqlParameter("@SectionID", SqlDbType.Int);
			param.Value = sectionID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewID", SqlDbType.Int);
			param.Value = viewID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewTemplateID", SqlDbType.Int);
			param.Value = viewTemplateID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewOrder", SqlDbType.Int);
			param.Value = viewOrder;
			cmd.Parameters.Add(param);
			// Only string.Empty becomes DBNull; a null name does not equal string.Empty and is
			// assigned as it is. The Size of 100 means a longer string is cut to 100 characters
			// when sent.
			param = new SqlParameter("@Name", SqlDbType.NVarChar, 100);
			if(name == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = name;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@TitleLocalizationKey", SqlDbType.NVarChar, 100);
			if(titleLocalizationKey == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = titleLocalizationKey;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowHeader", SqlDbType.Bit);
			param.Value = showHeader;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowHeaderTitle", SqlDbType.Bit);
			param.Value = showHeaderTitle;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowBody", SqlDbType.Bit);
			param.Value = showBody;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowFooter", SqlDbType.Bit);
			param.Value = showFooter;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowPrint", SqlDbType.Bit);
			param.Value = showPrint;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowMove", SqlDbType.Bit);
			param.Value = showMove;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowHelp", SqlDbType.Bit);
			param.Value = showHelp;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowHelpDoc", SqlDbType.Bit);
			param.Value = showHelpDoc;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowRequest", SqlDbType.Bit);
			param.Value = showRequest;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@DocID", SqlDbType.NVarChar, 100);
			if(docID == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = docID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@DocPath", SqlDbType.NVarChar, 250);
			if(docID == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = docPath;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@HasCustomSettings", SqlDbType.Bit);
			param.Value = hasCustomSettings;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@EnableLocalization", SqlDbType.Bit);
			param.Value = enableLocalization;
			cmd.Parameters.Add(param);
			// DefaultCulture is never mapped to DBNull and is limited to five characters. That
			// fits a name such as "en-US", while "zh-Hans-CN" would be sent as "zh-Ha".
			param = new SqlParameter("@DefaultCulture", SqlDbType.NVarChar, 5);
			param.Value = defaultCulture;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Width", SqlDbType.Int);
			param.Value = width;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Height", SqlDbType.Int);
			param.Value = height;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Version", SqlDbType.Int);
			param.Value = version;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@EnableLog", SqlDbType.Bit);
			param.Value = enableLog;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@EnableValidation", SqlDbType.Bit);
			param.Value = enableValidation;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@FilterByApplication", SqlDbType.Bit);
			param.Value = filterByApplication;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@FilterByContext", SqlDbType.Bit);
			param.Value = filterByContext;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ShowConfig", SqlDbType.Bit);
			param.Value = showConfig;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ConfigPath", SqlDbType.NVarChar, 250);
			if(configPath == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = configPath;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewPath", SqlDbType.NVarChar, 250);
			if(viewPath == string.Empty)
				param.Value = DBNull.Value;
			else
				param.Value = viewPath;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();

			// The output value is available once the non-query has run, even after Close. The cast
			// unboxes an int, so if the procedure leaves the ID as NULL, the DBNull value makes it
			// throw InvalidCastException.
			return (int)workAreaViewIDParam.Value;
		}

		/// <summary>
		/// Records one authorization type for a role on a view. The type travels as NVarChar of up
		/// to 20 characters, so a longer value is cut.
		/// </summary>
		public static void UpdateAuthorization(SqlConnection connection, int workAreaViewID, int roleID, string authorizationType)
		{
			SqlCommand cmd = new SqlCommand("spSys_UpdateWorkAreaViewAuthorization" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@RoleID", SqlDbType.Int);
			param.Value = roleID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@AuthType", SqlDbType.NVarChar, 20);
			param.Value = authorizationType;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Removes the authorizations a role has on one view, matched on both the view ID and the
		/// role ID.
		/// </summary>
		public static void DeleteAuthorizations(SqlConnection connection, int workAreaViewID, int roleID)
		{
			SqlCommand cmd = new SqlCommand("spSys_DeleteWorkAreaViewAuthorizations" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@RoleID", SqlDbType.Int);
			param.Value = roleID;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Deletes one work area view by its ID through a single non-query.
		/// </summary>
		public static void DeleteView(SqlConnection connection, int workAreaViewID)
		{
			SqlCommand cmd = new SqlCommand("spSys_DeleteWorkAreaView" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}

		/// <summary>
		/// Returns the view types selected by the two flags. The parameters are added in a
		/// different order from the method's arguments, which is harmless because SqlClient binds
		/// stored-procedure parameters by name.
		/// </summary>
		public static SqlDataReader GetViewTypes(SqlConnection connection, bool isAdmin, bool isSystem)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetViewTypes" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param = null;
			param = new SqlParameter("@IsSystem", SqlDbType.Bit);
			param.Value = isSystem;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@IsAdmin", SqlDbType.Bit);
			param.Value = isAdmin;
			cmd.Parameters.Add(param);

			// Unlike the writers, nothing here opens or closes the connection; the caller owns
			// both the connection state and the returned reader.
			SqlDataReader reader = SqlHelper.ExecuteReader(cmd);
			return reader;	
		}

		public static SqlDataReader GetView(SqlConnection connection, int applicationID, int workAreaViewID)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetWorkAreaView" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@ApplicationID", SqlDbType.Int);
			param.Value = applicationID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@SelWorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);

			SqlDataReader reader = SqlHelper.ExecuteReader(cmd);
			return reader;	
		}

		/// <summary>
		/// Looks up one view by module and name within an application. Names longer than 100
		/// characters are cut when sent.
		/// </summary>
		public static SqlDataReader GetView(SqlConnection connection, int applicationID, int moduleID, string viewName)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetWorkAreaViewByName" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@ApplicationID", SqlDbType.Int);
			param.Value = applicationID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ModuleID", SqlDbType.Int);
			param.Value = moduleID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@ViewName", SqlDbType.NVarChar, 100);
			param.Value = viewName;
			cmd.Parameters.Add(param);

			SqlDataReader reader = SqlHelper.ExecuteReader(cmd);
			return reader;	
		}

		/// <summary>
		/// Reads a view's stored data for one application, view, culture, version and type, the
		/// same key under which UpdatetViewData writes.
		/// </summary>
		public static SqlDataReader GetViewData(SqlConnection connection, int applicationID, int workAreaViewID, string culture, int version, int type)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetViewData" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@ApplicationID", SqlDbType.Int);
			param.Value = applicationID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);
			// NVarChar without a size lets SqlClient size the parameter from the length of the
			// culture string.
			param = new SqlParameter("@Culture", SqlDbType.NVarChar);
			param.Value = culture;
			cmd.Parameters.Add(param);
			// The size 4 matches the fixed width of an Int and has no effect on it.
			param = new SqlParameter("@Version", SqlDbType.Int, 4);
			param.Value = version;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Type", SqlDbType.Int, 4);
			param.Value = type;
			cmd.Parameters.Add(param);

			SqlDataReader reader = SqlHelper.ExecuteReader(cmd);
			return reader;	
		}

		/// <summary>
		/// Writes the data string under the same five-part key that GetViewData reads, opening and
		/// closing the connection around the non-query.
		/// </summary>
		public static void UpdatetViewData(SqlConnection connection, int applicationID, int workAreaViewID, string culture, int version, int type, string data)
		{
			SqlCommand cmd = new SqlCommand("spSys_UpdateViewData" , connection);
			
			cmd.CommandType = CommandType.StoredProcedure;

			SqlParameter param;
			param = new SqlParameter("@ApplicationID", SqlDbType.Int);
			param.Value = applicationID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@WorkAreaViewID", SqlDbType.Int);
			param.Value = workAreaViewID;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Culture", SqlDbType.NVarChar);
			param.Value = culture;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Version", SqlDbType.Int, 4);
			param.Value = version;
			cmd.Parameters.Add(param);
			param = new SqlParameter("@Type", SqlDbType.Int, 4);
			param.Value = type;
			cmd.Parameters.Add(param);
			// Size -1 sends @Data as nvarchar(max), so the string is sent whole whatever its
			// length.
			param = new SqlParameter("@Data", SqlDbType.NVarChar, -1);
			param.Value = data;
			cmd.Parameters.Add(param);

			connection.Open();
			SqlHelper.ExecuteNonQuery(cmd);
			connection.Close();
		}
		#endregion
	}
}
