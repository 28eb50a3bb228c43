using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the application procedures: loading an application with everything it
	/// needs at start, the application directory searches of the CIntel views, scores and usage
	/// statistics. Each method wraps one stored procedure; readers and connections stay the
	/// caller's to close, and a closed connection is opened first.
	/// </summary>
	public sealed class Application
	{
		private Application()
		{}

		#region Loading

		/// <summary>
		/// Loads an application by GUID, by ID or by one of its domains, in six result sets in this
		/// order: the application row, the master data, its packages, its modules, the root work
		/// areas of the modules, its domains. The command is handed back through cmd.
		/// </summary>
		public static SqlDataReader GetApplication(SqlConnection connection, ref SqlCommand cmd, Guid applicationGuid, int applicationID, string domain, string culture)
		{
			cmd = Procedure.Create("spSys_GetApplication", connection);
			Procedure.Add(cmd, "@ApplicationGuid", SqlDbType.UniqueIdentifier, applicationGuid);
			Procedure.Add(cmd, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(cmd, "@Domain", SqlDbType.NVarChar, 250, domain);
			Procedure.Add(cmd, "@Culture", SqlDbType.NVarChar, 5, culture);

			return Procedure.ExecuteReader(cmd);
		}

		/// <summary>
		/// Only the application row, with the business references and category of its context.
		/// </summary>
		public static SqlDataReader GetApplicationBaseData(SqlConnection connection, int applicationID)
		{
			SqlCommand command = Procedure.Create("spSys_GetApplicationBaseData", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);

			return Procedure.ExecuteReader(command);
		}

		#endregion

		#region Searches

		/// <summary>
		/// One page (startPosition, numberOfResults) of the applications and work areas whose
		/// names or descriptions match the query, for the page pageKey.
		/// </summary>
		public static SqlDataReader SearchApplications(SqlConnection connection, string query, int startPosition, int numberOfResults, string pageKey, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplications", connection);
			AddPageSearchParameters(command, query, startPosition, numberOfResults, pageKey, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications in a first result set, then the boxes that users placed on the
		/// page pageKey in a second one.
		/// </summary>
		public static SqlDataReader SearchApplications2(SqlConnection connection, string query, int startPosition, int numberOfResults, string pageKey, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplications2", connection);
			AddPageSearchParameters(command, query, startPosition, numberOfResults, pageKey, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// A page of the matching applications of a type (query, or iquery to match the start of a name), narrowed by two filters; then a second result set with the filter values and their counts.
		/// </summary>
		public static SqlDataReader SearchApplications3(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplications3", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications3, with the directory layout of version 4.
		/// </summary>
		public static SqlDataReader SearchApplications4(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplications4", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications3 for the hotel (PMS) applications, for stays between dateStart and dateEnd.
		/// </summary>
		public static SqlDataReader SearchApplicationsPMS(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture, DateTime dateStart, DateTime dateEnd)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplicationsPMS", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);
			Procedure.Add(command, "@DateStart", SqlDbType.DateTime, dateStart);
			Procedure.Add(command, "@DateEnd", SqlDbType.DateTime, dateEnd);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications3 for the CRM applications.
		/// </summary>
		public static SqlDataReader SearchApplicationsCRM(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplicationsCRM", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications3 for the plain (APP) applications.
		/// </summary>
		public static SqlDataReader SearchApplicationsAPP(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplicationsAPP", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As SearchApplications3 for the public applications.
		/// </summary>
		public static SqlDataReader SearchApplicationsPublic(SqlConnection connection, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplicationsPublic", connection);
			AddSearchParameters(command, query, iquery, type, startPosition, numberOfResults, filter1, filter2, culture);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The boxes of the page pageKey in two result sets: all of them, then the first
		/// numberOfResults in page order.
		/// </summary>
		public static SqlDataReader SearchApplicationUserFavorites(SqlConnection connection, string pageKey, int numberOfResults)
		{
			SqlCommand command = Procedure.Create("spSys_SearchApplicationUserFavorites", connection);
			Procedure.Add(command, "@PageKey", SqlDbType.NVarChar, 250, pageKey);
			Procedure.Add(command, "@NumberOfResults", SqlDbType.Int, numberOfResults);

			return Procedure.ExecuteReader(command);
		}

		#endregion

		#region Writes

		/// <summary>
		/// Sets the status of one directory box.
		/// </summary>
		public static void SetDirViewBoxStatus(SqlConnection connection, string boxID, string status)
		{
			SqlCommand command = Procedure.Create("spSys_SetDirViewBoxStatus", connection);
			Procedure.Add(command, "@BoxID", SqlDbType.NVarChar, 100, boxID);
			Procedure.Add(command, "@Status", SqlDbType.NVarChar, 20, status);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Records one vote (voted 1 for yes, 0 for no) of a user on an application, work area,
		/// view or object.
		/// </summary>
		public static void SaveScore(SqlConnection connection, string scoreType, int accountID, int userID, int? targetApplicationID, int? targetWorkAreaID, int? targetViewID, string objectID, string connectionID, int voted, string comments)
		{
			SqlCommand command = Procedure.Create("spSys_SaveScore", connection);
			Procedure.Add(command, "@ScoreType", SqlDbType.NVarChar, 20, scoreType);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@UserID", SqlDbType.Int, userID);
			Procedure.Add(command, "@TargetApplicationID", SqlDbType.Int, targetApplicationID);
			Procedure.Add(command, "@TargetWorkAreaID", SqlDbType.Int, targetWorkAreaID);
			Procedure.Add(command, "@TargetViewID", SqlDbType.Int, targetViewID);
			Procedure.Add(command, "@ObjectID", SqlDbType.NVarChar, 100, objectID);
			Procedure.Add(command, "@ConnectionID", SqlDbType.NVarChar, 100, connectionID);
			Procedure.Add(command, "@Voted", SqlDbType.Int, voted);
			Procedure.Add(command, "@Comments", SqlDbType.NVarChar, 1000, comments);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Counts one hit on a work area in tSys_ApplicationUsage and, with saveDetail, also writes
		/// one tSys_ApplicationUsageDetail row with the agent, source and details.
		/// </summary>
		public static void SaveApplicationUsage(SqlConnection connection, int applicationID, int moduleID, int workAreaID, string productVersion, string culture, int userID, string agent, string source, string detail1, string detail2, bool saveDetail)
		{
			SqlCommand command = Procedure.Create("spSys_SaveApplicationUsage", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ModuleID", SqlDbType.Int, moduleID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@ProductVersion", SqlDbType.NVarChar, 20, productVersion);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			Procedure.Add(command, "@UserID", SqlDbType.Int, userID);
			Procedure.Add(command, "@Agent", SqlDbType.NVarChar, 100, agent);
			Procedure.Add(command, "@Source", SqlDbType.NVarChar, 20, source);
			Procedure.Add(command, "@Detail1", SqlDbType.NVarChar, 512, detail1);
			Procedure.Add(command, "@Detail2", SqlDbType.NVarChar, 512, detail2);
			Procedure.Add(command, "@SaveDetail", SqlDbType.Bit, saveDetail);

			Procedure.ExecuteNonQuery(command);
		}

		#endregion

		#region Helpers

		private static void AddPageSearchParameters(SqlCommand command, string query, int startPosition, int numberOfResults, string pageKey, string culture)
		{
			Procedure.Add(command, "@Query", SqlDbType.NVarChar, 250, query);
			Procedure.Add(command, "@StartPosition", SqlDbType.Int, startPosition);
			Procedure.Add(command, "@NumberOfResults", SqlDbType.Int, numberOfResults);
			Procedure.Add(command, "@PageKey", SqlDbType.NVarChar, 250, pageKey);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
		}

		private static void AddSearchParameters(SqlCommand command, string query, string iquery, string type, int startPosition, int numberOfResults, string filter1, string filter2, string culture)
		{
			Procedure.Add(command, "@Query", SqlDbType.NVarChar, 250, query);
			Procedure.Add(command, "@IQuery", SqlDbType.NVarChar, 250, iquery);
			Procedure.Add(command, "@Type", SqlDbType.NVarChar, 20, type);
			Procedure.Add(command, "@StartPosition", SqlDbType.Int, startPosition);
			Procedure.Add(command, "@NumberOfResults", SqlDbType.Int, numberOfResults);
			Procedure.Add(command, "@Filter1", SqlDbType.NVarChar, 250, filter1);
			Procedure.Add(command, "@Filter2", SqlDbType.NVarChar, 250, filter2);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
		}

		#endregion
	}
}
