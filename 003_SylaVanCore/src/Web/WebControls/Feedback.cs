/*
 * Renders a one-cell table holding a link that opens a feedback dialog through a client-side XView
 * object. The control is shown only when ShowFeedBack is true, or when the current user is
 * authenticated and the work area shows breadcrumbs. OnInit and OnLoad each test this condition.
 * OnInit registers the shared client script files. OnLoad then either hides the table or registers
 * a per-control script that declares the XView variable, and builds a javascript: link that calls
 * OpenX on that variable. Both names come from ClientID, so the script block and the link refer to
 * the same variable. ShowFeedBack must be set before OnInit runs.
 */
namespace SylaVan.Core.Web.WebControls
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using SylaVan.Helpers;
	using SylaVan.Core.Applications;
	using System.Text;
	using SylaVan.Core.Web.WorkPages;
	using SylaVan.Core.Packages.Modules;
	public class Feedback : Table, IWorkPageComponent,IGComponent
	{
		/// <summary>
		/// Casts the hosting page to WorkPage, so hosting this control on any other page type
		/// throws InvalidCastException.
		/// </summary>
		public Application Application
		{
			get
			{
				return ((WorkPage)this.Page).Application;
			}
		}
		public WorkPage WorkPage
		{
			get
			{
				return ((WorkPage)this.Page);
			}
		}
		/// <summary>
		/// Defaults to false, so unless a caller sets it, visibility depends on the user and
		/// breadcrumb check.
		/// </summary>
		bool showFeedBack = false;
		public bool ShowFeedBack
		{
			get
			{
				return showFeedBack;
			}
			set
			{
				showFeedBack = value;
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			this.CellPadding = 0;
			this.CellSpacing = 0;

			if (!ShowFeedBack)
			{
				// Sets both visibility:hidden and display:none, so the hidden table takes no
				// layout space; returning here leaves it with no rows.
				if (
				!(WorkPage.Application.UserManager.CurrentUser != null
				&& WorkPage.Application.UserManager.CurrentUser.IsAuthenticated
				&& WorkPage.WorkArea.ShowBreadCrumbs))
				{
					Style.Add("visibility", "hidden");
					Style.Add("display", "none");
					return;
				}
			}

			System.Web.UI.WebControls.HyperLink hyperLink = new System.Web.UI.WebControls.HyperLink();
			// For ClientID "ctl00_fb" this gives the global variable "$View_Fb_ctl00_fb", which
			// the link script below calls.
			string xview_id = "$View_Fb_" + this.ClientID;
			// The key is per control, so two Feedback controls each get their own block, and a
			// repeated load does not register a block twice.
			string scriptScope = "XViewFeedback_" + this.ClientID;

			if (!WorkPage.ClientScript.IsClientScriptBlockRegistered(scriptScope))
			{
				// The emitted constructor call takes eight string arguments: the variable name,
				// four empty strings, the system web path, the module package web path and the raw
				// web path.
				StringBuilder script0010 = new StringBuilder("<script type=\"text/javascript\">");
				script0010.Append("var ");
				script0010.Append(xview_id);
				script0010.Append(" = new XView('");
				script0010.Append(xview_id);
				script0010.Append("','");
				script0010.Append("','");
				script0010.Append("','");
				StringBuilder xviewSetting = new StringBuilder();
				xviewSetting.Append("applicationGuid=");
				xviewSetting.Append(this.Application.Guid.ToString());
				xviewSetting.Append("&viewDocID=");
				xviewSetting.Append("&viewCtrlID=");
				xviewSetting.Append(this.UniqueID + "$");
				xviewSetting.Append("&viewData=");
				script0010.Append("','");
				script0010.Append("','");
				script0010.Append(this.WorkPage.Application.PackageManager.System.WebPath);
				script0010.Append("','");
				script0010.Append(this.WorkPage.WorkArea.Module.Package.WebPath);
				script0010.Append("','");
				script0010.Append(SystemManager.RawWebPath);
				script0010.Append("');");

				script0010.Append("</script>");

				WorkPage.ClientScript.RegisterClientScriptBlock(this.GetType(), scriptScope, script0010.ToString());
			}


			// These are passed as the last two arguments of OpenX.
			int dialogX = -240;
			short dialogY = 15;
			// Builds the OpenX call: the feedback service URL with application ID, work area ID,
			// work area name and the URL-encoded current request URL as query values, then the
			// caller key, ClientID and the two offsets.
			StringBuilder script = new StringBuilder();
			script.Append(xview_id);
			script.Append(".OpenX('");
			script.Append(Application.PackageManager.System.GetNormalizedWebPath(XView.URL_WebService_Feedback));
			script.Append("?");
			script.Append("aid");
			script.Append("=");
			script.Append(Application.ID.ToString());
			script.Append("&");
			script.Append(XView.QS_WorkAreaID);
			script.Append("=");
			script.Append(WorkPage.WorkArea.ID);
			script.Append("&");
			script.Append(XView.QS_WorkAreaName);
			script.Append("=");
			script.Append(WorkPage.WorkArea.Name);
			script.Append("&");
			script.Append(XView.QS_ViewPath);
			script.Append("=");
			script.Append(System.Web.HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.Url.ToString()));
			script.Append("','");
			// The caller key is the same encoded request URL that is used as the view path value.
			string viewCallerKey = System.Web.HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.Url.ToString());
			script.Append(viewCallerKey);
			script.Append("','");
			script.Append(this.ClientID);
			script.Append("',");
			script.Append(dialogX.ToString());
			script.Append(",");
			script.Append(dialogY);
			script.Append(");");

			// A javascript: URL makes the click run the script instead of navigating.
			hyperLink.NavigateUrl = "javascript:" + script.ToString();

			hyperLink.Text = WorkPage.WorkArea.Localize("LCL_FEEDBACK");


			TableRow row = new TableRow();
			TableCell cell = new TableCell();
			cell.Controls.Add(hyperLink);

			row.Cells.Add(cell);

			Rows.Add(row);

			base.OnLoad(e);
		}





		/// <summary>
		/// The row is rebuilt on every OnLoad, so the control keeps no view state.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			this.EnableViewState = false;

			// This is the same visibility test as in OnLoad, so the scripts are registered only
			// when the link will be rendered.
			if (ShowFeedBack || (
				WorkPage.Application.UserManager.CurrentUser != null
				&& WorkPage.Application.UserManager.CurrentUser.IsAuthenticated
				&& WorkPage.WorkArea.ShowBreadCrumbs)
				)
			{

				// Each file is checked by its key, so a file already registered by another control
				// on the page is not added again.
				if (!WorkPage.IsScriptFileRegistered("XView0030"))
				{
					WorkPage.RegisterScriptFile("XView0030", "Yui/connection.js", true);
				}

				if (!WorkPage.IsScriptFileRegistered("XView0050"))
				{
					WorkPage.RegisterScriptFile("XView0050", "XView.js", true);
				}
				if (!WorkPage.IsScriptFileRegistered("XView0055"))
				{
					WorkPage.RegisterScriptFile("XView0055", "Region.js", true);
				}

				if (!WorkPage.IsScriptFileRegistered("XView0060"))
				{
					WorkPage.RegisterScriptFile("XView0060", "ValidatorManager.js", true);
				}

				if (!WorkPage.IsScriptFileRegistered("XView0080"))
				{
					WorkPage.RegisterScriptFile("XView0080", "OperationManager.js", true);
				}
				if (!WorkPage.IsScriptFileRegistered("XView0090"))
				{
					WorkPage.RegisterScriptFile("XView0090", "LookupManager.js", true);
				}
				if (!WorkPage.IsScriptFileRegistered("XView0095"))
				{
					WorkPage.RegisterScriptFile("XView0095", "GridManager.js", true);
				}
			}
			
			base.OnInit(e);
		}
	}
}
