using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the work-area stored procedures (tSys_WorkAreas, their authorizations,
	/// views and documentation, and renting a work area). Each method wraps one procedure. The
	/// methods that return a reader leave it, and the connection, for the caller to close; a
	/// closed connection is opened first.
	/// </summary>
	public sealed class WorkArea
	{
		private WorkArea()
		{}

		#region Readers

		/// <summary>
		/// Every work area of every module, or only those added by one extension application when
		/// extensionApplicationID has a value. Rows carry the tSys_WorkAreas columns.
		/// </summary>
		public static SqlDataReader GetAllWorkAreas(SqlConnection connection, int? extensionApplicationID)
		{
			SqlCommand command = Procedure.Create("spSys_GetAllWorkAreas", connection);
			Procedure.Add(command, "@ExtensionApplicationID", SqlDbType.Int, extensionApplicationID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// Two result sets: the work area as the application sees it, then the same work area from
		/// the template (system) records. Callers move to the second set when the first is empty.
		/// </summary>
		public static SqlDataReader GetWorkArea(SqlConnection connection, int applicationID, int workAreaID)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkArea", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As GetWorkArea, with the work area found by its module's name and its own name.
		/// </summary>
		public static SqlDataReader GetWorkArea(SqlConnection connection, int applicationID, string moduleName, string workAreaName)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreaByModuleName", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ModuleName", SqlDbType.NVarChar, 100, moduleName);
			Procedure.Add(command, "@WorkAreaName", SqlDbType.NVarChar, 100, workAreaName);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The work areas of that name in any module (one row per match).
		/// </summary>
		public static SqlDataReader GetWorkAreaByName(SqlConnection connection, string workAreaName)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreaByName", connection);
			Procedure.Add(command, "@WorkAreaName", SqlDbType.NVarChar, 100, workAreaName);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// As GetWorkArea by names, for work areas that belong to no application (the system ones).
		/// </summary>
		public static SqlDataReader GetSysApplicationWorkArea(SqlConnection connection, string moduleName, string workAreaName)
		{
			SqlCommand command = Procedure.Create("spSys_GetSysApplicationWorkArea", connection);
			Procedure.Add(command, "@ModuleName", SqlDbType.NVarChar, 100, moduleName);
			Procedure.Add(command, "@WorkAreaName", SqlDbType.NVarChar, 100, workAreaName);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The work areas under one parent (-1: those without a parent); with selectAll the whole
		/// branch below it. Two result sets, as GetWorkArea. The rows carry the localization keys,
		/// which the caller resolves in the culture.
		/// </summary>
		public static SqlDataReader GetWorkAreas(SqlConnection connection, int applicationID, int parentWorkAreaID, string culture, bool localize, bool selectAll)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreas", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ParentWorkAreaID", SqlDbType.Int, parentWorkAreaID);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			Procedure.Add(command, "@Localize", SqlDbType.Bit, localize);
			Procedure.Add(command, "@SelectAll", SqlDbType.Bit, selectAll);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The views placed on one work area, in the layout that spSys_GetWorkAreaView returns.
		/// </summary>
		public static SqlDataReader GetWorkAreaViews(SqlConnection connection, int applicationID, int workAreaID)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreaViews", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The work areas an application can reach; with onlyPublic only those the anonymous role
		/// may see.
		/// </summary>
		public static SqlDataReader GetApplicationWorkAreas(SqlConnection connection, int applicationID, bool onlyPublic)
		{
			SqlCommand command = Procedure.Create("spSys_GetApplicationWorkAreas", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@OnlyPublic", SqlDbType.Bit, onlyPublic);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The work areas under a parent in the applications of one account (WorkAreaID, Name,
		/// ApplicationID, ParentWorkAreaID, WorkAreaOrder and the menu and title keys). Here the
		/// connection comes last.
		/// </summary>
		public static SqlDataReader GetAccountWorkAreas(int accountID, int applicationID, int parentWorkAreaID, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_GetAccountWorkAreas", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@ParentWorkAreaID", SqlDbType.Int, parentWorkAreaID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The views of one work area of an account's application (WorkAreaViewID, ModuleID, Name,
		/// TitleLocalizationKey).
		/// </summary>
		public static SqlDataReader GetAccountWorkAreaViews(int accountID, int applicationID, int workAreaID, SqlConnection connection)
		{
			SqlCommand command = Procedure.Create("spSys_GetAccountWorkAreaViews", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The authorization row (RoleAuthWorkAreaID) that gives the named role rights on the work
		/// area in the application; no rows when there is none.
		/// </summary>
		public static SqlDataReader GetRolesAuthWorkAreaByNameReader(SqlConnection connection, int applicationID, int workAreaID, string roleName)
		{
			SqlCommand command = Procedure.Create("spSys_GetRolesAuthWorkAreaByName", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@RoleName", SqlDbType.NVarChar, 100, roleName);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The documentation text of a work area in a culture, or an empty string when there is
		/// none.
		/// </summary>
		public static string GetWorkAreaDoc(SqlConnection connection, int workAreaID, string culture)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreaDoc", connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			SqlParameter documentation = Procedure.AddInOut(command, "@Documentation", SqlDbType.NVarChar, -1, null);

			Procedure.ExecuteNonQuery(command);

			return Procedure.Value<string>(documentation, string.Empty);
		}

		#endregion

		#region Writes

		/// <summary>
		/// Inserts the work area when workAreaID is -1 and updates it otherwise; returns its ID.
		/// </summary>
		public static int Save(SqlConnection connection, int moduleID, int extensionApplicationID, int typeID, int workAreaID, int parentWorkAreaID, int workAreaOrder, bool isRoot, bool isDefault, string name, string titleLocalizationKey, int templateID, string menuImagePath, string menuLocalizationKey, string menuUrl, string menuTarget, bool showMenu, int menuDepth, bool showMenuSystem, bool showSideBar, bool showBreadCrumbs, bool showTab, string docID, string docPath, string descriptionLocalizationKey)
		{
			SqlCommand command = Procedure.Create("spSys_SaveWorkArea", connection);
			SqlParameter id = Procedure.AddInOut(command, "@WorkAreaID", SqlDbType.Int, 4, workAreaID);
			Procedure.Add(command, "@ModuleID", SqlDbType.Int, moduleID);
			Procedure.Add(command, "@ExtensionApplicationID", SqlDbType.Int, extensionApplicationID);
			Procedure.Add(command, "@TypeID", SqlDbType.Int, typeID);
			Procedure.Add(command, "@ParentWorkAreaID", SqlDbType.Int, parentWorkAreaID);
			Procedure.Add(command, "@WorkAreaOrder", SqlDbType.Int, workAreaOrder);
			Procedure.Add(command, "@IsRoot", SqlDbType.Bit, isRoot);
			Procedure.Add(command, "@IsDefault", SqlDbType.Bit, isDefault);
			Procedure.Add(command, "@Name", SqlDbType.NVarChar, 100, name);
			Procedure.Add(command, "@TitleLocalizationKey", SqlDbType.NVarChar, 100, titleLocalizationKey);
			Procedure.Add(command, "@TemplateID", SqlDbType.Int, templateID);
			Procedure.Add(command, "@MenuImagePath", SqlDbType.NVarChar, 100, menuImagePath);
			Procedure.Add(command, "@MenuLocalizationKey", SqlDbType.NVarChar, 100, menuLocalizationKey);
			Procedure.Add(command, "@MenuUrl", SqlDbType.NVarChar, 250, menuUrl);
			Procedure.Add(command, "@MenuTarget", SqlDbType.NVarChar, 20, menuTarget);
			Procedure.Add(command, "@ShowMenu", SqlDbType.Bit, showMenu);
			Procedure.Add(command, "@MenuDepth", SqlDbType.Int, menuDepth);
			Procedure.Add(command, "@ShowMenuSystem", SqlDbType.Bit, showMenuSystem);
			Procedure.Add(command, "@ShowSideBar", SqlDbType.Bit, showSideBar);
			Procedure.Add(command, "@ShowBreadCrumbs", SqlDbType.Bit, showBreadCrumbs);
			Procedure.Add(command, "@ShowTab", SqlDbType.Bit, showTab);
			Procedure.Add(command, "@DocID", SqlDbType.NVarChar, 100, docID);
			Procedure.Add(command, "@DocPath", SqlDbType.NVarChar, 250, docPath);
			Procedure.Add(command, "@DescriptionLocalizationKey", SqlDbType.NVarChar, 100, descriptionLocalizationKey);

			Procedure.ExecuteNonQuery(command);

			return Procedure.Value<int>(id, -1);
		}

		/// <summary>
		/// Swaps the work area with the sibling before it.
		/// </summary>
		public static void MoveUp(SqlConnection connection, int workAreaID)
		{
			Move("spSys_MoveWorkAreaUp", connection, workAreaID);
		}

		/// <summary>
		/// Swaps the work area with the sibling after it.
		/// </summary>
		public static void MoveDown(SqlConnection connection, int workAreaID)
		{
			Move("spSys_MoveWorkAreaDown", connection, workAreaID);
		}

		/// <summary>
		/// Moves the work area one level up, after its parent.
		/// </summary>
		public static void MoveLeft(SqlConnection connection, int workAreaID)
		{
			Move("spSys_MoveWorkAreaLeft", connection, workAreaID);
		}

		/// <summary>
		/// Moves the work area one level down, as the last child of the sibling before it.
		/// </summary>
		public static void MoveRight(SqlConnection connection, int workAreaID)
		{
			Move("spSys_MoveWorkAreaRight", connection, workAreaID);
		}

		public static void DeleteWorkArea(SqlConnection connection, int workAreaID)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteWorkArea", connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Removes every right of one role on the work area.
		/// </summary>
		public static void DeleteMasterAuthorizations(SqlConnection connection, int workAreaID, int roleID)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteWorkAreaAuthorizations", connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@RoleID", SqlDbType.Int, roleID);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Gives one role a right (authType) on the work area.
		/// </summary>
		public static void UpdateMasterAuthorization(SqlConnection connection, int workAreaID, int roleID, string authType)
		{
			SqlCommand command = Procedure.Create("spSys_UpdateWorkAreaAuthorization", connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@RoleID", SqlDbType.Int, roleID);
			Procedure.Add(command, "@AuthType", SqlDbType.NVarChar, 20, authType);

			Procedure.ExecuteNonQuery(command);
		}

		public static void UpdateWorkAreaOrder(SqlConnection connection, int workAreaID, int workAreaOrder)
		{
			SqlCommand command = Procedure.Create("spSys_UpdateWorkAreaOrder", connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@WorkAreaOrder", SqlDbType.Int, workAreaOrder);

			Procedure.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Stores one box (link, text and image) that a user placed on a page of the work area.
		/// </summary>
		public static void SaveBox(SqlConnection connection, int applicationID, int workAreaID, string boxLinkUrl, string boxLinkText, string boxText, string boxImageWebPath, string pageKey, int pagePos, string culture, string userAgent)
		{
			SqlCommand command = Procedure.Create("spSys_SaveWorkAreaBox", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@BoxLinkUrl", SqlDbType.NVarChar, 1000, boxLinkUrl);
			Procedure.Add(command, "@BoxLinkText", SqlDbType.NVarChar, 250, boxLinkText);
			Procedure.Add(command, "@BoxText", SqlDbType.NVarChar, -1, boxText);
			Procedure.Add(command, "@BoxImageWebPath", SqlDbType.NVarChar, 1000, boxImageWebPath);
			Procedure.Add(command, "@PageKey", SqlDbType.NVarChar, 250, pageKey);
			Procedure.Add(command, "@PagePos", SqlDbType.Int, pagePos);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			Procedure.Add(command, "@UserAgent", SqlDbType.NVarChar, 250, userAgent);

			Procedure.ExecuteNonQuery(command);
		}

		#endregion

		#region Renting

		/// <summary>
		/// Charges the account the work area's cost (cpm, in currencyCode) and reports whether it
		/// was charged, the new account balance and a message. A cost of 0 only reads the balance.
		/// </summary>
		public static void RentWorkArea(SqlConnection connection, int accountID, int workAreaID, string culture, decimal cpm, string currencyCode, ref bool result, ref decimal newAccountBalance, ref string message)
		{
			SqlCommand command = Procedure.Create("spSys_RentWorkArea", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			Procedure.Add(command, "@CPM", SqlDbType.Money, cpm);
			Procedure.Add(command, "@CurrencyCode", SqlDbType.NVarChar, 3, currencyCode);
			SqlParameter resultParameter = Procedure.AddInOut(command, "@Result", SqlDbType.Bit, 1, result);
			SqlParameter balanceParameter = Procedure.AddInOut(command, "@NewAccountBalance", SqlDbType.Money, 8, newAccountBalance);
			SqlParameter messageParameter = Procedure.AddInOut(command, "@SYSMESSAGE", SqlDbType.NVarChar, 1000, message);

			Procedure.ExecuteNonQuery(command);

			result = Procedure.Value<bool>(resultParameter, false);
			newAccountBalance = Procedure.Value<decimal>(balanceParameter, newAccountBalance);
			message = Procedure.Value<string>(messageParameter, null);
		}

		/// <summary>
		/// Creates an open bill for renting the work area and returns its ID (-1 when it could not
		/// be created) and a message.
		/// </summary>
		public static void RentCreateBill(SqlConnection connection, int accountID, int workAreaID, string culture, string itemNumber, string itemName, string itemDescription, decimal itemTotal, string currencyCode, ref int billID, ref string message)
		{
			SqlCommand command = Procedure.Create("spSys_RentCreateBill", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);
			Procedure.Add(command, "@Culture", SqlDbType.NVarChar, 5, culture);
			Procedure.Add(command, "@ItemNumber", SqlDbType.NVarChar, 100, itemNumber);
			Procedure.Add(command, "@ItemName", SqlDbType.NVarChar, 250, itemName);
			Procedure.Add(command, "@ItemDescription", SqlDbType.NVarChar, 250, itemDescription);
			Procedure.Add(command, "@ItemTotal", SqlDbType.Money, itemTotal);
			Procedure.Add(command, "@CurrencyCode", SqlDbType.NVarChar, 3, currencyCode);
			SqlParameter billParameter = Procedure.AddInOut(command, "@BillID", SqlDbType.Int, 4, billID);
			SqlParameter messageParameter = Procedure.AddInOut(command, "@SYSMESSAGE", SqlDbType.NVarChar, 1000, message);

			Procedure.ExecuteNonQuery(command);

			billID = Procedure.Value<int>(billParameter, -1);
			message = Procedure.Value<string>(messageParameter, null);
		}

		/// <summary>
		/// Records the payment of a bill; a message comes back when it was not confirmed.
		/// </summary>
		public static void RentConfirmBill(SqlConnection connection, int accountID, int billID, string paymentTrx, string paymentEmail, string paymentStatus, decimal paymentAmount, string paymentCurrency, string paymentData, ref string message)
		{
			SqlCommand command = Procedure.Create("spSys_RentConfirmBill", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@BillID", SqlDbType.Int, billID);
			Procedure.Add(command, "@PaymentTrx", SqlDbType.NVarChar, 100, paymentTrx);
			Procedure.Add(command, "@PaymentEmail", SqlDbType.NVarChar, 250, paymentEmail);
			Procedure.Add(command, "@PaymentStatus", SqlDbType.NVarChar, 100, paymentStatus);
			Procedure.Add(command, "@PaymentAmount", SqlDbType.Money, paymentAmount);
			Procedure.Add(command, "@PaymentCurrency", SqlDbType.NVarChar, 3, paymentCurrency);
			Procedure.Add(command, "@PaymentData", SqlDbType.NVarChar, -1, paymentData);
			SqlParameter messageParameter = Procedure.AddInOut(command, "@SYSMESSAGE", SqlDbType.NVarChar, 1000, message);

			Procedure.ExecuteNonQuery(command);

			message = Procedure.Value<string>(messageParameter, null);
		}

		#endregion

		#region Helpers

		private static void Move(string procedureName, SqlConnection connection, int workAreaID)
		{
			SqlCommand command = Procedure.Create(procedureName, connection);
			Procedure.Add(command, "@WorkAreaID", SqlDbType.Int, workAreaID);

			Procedure.ExecuteNonQuery(command);
		}

		#endregion
	}
}
