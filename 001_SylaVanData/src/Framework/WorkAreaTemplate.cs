/*
 * Wraps the work-area template stored procedures as static calls: four readers that fetch template
 * rows by module, account, creating application or template ID, one save and one delete. Each
 * method builds a command for its procedure on the caller's connection through Procedure.Create,
 * adds typed parameters and runs it. The class keeps no state, so its calls need no set order. The
 * readers hand back the SqlDataReader for the caller to read and close.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SylaVan.Data.Framework
{
	/// <summary>
	/// Static wrappers over the work-area template procedures (tSys_WorkAreaTemplates: the page,
	/// document head and styles a work area is drawn with). Each method wraps one stored procedure;
	/// the readers return the table's rows.
	/// </summary>
	public sealed class WorkAreaTemplate
	{
		/// <summary>
		/// A private constructor and only static members mean the class is never instantiated.
		/// </summary>
		private WorkAreaTemplate()
		{}

		#region Readers

		/// <summary>
		/// Returns the rows of the templates tied to one module, as spSys_GetModuleTemplates
		/// selects them.
		/// </summary>
		public static SqlDataReader GetModuleTemplates(SqlConnection connection, int moduleID)
		{
			SqlCommand command = Procedure.Create("spSys_GetModuleTemplates", connection);
			Procedure.Add(command, "@ModuleID", SqlDbType.Int, moduleID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// Works like the module reader, but filters by the owning account instead.
		/// </summary>
		public static SqlDataReader GetAccountTemplates(SqlConnection connection, int accountID)
		{
			SqlCommand command = Procedure.Create("spSys_GetAccountTemplates", connection);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// The templates that the application created.
		/// </summary>
		public static SqlDataReader GetApplicationTemplates(SqlConnection connection, int applicationID)
		{
			SqlCommand command = Procedure.Create("spSys_GetApplicationTemplates", connection);
			Procedure.Add(command, "@ApplicationID", SqlDbType.Int, applicationID);

			return Procedure.ExecuteReader(command);
		}

		/// <summary>
		/// Fetches one template by ID through spSys_GetWorkAreaTemplate; the procedure's name
		/// differs from the method's name.
		/// </summary>
		public static SqlDataReader GetTemplate(SqlConnection connection, int templateID)
		{
			SqlCommand command = Procedure.Create("spSys_GetWorkAreaTemplate", connection);
			Procedure.Add(command, "@TemplateID", SqlDbType.Int, templateID);

			return Procedure.ExecuteReader(command);
		}

		#endregion

		#region Writes

		/// <summary>
		/// Inserts the template when templateID is -1 and updates it otherwise; returns its ID.
		/// </summary>
		public static int Save(SqlConnection connection, int templateID, int accountID, int moduleID, int createdByApplicationID, string templateName, string templatePage, string docTitle, string docType, string metaKeywords, string metaDescription, string metaEncoding, string metaOthers, bool loadDefaultStyles, string stylePath, string imagePath, string customHtmlHeader, string customHtmlFooter, string description)
		{
			SqlCommand command = Procedure.Create("spSys_SaveWorkAreaTemplate", connection);
			// The ID travels in both directions: the procedure receives the caller's value to
			// choose between insert and update, then writes the ID back into the same parameter,
			// which is read after execution. Size 4 is the byte width of an int.
			SqlParameter id = Procedure.AddInOut(command, "@TemplateID", SqlDbType.Int, 4, templateID);
			Procedure.Add(command, "@AccountID", SqlDbType.Int, accountID);
			Procedure.Add(command, "@ModuleID", SqlDbType.Int, moduleID);
			Procedure.Add(command, "@CreatedByApplicationID", SqlDbType.Int, createdByApplicationID);
			Procedure.Add(command, "@TemplateName", SqlDbType.NVarChar, 100, templateName);
			Procedure.Add(command, "@TemplatePage", SqlDbType.NVarChar, 100, templatePage);
			Procedure.Add(command, "@DocTitle", SqlDbType.NVarChar, 250, docTitle);
			Procedure.Add(command, "@DocType", SqlDbType.NVarChar, 250, docType);
			Procedure.Add(command, "@MetaKeywords", SqlDbType.NVarChar, 500, metaKeywords);
			Procedure.Add(command, "@MetaDescription", SqlDbType.NVarChar, 500, metaDescription);
			Procedure.Add(command, "@MetaEncoding", SqlDbType.NVarChar, 250, metaEncoding);
			Procedure.Add(command, "@MetaOthers", SqlDbType.NVarChar, 250, metaOthers);
			Procedure.Add(command, "@LoadDefaultStyles", SqlDbType.Bit, loadDefaultStyles);
			Procedure.Add(command, "@StylePath", SqlDbType.NVarChar, 100, stylePath);
			Procedure.Add(command, "@ImagePath", SqlDbType.NVarChar, 100, imagePath);
			Procedure.Add(command, "@CustomHtmlHeader", SqlDbType.NVarChar, 2000, customHtmlHeader);
			Procedure.Add(command, "@CustomHtmlFooter", SqlDbType.NVarChar, 2000, customHtmlFooter);
			Procedure.Add(command, "@Description", SqlDbType.NVarChar, 250, description);

			Procedure.ExecuteNonQuery(command);

			// Reads the written-back ID, with -1 passed as the default to Procedure.Value. After
			// an insert this is the new template's ID; after an update it is the same ID that was
			// passed in.
			return Procedure.Value<int>(id, -1);
		}

		/// <summary>
		/// Removes one template by ID; nothing is returned to the caller.
		/// </summary>
		public static void Delete(SqlConnection connection, int templateID)
		{
			SqlCommand command = Procedure.Create("spSys_DeleteWorkAreaTemplate", connection);
			Procedure.Add(command, "@TemplateID", SqlDbType.Int, templateID);

			Procedure.ExecuteNonQuery(command);
		}

		#endregion
	}
}
