/*
 * Stores, rewrites, deletes and reads support requests through one stored procedure per method,
 * with the caller's connection as the last argument. Add and Update both fill their commands
 * through AddFields, so the two procedures receive the same field parameters and differ only in
 * how @RequestID travels: back out as the new ID, or in as the key. Procedure opens a closed
 * connection before each call. After Add, Update and Delete it closes the connection again only if
 * it opened it. After Get it leaves the connection open for the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the support-request procedures (SylaVan.Core.DataProxy.RequestManager).
	/// Unlike the other Framework classes the connection comes last. Each method wraps one stored
	/// procedure; a closed connection is opened first.
	/// </summary>
	public sealed class RequestHelper
	{
		/// <summary>
		/// No instances are made; every member is static.
		/// </summary>
		private RequestHelper()
		{}

		/// <summary>
		/// Stores a new request and returns its ID.
		/// </summary>
		public static int Add(Guid setupGuid, Guid applicationGuid, int requestTypeID, int priorityID, int importanceID, int situationID, int categoryID, int sourceID, int destinationID,
			DateTime creationDate, DateTime submitDate, DateTime requestDate, DateTime finishUntilDate, DateTime closedDate,
			string oSVersion, string oSLanguage, string dotnetVersion, string iISVersion, string sQLVersion, string browser, string productVersion, string applicationCode, string languageID,
			int workAreaID, int wAViewID, int viewDefID, string pageReferrer, string userName, string email, string contacts, string messageSubject, string messageBody, string comments, string userHostAddress, string userHostName, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_AddRequest", connection);
			// @RequestID goes in as -1 and comes back holding the ID the procedure assigns; Size 4
			// is the byte width of an int.
			SqlParameter id = Procedure.AddInOut(command, "@RequestID", SqlDbType.Int, 4, -1);
			AddFields(command, setupGuid, applicationGuid, requestTypeID, priorityID, importanceID, situationID, categoryID, sourceID, destinationID,
				creationDate, submitDate, requestDate, finishUntilDate, closedDate, oSVersion, oSLanguage, dotnetVersion, iISVersion, sQLVersion, browser, productVersion, applicationCode, languageID,
				workAreaID, wAViewID, viewDefID, pageReferrer, userName, email, contacts, messageSubject, messageBody, comments, userHostAddress, userHostName);

			// Output values are only readable after this call, which closes the connection again
			// when it was closed on entry.
			Procedure.ExecuteNonQuery(command);

			// A NULL @RequestID turns into -1, so -1 signals that no ID came back; a returned 42
			// is converted by Convert.ChangeType and yields 42.
			return Procedure.Value<int>(id, -1);
		}

		/// <summary>
		/// Rewrites every field of a stored request.
		/// </summary>
		public static void Update(int requestID, Guid setupGuid, Guid applicationGuid, int requestTypeID, int priorityID, int importanceID, int situationID, int categoryID, int sourceID, int destinationID,
			DateTime creationDate, DateTime submitDate, DateTime requestDate, DateTime finishUntilDate, DateTime closedDate,
			string oSVersion, string oSLanguage, string dotnetVersion, string iISVersion, string sQLVersion, string browser, string productVersion, string applicationCode, string languageID,
			int workAreaID, int wAViewID, int viewDefID, string pageReferrer, string userName, string email, string contacts, string messageSubject, string messageBody, string comments, string userHostAddress, string userHostName, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_UpdateRequest", connection);
			// Unlike Add, the key here is a plain input parameter and nothing comes back from the
			// call.
			Procedure.Add(command, "@RequestID", SqlDbType.Int, requestID);
			// Update sends the same field list as Add, so a request is rewritten in full, not
			// patched: every field value is sent again.
			AddFields(command, setupGuid, applicationGuid, requestTypeID, priorityID, importanceID, situationID, categoryID, sourceID, destinationID,
				creationDate, submitDate, requestDate, finishUntilDate, closedDate, oSVersion, oSLanguage, dotnetVersion, iISVersion, sQLVersion, browser, productVersion, applicationCode, languageID,
				workAreaID, wAViewID, viewDefID, pageReferrer, userName, email, contacts, messageSubject, messageBody, comments, userHostAddress, userHostName);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// The parameters that adding and rewriting a request both send.
		/// </summary>
		private static void AddFields(SqlCommand command, Guid setupGuid, Guid applicationGuid, int requestTypeID, int priorityID, int importanceID, int situationID, int categoryID, int sourceID, int destinationID,
			DateTime creationDate, DateTime submitDate, DateTime requestDate, DateTime finishUntilDate, DateTime closedDate,
			string oSVersion, string oSLanguage, string dotnetVersion, string iISVersion, string sQLVersion, string browser, string productVersion, string applicationCode, string languageID,
			int workAreaID, int wAViewID, int viewDefID, string pageReferrer, string userName, string email, string contacts, string messageSubject, string messageBody, string comments, string userHostAddress, string userHostName)
		{
			// Null strings among the values below reach the procedure as NULL, because
			// Procedure.Add maps null to DBNull.
			Procedure.Add(command, "@SetupGuid", SqlDbType.UniqueIdentifier, setupGuid);
			Procedure.Add(command, "@ApplicationGuid", SqlDbType.UniqueIdentifier, applicationGuid);
			Procedure.Add(command, "@RequestTypeID", SqlDbType.Int, requestTypeID);
			Procedure.Add(command, "@PriorityID", SqlDbType.Int, priorityID);
			Procedure.Add(command, "@ImportanceID", SqlDbType.Int, importanceID);
			Procedure.Add(command, "@SituationID", SqlDbType.Int, situationID);
			Procedure.Add(command, "@CategoryID", SqlDbType.Int, categoryID);
			Procedure.Add(command, "@SourceID", SqlDbType.Int, sourceID);
			Procedure.Add(command, "@DestinationID", SqlDbType.Int, destinationID);
			// These five dates are sent as SQL datetime, so each must lie in that type's range;
			// default(DateTime) lies outside it and makes the call throw.
			Procedure.Add(command, "@CreationDate", SqlDbType.DateTime, creationDate);
			Procedure.Add(command, "@SubmitDate", SqlDbType.DateTime, submitDate);
			Procedure.Add(command, "@RequestDate", SqlDbType.DateTime, requestDate);
			Procedure.Add(command, "@FinishUntilDate", SqlDbType.DateTime, finishUntilDate);
			Procedure.Add(command, "@ClosedDate", SqlDbType.DateTime, closedDate);
			// For these text parameters the size is the parameter length, and SqlClient cuts
			// longer input text to that length when it sends it.
			Procedure.Add(command, "@OSVersion", SqlDbType.NVarChar, 100, oSVersion);
			Procedure.Add(command, "@OSLanguage", SqlDbType.NVarChar, 100, oSLanguage);
			Procedure.Add(command, "@DotnetVersion", SqlDbType.NVarChar, 100, dotnetVersion);
			Procedure.Add(command, "@IISVersion", SqlDbType.NVarChar, 100, iISVersion);
			Procedure.Add(command, "@SQLVersion", SqlDbType.NVarChar, 250, sQLVersion);
			Procedure.Add(command, "@Browser", SqlDbType.NVarChar, 250, browser);
			Procedure.Add(command, "@ProductVersion", SqlDbType.NVarChar, 20, productVersion);
			Procedure.Add(command, "@ApplicationCode", SqlDbType.NVarChar, 100, applicationCode);
			Procedure.Add(command, "@LanguageID", SqlDbType.NVarChar, 5, languageID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@WAViewID", SqlDbType.Int, wAViewID);
			Procedure.Add(command, "@ViewDefID", SqlDbType.Int, viewDefID);
			Procedure.Add(command, "@PageReferrer", SqlDbType.NVarChar, 1000, pageReferrer);
			Procedure.Add(command, "@UserName", SqlDbType.NVarChar, 250, userName);
			Procedure.Add(command, "@Email", SqlDbType.NVarChar, 250, email);
			Procedure.Add(command, "@Contacts", SqlDbType.NVarChar, 1000, contacts);
			Procedure.Add(command, "@MessageSubject", SqlDbType.NVarChar, 250, messageSubject);
			// Size -1 sends nvarchar(max), so the message body is the one text field without a
			// length cap.
			Procedure.Add(command, "@MessageBody", SqlDbType.NVarChar, -1, messageBody);
			Procedure.Add(command, "@Comments", SqlDbType.NVarChar, 1000, comments);
			Procedure.Add(command, "@UserHostAddress", SqlDbType.NVarChar, 100, userHostAddress);
			Procedure.Add(command, "@UserHostName", SqlDbType.NVarChar, 250, userHostName);
		}

		/// <summary>
		/// Removes the request with this ID. The connection is handled as in Add.
		/// </summary>
		public static void Delete(int requestID, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteRequest", connection);
			Procedure.Add(command, "@RequestID", SqlDbType.Int, requestID);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// The request row; the reader and the connection stay the caller's to close.
		/// </summary>
		public static SqlDataReader Get(int requestID, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_GetRequest", connection);
			Procedure.Add(command, "@RequestID", SqlDbType.Int, requestID);

			// The reader is returned unread, and a connection that was opened for it stays open
			// until the caller closes it.
			return Procedure.ExecuteReader(command);
		}
	}
}
