/*
 * Renders a help link as a one-cell table. For signed-in users it opens the current work area's
 * documentation through a client-side XView object. OnInit registers the shared script files that
 * object relies on. OnLoad then registers one script block per control that creates the object,
 * and builds an onclick call that uses it. For other users no script is registered, no row is
 * added, and the table is hidden. Both properties cast the hosting page to WorkPage, so the
 * control must sit on a WorkPage.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.WebControls
{
	/// <summary>
	/// Help link that opens the documentation of the current work area.
	/// </summary>
	public class Help : Table, IWorkPageComponent, IGComponent
	{
		#region Declarations
		#endregion

		#region Properties
		public Application Application
		{
			// The cast throws InvalidCastException when the page is not a WorkPage.
			get{ return ((WorkPage) this.Page).Application;}
		}

		public WorkPage WorkPage
		{
			get{ return (WorkPage) this.Page;} 
		}
		#endregion

		#region Methods
		protected override void OnLoad(EventArgs e)
		{
			// Zero padding and spacing keep the table from adding space around the link.
			this.CellPadding = 0;
			this.CellSpacing = 0;
			if (!Application.UserManager.CurrentUser.IsAuthenticated)
			{
				// The table still renders, but it has no rows and takes no layout space.
				this.Style.Add("visibility", "hidden");
				this.Style.Add("display", "none");
			}
			else
			{
		
				// Render the help link.
				HyperLink hyperlink = new HyperLink();

				// Built from ClientID so each Help control on a page gets its own client variable,
				// e.g. ClientID "Help1" gives "$View_Hlp_Help1".
				string graphVar = "$View_Hlp_" + this.ClientID;

				// a new instance of String Builder for the buffer.
				string registerScriptKey = "XViewHelp_" + this.ClientID;
				// Keyed by ClientID, so the declaring script is emitted once per control even if
				// OnLoad runs again.
				if (!WorkPage.ClientScript.IsClientScriptBlockRegistered(registerScriptKey))
				{
					// declare the object
					StringBuilder scriptBlock = new StringBuilder("<script type=\"text/javascript\">");
					// The variable's own name is passed as the constructor's first argument, so
					// the object knows its global name.
					scriptBlock.Append("var " + graphVar + " = new XView('" + graphVar + "','" + "','" + "','");
					StringBuilder parameters = new StringBuilder();
					parameters.Append("applicationGuid=");
					parameters.Append(Application.Guid.ToString());
					parameters.Append("&viewDocID=");
					parameters.Append("&viewCtrlID=");
					parameters.Append(this.UniqueID + "$");
					parameters.Append("&viewData=");
					// The last three constructor arguments are the system web path, the work area
					// package's web path and the raw web path.
					scriptBlock.Append("','" + "','" + Application.PackageManager.System.WebPath + "','" + WorkPage.WorkArea.Module.Package.WebPath + "','" + SystemManager.RawWebPath + "');");
					scriptBlock.Append("</script>");
					// register the client script including the support object
					WorkPage.ClientScript.RegisterClientScriptBlock(this.GetType(), registerScriptKey, scriptBlock.ToString());
				}

				StringBuilder openDoc = new StringBuilder();
				openDoc.Append(graphVar);
				openDoc.Append(".OpenDoc2('");
				openDoc.Append(Application.PackageManager.System.GetNormalizedWebPath(XView.URL_WebService_Documentation));
				openDoc.Append("?DocPath=");
				// DocPath is URL-encoded, but DocID, DocSrc and DocClt are appended as they are.
				openDoc.Append(HttpUtility.UrlEncode(WorkPage.WorkArea.DocPath));
				openDoc.Append("&DocID=");
				openDoc.Append(WorkPage.WorkArea.DocID);
				openDoc.Append("&DocSrc=");
				openDoc.Append(WorkPage.WorkArea.ID);
				openDoc.Append("&DocClt=");
				// A neutral culture has an empty parent name, so fall back to the culture's own name.
				string docClt = Culture.CurrentCulture.Parent.Name.ToLower();
				// A parent name is preferred, so a region-specific culture is reduced to its
				// parent's name.
				if (docClt == string.Empty)
				{
					docClt = Culture.CurrentCulture.Name.ToLower();
				}
				openDoc.Append(docClt);
				// OpenDoc2 also receives the DocID and this control's ClientID as separate
				// arguments.
				openDoc.Append("', '");
				openDoc.Append(WorkPage.WorkArea.DocID);
				openDoc.Append("', '");
				openDoc.Append(this.ClientID);
				openDoc.Append("',-280,15");
				openDoc.Append(")");
				hyperlink.Attributes["onclick"] = openDoc.ToString();
				
				// A void target keeps the browser on the page, so only the onclick call acts.
				hyperlink.NavigateUrl = "javascript:void(0);";
				hyperlink.Text = WorkPage.WorkArea.Localize("LCL_HELP");
				System.Web.UI.WebControls.TableRow tableRow = new System.Web.UI.WebControls.TableRow();
				System.Web.UI.WebControls.TableCell tableCell = new System.Web.UI.WebControls.TableCell();
				tableCell.Controls.Add(hyperlink);
				tableRow.Cells.Add(tableCell);
				this.Rows.Add(tableRow);
				// Reached only for authenticated users, so the Load event fires for this control
				// only in that case.
				base.OnLoad(e);
			}
		}

		/// <summary>
		/// Overrides OnInit. 
		/// Registers the script files used by the help link. 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			// We don't want that injure SessionState/ViewState bah!
			this.EnableViewState = false;

			// Scripts are registered only when a user exists and is authenticated, matching the
			// OnLoad branch that uses them.
			if (Application.UserManager.CurrentUser != null && Application.UserManager.CurrentUser.IsAuthenticated)
			{
				// Each key is checked first so files shared with other components are registered
				// once per page.
				if (!WorkPage.IsScriptFileRegistered("XView0030")) {WorkPage.RegisterScriptFile("XView0030", "Yui/connection.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0050")) {WorkPage.RegisterScriptFile("XView0050", "XView.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0055")) {WorkPage.RegisterScriptFile("XView0055", "Region.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0060")) {WorkPage.RegisterScriptFile("XView0060", "ValidatorManager.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0080")) {WorkPage.RegisterScriptFile("XView0080", "OperationManager.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0090")) {WorkPage.RegisterScriptFile("XView0090", "LookupManager.js", true);};
				if (!WorkPage.IsScriptFileRegistered("XView0095")) {WorkPage.RegisterScriptFile("XView0095", "GridManager.js", true);};
			}
			
			base.OnInit (e);
		}



		#endregion
	}
}
