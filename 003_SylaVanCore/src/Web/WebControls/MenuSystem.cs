/*
 * Builds a one-row header menu as an ASP.NET table on a WorkPage. OnLoad checks the page's work
 * area. If the menu is allowed, LoadControls appends one cell per enabled entry, and most entries
 * are followed by a separator cell. Each entry is gated by its Show* property together with
 * request authentication, the current user's role, the application type or ID, or configuration
 * settings. The Show*, style and custom-control properties must be set before OnLoad runs to take
 * effect. The checkbox and dropdown handlers store the user's interface or culture choice and then
 * redirect, so the page is rebuilt from scratch.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.XViews;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Web.WorkPages;
using Image = System.Web.UI.WebControls.Image;

namespace SylaVan.Core.Web.WebControls
{
	public class MenuSystem : System.Web.UI.WebControls.Table, IWorkPageComponent, IGComponent
	{
		#region Declaration
		/// <summary>
		/// Hosted inside its own cell only when ShowCustomControl is also true and this is not
		/// null.
		/// </summary>
		private UserControl customControl																= null;
		/// <summary>
		/// Created anew by LoadControls on each request where the tab option is shown, and wired to
		/// EnableTabUI_CheckedChanged.
		/// </summary>
		private CheckBox cbEnableTabUI																	= null;
		/// <summary>
		/// Created anew by LoadControls on each request where the tree option is shown, and wired
		/// to EnableTreeUI_CheckedChanged.
		/// </summary>
		private CheckBox cbEnableTreeUI																	= null;
		/// <summary>
		/// A non-empty value makes SeparatorCell use an image resolved through the work area
		/// template; an empty value falls back to a text pipe separator.
		/// </summary>
		private string separatorPath																	= string.Empty;
		/// <summary>
		/// Inline CSS that replaces the separator cell's whole style value when non-empty, for both
		/// the image and the text separator.
		/// </summary>
		private string separatorStyle																	= string.Empty;
		private string cultureSelectorStyle																= string.Empty;
		private string pmsSelectorStyle																	= string.Empty;
		
		/// <summary>
		/// Defaults: culture selector, dashboard, consoles, account, account links, designer,
		/// identity name, clear cache, login, log off and tree checkbox start enabled; PMS links,
		/// updates, open case, help, custom control, tab checkbox and side bar start disabled.
		/// </summary>
		private bool showCultureSelector																= true;
		private bool showDashboard																		= true;
		private bool showConsoles																		= true;
		private bool showAccount																		= true;
		private bool showAccountLinks																	= true;
		private bool showPMSLinks																		= false;
		private bool showDesigner																		= true;
		private bool showIdentityName																	= true;
		private bool showClearCache																		= true;
		private bool showUpdates																		= false;
		private bool showOpenCase																		= false;
		private bool showHelp																			= false;
		private bool showCustomControl																	= false;
		private bool showLogin																			= true;
		private bool showLogOff																			= true;
		private bool showTreeInterface																	= true;
		private bool showTabInterface																	= false;
		private bool showSideBar																		= false;
		#endregion

		#region Public properties
		/// <summary>
		/// Any user control placed here is added to the menu row as-is, in its own cell just before
		/// the log off entry.
		/// </summary>
		public UserControl CustomControl
		{
			get
			{
				return customControl;
			}
			set
			{
				customControl											= value;
			}
		}
		/// <summary>
		/// Inline CSS copied onto the culture dropdown's style attribute; an empty string leaves
		/// the dropdown with only its CSS class.
		/// </summary>
		public string CultureSelectorStyle
		{
			get
			{
				return cultureSelectorStyle;
			}
			set
			{
				cultureSelectorStyle									= value;
			}
		}
		public string PMSSelectorStyle
		{
			get
			{
				return pmsSelectorStyle;
			}
			set
			{
				pmsSelectorStyle										= value;
			}
		}
		/// <summary>
		/// Also controls whether a separator follows the tree interface image, because the culture
		/// selector is the entry placed after that separator.
		/// </summary>
		public bool ShowCultureSelector
		{
			get
			{
				return showCultureSelector;
			}
			set
			{
				showCultureSelector										= value;
			}
		}
		/// <summary>
		/// Even when true, the dashboard link appears only for an authenticated administrator in
		/// the application with ID 0.
		/// </summary>
		public bool ShowDashboard
		{
			get
			{
				return showDashboard;
			}
			set
			{
				showDashboard											= value;
			}
		}
		/// <summary>
		/// Even when true, the console link needs an authenticated, non-null current user who is an
		/// account admin or an administrator.
		/// </summary>
		public bool ShowConsoles
		{
			get
			{
				return showConsoles;
			}
			set
			{
				showConsoles											= value;
			}
		}
		public bool ShowAccount
		{
			get
			{
				return showAccount;
			}
			set
			{
				showAccount												= value;
			}
		}
		public bool ShowAccountLinks
		{
			get
			{
				return showAccountLinks;
			}
			set
			{
				showAccountLinks										= value;
			}
		}
		/// <summary>
		/// Enables the block of links to affiliated applications; which links appear depends on the
		/// application type and which affiliated IDs are not -1.
		/// </summary>
		public bool ShowPMSLinks
		{
			get
			{
				return showPMSLinks;
			}
			set
			{
				showPMSLinks											= value;
			}
		}
		/// <summary>
		/// Only limits the account-admin routes to the designer; an authenticated administrator
		/// gets the designer link even when this is false, provided the tree UI is off.
		/// </summary>
		public bool ShowDesigner
		{
			get
			{
				return showDesigner;
			}
			set
			{
				showDesigner											= value;
			}
		}
		public bool ShowIdentityName
		{
			get
			{
				return showIdentityName;
			}
			set
			{
				showIdentityName										= value;
			}
		}
		public bool ShowClearCache
		{
			get
			{
				return showClearCache;
			}
			set
			{
				showClearCache											= value;
			}
		}
		public bool ShowUpdates
		{
			get
			{
				return showUpdates;
			}
			set
			{
				showUpdates												= value;
			}
		}
		public bool ShowOpenCase
		{
			get
			{
				return showOpenCase;
			}
			set
			{
				showOpenCase											= value;
			}
		}
		public bool ShowHelp
		{
			get
			{
				return showHelp;
			}
			set
			{
				showHelp												= value;
			}
		}
		public bool ShowCustomControl
		{
			get
			{
				return showCustomControl;
			}
			set
			{
				showCustomControl										= value;
			}
		}
		public bool ShowLogin
		{
			get
			{
				return showLogin;
			}
			set
			{
				showLogin												= value;
			}
		}
		/// <summary>
		/// Also requires an authenticated request and the SylaVan.AutoLogin setting to parse as
		/// false.
		/// </summary>
		public bool ShowLogOff
		{
			get
			{
				return showLogOff;
			}
			set
			{
				showLogOff												= value;
			}
		}
		public bool ShowTreeInterface
		{
			get
			{
				return showTreeInterface;
			}
			set
			{
				showTreeInterface										= value;
			}
		}
		public bool ShowTabInterface
		{
			get
			{
				return showTabInterface;
			}
			set
			{
				showTabInterface										= value;
			}
		}
		public bool ShowSideBar
		{
			get
			{
				return showSideBar;
			}
			set
			{
				showSideBar												= value;
			}
		}
		public string SeparatorPath
		{
			get
			{
				return separatorPath;
			}
			set
			{
				separatorPath											= value;
			}
		}
		public string SeparatorStyle
		{
			get
			{
				return separatorStyle;
			}
			set
			{
				separatorStyle											= value;
			}
		}
		/// <summary>
		/// Delegates to the hosting WorkPage, so it is only usable once the control is on a page.
		/// </summary>
		public Application Application
		{
			get
			{
				return WorkPage.Application;
			}
		}
		/// <summary>
		/// Casts the hosting page, so this control must sit on a WorkPage; on any other page type
		/// the cast throws InvalidCastException.
		/// </summary>
		public WorkPage WorkPage
		{
			get
			{
				return (WorkPage)this.Page;
			}
		}
		#endregion

		#region Loading
		/// <summary>
		/// View state is turned off, so nothing from the menu is persisted between requests and
		/// LoadControls must rebuild every cell on each request, postbacks included.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			this.EnableViewState										= false;
			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Without a work area the control renders as an empty table: no rows are built and
			// base.OnLoad is not called.
			if (WorkPage.WorkArea == null)
				return;

			if (!WorkPage.WorkArea.ShowMenuSystem)
			{
				// Hides the table with both visibility and display styles, so it takes no layout
				// space; no rows are built in this branch.
				this.Style.Add("visibility", "hidden");
				this.Style.Add("display", "none");
			}
			else
			{
                LogHelper.Debug("MenuSystem.OnLoad.Start");

				// Cells are built before base.OnLoad. The checkbox and dropdown keep fixed IDs
				// ("treeui", "tabui", "sc") across requests so that ASP.NET can match posted
				// values to them and raise their change events after Load.
				LoadControls();
				
				base.OnLoad(e);

                LogHelper.Debug("MenuSystem.OnLoad.End");
			}
		}

		/// <summary>
		/// Appends cells left to right in a fixed order. Each entry checks its own conditions
		/// independently, reuses the menuCell, nextLink and sb locals, and then adds a separator
		/// cell. The finished row is added to Rows only at the end.
		/// </summary>
		private void LoadControls()
		{
			//======= entire containing table =============================================
			CellPadding															= 0;
			CellSpacing															= 0;

			// Only padding and spacing are set if this is reached without a work area.
			if (WorkPage.WorkArea == null)
				return;

			TableRow menuRow													= new TableRow();
			TableCell menuCell													= null;
			HyperLink nextLink													= null;
			StringBuilder sb													= null;

			//Login ===============================================
			if (		ShowLogin 
				&&	(Application.Type == ApplicationType.APP || Application.Type==ApplicationType.CRM)
				&&	!HttpContext.Current.Request.IsAuthenticated)
			{
				// Shown only to anonymous visitors of APP or CRM applications. It links to the
				// default page with this application's ID and the standard sign-on work area.
				menuCell													= new TableCell();
				menuCell.Wrap												= false;

				nextLink													= new HyperLink();
				nextLink.ID													= "lg";
				sb															= new StringBuilder();
				sb.Append(Application.SystemManager.GetRawFullWebPath(false));
				sb.Append("/"+Global.DefaultPageName);
				sb.Append("?");
				sb.Append("aid");
				sb.Append("=");
				sb.Append(Application.ID);
				sb.Append("&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNON");
				nextLink.NavigateUrl										= sb.ToString();
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_WAV_SIGNIN_LOGIN");
				// rel=nofollow keeps crawlers from following the sign-in link.
				nextLink.Attributes.Add("rel","nofollow");
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}
			//==================== Identity Name =============================================
			if (		HttpContext.Current.Request.IsAuthenticated
				&&	ShowIdentityName)
			{
				// The current user is cast to GenericIdentity to read its Name. The user must
				// therefore be a GenericIdentity, or the cast throws.
				string identityName											= ((GenericIdentity)Application.UserManager.CurrentUser).Name;
				int identityNameLength										= identityName.Length;
				// Upper-cases only the first character, for example "jdoe" becomes "Jdoe". A
				// one-character name is left unchanged, and an empty name skips the branch.
				if (identityNameLength > 1)
				{
					identityName											= identityName.Substring(0,1).ToUpper()+identityName.Substring(1, identityNameLength-1);
				}

				menuCell													= new TableCell();
				menuCell.Wrap												= false;

				nextLink													= new HyperLink();
				nextLink.ID													= "sidn";
				// The name links back to the site's default page without an application ID, and
				// inline styles render it bold black without underline.
				nextLink.NavigateUrl										= SystemManager.RawWebPath+"/"+Global.DefaultPageName;
				nextLink.Text												= identityName;
				nextLink.Style.Add("color", "black");
				nextLink.Style.Add("font-weight", "bold");
				nextLink.Style.Add("text-decoration", "none");
					
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}
                

			//Dashboard
			if (		HttpContext.Current.Request.IsAuthenticated
				&&	ShowDashboard
				&&	Application.UserManager.CurrentUser.IsAdministrator
				&&	Application.ID == 0)
			{
				// Limited to administrators in the application with ID 0. BuildUrl targets the SYS
				// module's operations dashboard work area.
				nextLink													= new HyperLink();
				nextLink.ID													= "seng";
                string url = ModuleManager.BuildUrl(Application.ID, string.Empty, -1, "SYS", "SYS_OPERATIONS_DASHBOARD", -1, null, string.Empty, true, true);
				nextLink.NavigateUrl										= url;
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_DASHBOARD");
				// Unlike most entries, this cell is not set to nowrap.
				menuCell													= new TableCell();
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}

			//Consoles
			bool showConsoleAccess											= false;
			
			// Console access is computed in two steps. It needs ShowConsoles, an authenticated
			// request, a non-null current user and either the account-admin or the administrator
			// flag.
			if (ShowConsoles)
			{
				if (		HttpContext.Current.Request.IsAuthenticated
					&&	Application.UserManager.CurrentUser != null
					&&  (
						Application.UserManager.CurrentUser.IsAccountAdmin
						||	Application.UserManager.CurrentUser.IsAdministrator
						))
				{
					showConsoleAccess = true;
				}
			}

			if (showConsoleAccess)
			{
				menuCell																= new TableCell();
				menuCell.Wrap															= false;
				
				//'1 account console 
				nextLink																= new HyperLink();
				nextLink.ID																= "sdacc1";
				sb																		= new StringBuilder();
				sb.Append(Application.SystemManager.GetRawFullWebPath(false));
				sb.Append("/"+Global.DefaultPageName);
				sb.Append("?");
				sb.Append("aid");
				sb.Append("=");
				// The link opens the account's admin application rather than this one. The
				// trailing query parameters select this application's ID in the
				// MANAGE_APPLICATIONS search form and turn on automatic defaults.
				sb.Append(Application.Account.AdminApplicationID);
				sb.Append("&ModuleName=SYS_ACC&WorkAreaName=MANAGE_APPLICATIONS&ViewName=MANAGE_APPLICATIONS&RegionID=Form1&SvcID=SApplicationSelect&_EnableAutomaticDefaults=true&__APPLICATIONS_SEARCHEDIT1_FORM1_APPLICATIONID=");
				sb.Append(Application.ID);
				nextLink.NavigateUrl													= sb.ToString();
				nextLink.Text															= WorkPage.WorkArea.Localize("LCL_HEADER_ACCOUNT_MANAGE");
				menuCell.Controls.Add(nextLink);
				
				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}
				
			//==================== PMS links =====================================================
			if (ShowPMSLinks)
			{
				// Exactly one of the three type branches can run. This is why the ID "pmsl1" can
				// be reused in each of them without clashing.
				if (Application.Type == ApplicationType.PMS_P)
				{
					// An affiliated ID of -1 is treated as "no affiliated application", so no link
					// is emitted for it.
					if (Application.AffiliatedApplicationID2 != -1)
					{
						menuCell													= new TableCell();
						menuCell.Wrap												= false;

						nextLink													= new HyperLink();
						nextLink.ID													= "pmsl1";
						sb															= new StringBuilder();
						sb.Append(Application.SystemManager.GetRawFullWebPath(false));
						sb.Append("/"+Global.DefaultPageName);
						sb.Append("?");
						sb.Append("aid");
						sb.Append("=");
						sb.Append(Application.AffiliatedApplicationID2);
						nextLink.NavigateUrl										= sb.ToString();
						nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_GUESTS");
						menuCell.Controls.Add(nextLink);

						menuRow.Cells.Add(menuCell);
						menuRow.Cells.Add(SeparatorCell);
					}

					if (Application.AffiliatedApplicationID1 != -1)
					{
						// The operations link goes to anonymous visitors and to authenticated
						// admins. Authenticated users who are neither account admins nor
						// administrators do not get it.
						if (!HttpContext.Current.Request.IsAuthenticated || (Application.UserManager.CurrentUser.IsAccountAdmin || Application.UserManager.CurrentUser.IsAdministrator))
						{	
							menuCell											= new TableCell();
							menuCell.Wrap										= false;

							nextLink											= new HyperLink();
							nextLink.ID											= "pmsl2";
							sb													= new StringBuilder();
							sb.Append(Application.SystemManager.GetRawFullWebPath(false));
							sb.Append("/"+Global.DefaultPageName);
							sb.Append("?");
							sb.Append("aid");
							sb.Append("=");
							sb.Append(Application.AffiliatedApplicationID1);
							nextLink.NavigateUrl								= sb.ToString();
							nextLink.Text										= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_OPERATIONS");
							menuCell.Controls.Add(nextLink);

							menuRow.Cells.Add(menuCell);
							menuRow.Cells.Add(SeparatorCell);
						}
						// Admin-only shortcuts into three PMS operations work areas of the first
						// affiliated application: hotel descriptions, hotel info and hotel photos.
						// Each gets its own cell and separator.
						if (Application.UserManager.CurrentUser.IsAccountAdmin || Application.UserManager.CurrentUser.IsAdministrator)
						{
							menuCell											= new TableCell();
							menuCell.Wrap										= false;

							nextLink											= new HyperLink();
							nextLink.ID											= "pmsl2_upd1";
							sb													= new StringBuilder();
							sb.Append(Application.SystemManager.GetRawFullWebPath(false));
							sb.Append("/"+Global.DefaultPageName);
							sb.Append("?");
							sb.Append("aid");
							sb.Append("=");
							sb.Append(Application.AffiliatedApplicationID1);
							sb.Append("&ModuleName=PMS&WorkAreaName=PMS_OPERATIONS_HOTEL_DESCRIPTIONS");
							nextLink.NavigateUrl								= sb.ToString();
							nextLink.Text										= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_OPERATIONS_CHANGE_HOTEL_DESCRIPTIONS");
							menuCell.Controls.Add(nextLink);

							menuRow.Cells.Add(menuCell);
							menuRow.Cells.Add(SeparatorCell);
							
							menuCell											= new TableCell();
							menuCell.Wrap										= false;

							nextLink											= new HyperLink();
							nextLink.ID											= "pmsl2_upd2";
							sb													= new StringBuilder();
							sb.Append(Application.SystemManager.GetRawFullWebPath(false));
							sb.Append("/"+Global.DefaultPageName);
							sb.Append("?");
							sb.Append("aid");
							sb.Append("=");
							sb.Append(Application.AffiliatedApplicationID1);
							sb.Append("&ModuleName=PMS&WorkAreaName=PMS_OPERATIONS_HOTEL_INFO");
							nextLink.NavigateUrl								= sb.ToString();
							nextLink.Text										= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_OPERATIONS_CHANGE_HOTEL_INFO");
							menuCell.Controls.Add(nextLink);

							menuRow.Cells.Add(menuCell);
							menuRow.Cells.Add(SeparatorCell);
							
							menuCell											= new TableCell();
							menuCell.Wrap												= false;

							nextLink											= new HyperLink();
							nextLink.ID											= "pmsl2_upd3";
							sb													= new StringBuilder();
							sb.Append(Application.SystemManager.GetRawFullWebPath(false));
							sb.Append("/"+Global.DefaultPageName);
							sb.Append("?");
							sb.Append("aid");
							sb.Append("=");
							sb.Append(Application.AffiliatedApplicationID1);
							sb.Append("&ModuleName=PMS&WorkAreaName=PMS_OPERATIONS_HOTEL_PHOTOS");
							nextLink.NavigateUrl								= sb.ToString();
							nextLink.Text										= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_OPERATIONS_CHANGE_HOTEL_PHOTOS");
							menuCell.Controls.Add(nextLink);

							menuRow.Cells.Add(menuCell);
							menuRow.Cells.Add(SeparatorCell);
						}
					}
				}
				else if (Application.Type == ApplicationType.PMS)
				{
					// A PMS application links to its first affiliated application; PMS_G below
					// uses the second. Both are labelled with the public-site text.
					if (Application.AffiliatedApplicationID1 != -1)
					{
						menuCell													= new TableCell();
						menuCell.Wrap												= false;

						nextLink													= new HyperLink();
						nextLink.ID													= "pmsl1";
						sb															= new StringBuilder();
						sb.Append(Application.SystemManager.GetRawFullWebPath(false));
						sb.Append("/"+Global.DefaultPageName);
						sb.Append("?");
						sb.Append("aid");
						sb.Append("=");
						sb.Append(Application.AffiliatedApplicationID1);
						nextLink.NavigateUrl										= sb.ToString();
						nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_PUBLIC");
						menuCell.Controls.Add(nextLink);

						menuRow.Cells.Add(menuCell);
						menuRow.Cells.Add(SeparatorCell);
					}
				}
				else if (Application.Type == ApplicationType.PMS_G)
				{
					if (Application.AffiliatedApplicationID2 != -1)
					{
						menuCell													= new TableCell();
						menuCell.Wrap												= false;

						nextLink													= new HyperLink();
						nextLink.ID													= "pmsl1";
						sb															= new StringBuilder();
						sb.Append(Application.SystemManager.GetRawFullWebPath(false));
						sb.Append("/"+Global.DefaultPageName);
						sb.Append("?");
						sb.Append("aid");
						sb.Append("=");
						sb.Append(Application.AffiliatedApplicationID2);
						nextLink.NavigateUrl										= sb.ToString();
						nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_PMS_PUBLIC");
						menuCell.Controls.Add(nextLink);
						
						menuRow.Cells.Add(menuCell);
						menuRow.Cells.Add(SeparatorCell);
					}
				}
			}

			//==================== Designer 2 ============================================================
			if (!Application.UserManager.CurrentUser.EnableTreeUI)
			{
				// Three routes qualify: an account admin in a PMS_P application with ShowDesigner;
				// an account admin in a CRM application with ShowDesigner; or any authenticated
				// administrator, which ignores ShowDesigner and the application type.
				if (		(ShowDesigner
						&&	Application.Type == ApplicationType.PMS_P
						&&	HttpContext.Current.Request.IsAuthenticated
						&&	Application.UserManager.CurrentUser.IsAccountAdmin)
					||	(ShowDesigner
						&&	Application.Type == ApplicationType.CRM
						&&	HttpContext.Current.Request.IsAuthenticated
						&&	Application.UserManager.CurrentUser.IsAccountAdmin)
					||	(HttpContext.Current.Request.IsAuthenticated
						&&	Application.UserManager.CurrentUser.IsAdministrator))
				{
					menuCell																= new TableCell();
					menuCell.Wrap															= false;

					nextLink																= new HyperLink();
					nextLink.ID																= "sdsg";
					sb																= new StringBuilder();
					// The designer URL carries the application ID as "aid" and the current work
					// area's ID under the key from Constants.URLWorkAreaID.
					sb.Append(Application.PackageManager.System.GetNormalizedFullWebPath("/UI/Web/WorkAreas/Administration/WebDesigner2.aspx", false));
					sb.Append("?");
					sb.Append("aid");
					sb.Append("=");
					sb.Append(Application.ID);
					sb.Append("&");
					sb.Append(Constants.URLWorkAreaID);
					sb.Append("=");
					sb.Append(WorkPage.WorkArea.ID);
					nextLink.NavigateUrl													= sb.ToString();
					nextLink.Text															= WorkPage.WorkArea.Localize("LCL_HEADER_DESIGNER2");
					menuCell.Controls.Add(nextLink);
					
					menuRow.Cells.Add(menuCell);
					menuRow.Cells.Add(SeparatorCell);
				}
			}
			
			//==================== Clear CACHE ============================================================
			if (HttpContext.Current.Request.IsAuthenticated
				&&	ShowClearCache
				&&	Application.UserManager.CurrentUser.IsAdministrator
				&&	Application.ID == 0)
			{
				// Administrator-only and limited to application ID 0. The link points to the
				// ClearCache page under the system package's administration folder.
				nextLink													= new HyperLink();
				nextLink.ID													= "sche";
				nextLink.NavigateUrl										= Application.PackageManager.System.GetNormalizedFullWebPath("/UI/Web/WorkAreas/Administration/ClearCache.aspx", false);
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_CLEAR_CACHE", "Logoff");
				menuCell													= new TableCell();
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				
			
				menuRow.Cells.Add(SeparatorCell);
			}

			//==================== Show Updates ============================================================
			if (HttpContext.Current.Request.IsAuthenticated
				&&	ShowUpdates
				&&	Application.UserManager.CurrentUser.IsAdministrator
				&&	Application.ID == 0)
			{
				// Same gating as cache clearing, plus ShowUpdates. It links to the Update page in
				// the same administration folder.
				nextLink													= new HyperLink();
				nextLink.ID													= "supt";
				nextLink.NavigateUrl										= Application.PackageManager.System.GetNormalizedFullWebPath("/UI/Web/WorkAreas/Administration/Update.aspx", false);
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_SHOW_UPDATES");
				menuCell													= new TableCell();
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				
			
				menuRow.Cells.Add(SeparatorCell);
			}

			//==================== OpenCase Link ===============================================================================
			string opencase_url												= System.Configuration.ConfigurationManager.AppSettings["SylaVan.Support.Url.OpenCase"];
			if (		ShowOpenCase
				&&	HttpContext.Current.Request.IsAuthenticated
				&& !string.IsNullOrEmpty(opencase_url))
			{
				menuCell													= new TableCell();
				menuCell.Wrap												= false;
				
				nextLink													= new HyperLink();
				nextLink.ID													= "socs";
				// When the configured URL has no query string, a Date parameter is added first so
				// that the following "&" has a "?" to join. For example "/support/case" becomes
				// "/support/case?Date=<encoded time>&__CASES_FORM1_FORM1_COMMENTS=<encoded info>".
				if (opencase_url.Contains("?") == false)
				{
					opencase_url											= opencase_url+"?Date="+System.Web.HttpUtility.UrlEncode(DateTime.Now.ToString());
				}
				
				// The application's case-system info is URL-encoded into the case form's comments
				// field, so it is prefilled on the target page.
				opencase_url												= opencase_url+"&__CASES_FORM1_FORM1_COMMENTS="+System.Web.HttpUtility.UrlEncode(Application.CaseSystemBasicInfo);

				sb															= new StringBuilder();
				nextLink.NavigateUrl										= opencase_url;
				// Opens in a new window so the current work page stays in place.
				nextLink.Target												= "_blank";
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_OPENCASE");
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}
			
			//==================== Help Link ====================================================
			if (		ShowHelp
				&&	HttpContext.Current.Request.IsAuthenticated)
			{
				menuCell													= new TableCell();
				menuCell.Wrap												= false;

				nextLink													= new HyperLink();
				nextLink.ID													= "shlp";

				// Uses the SylaVan.Support.Url.Help setting when present. Otherwise it falls back
				// to a root-relative link to this application's helpdesk tickets work area in the
				// SYS_ACC module.
				string url														= System.Configuration.ConfigurationManager.AppSettings["SylaVan.Support.Url.Help"];
				if (string.IsNullOrEmpty(url))
				{
					url															= "/"+Global.DefaultPageName+"?aid="+Application.ID+"&ModuleName=SYS_ACC&WorkAreaName=MANAGE_ACCOUNT_HELPDESK_TICKETS";
				}
				sb															= new StringBuilder();
				nextLink.NavigateUrl										= url;
				nextLink.Target												= "_blank";
				nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_HELP");
				menuCell.Controls.Add(nextLink);

				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}

			//=============================== custom controls =============================
			if (		ShowCustomControl 
				&&	CustomControl != null)
			{
				menuCell													= new TableCell();
				menuCell.Wrap												= false;
				
				menuCell.Controls.Add(CustomControl);
			
				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
			}

			//=================================== signout =================================
			if (! Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings.Get("SylaVan.AutoLogin")))
			{
				if (ShowLogOff	&&	HttpContext.Current.Request.IsAuthenticated)
				{
					string log_off_url												= Application.PackageManager.System.GetNormalizedFullWebPath("/UI/Web/WorkAreas/Administration/Logoff.aspx", false);
					// The application ID is appended so the Logoff page knows which application
					// the user is leaving.
					log_off_url												= log_off_url+"?aid="+Application.ID;
					menuCell													= new TableCell();
					menuCell.Wrap												= false;
					
					nextLink													= new HyperLink();
					nextLink.ID													= "sloff";
					nextLink.NavigateUrl										= log_off_url;
					nextLink.Text												= WorkPage.WorkArea.Localize("LCL_HEADER_LOGOFF", "Logoff");
					menuCell.Controls.Add(nextLink);

					menuRow.Cells.Add(menuCell);
					menuRow.Cells.Add(SeparatorCell);
				}
			}

			//================================ Tree interface checkbox ==============
			if (		ShowTreeInterface
				&&	HttpContext.Current.Request.IsAuthenticated)
			{
				// The checkbox has no text and reflects the user's stored EnableTreeUI.
				// AutoPostBack posts immediately on change, and the handler then redirects.
				menuCell													= new TableCell();
				menuCell.Wrap												= false;
		
				cbEnableTreeUI												= new CheckBox();
				cbEnableTreeUI.ID											= "treeui";
				cbEnableTreeUI.Checked										= Application.UserManager.CurrentUser.EnableTreeUI;
				cbEnableTreeUI.TextAlign									= TextAlign.Right;
				cbEnableTreeUI.CheckedChanged								+= this.EnableTreeUI_CheckedChanged;
				cbEnableTreeUI.AutoPostBack									= true;
				
				menuCell.Controls.Add(cbEnableTreeUI);
				menuRow.Cells.Add(menuCell);
					
				// An image cell follows the checkbox and acts as its visual label. Only a
				// following culture selector adds a separator after it.
				Image image													= new Image();
				image.ImageUrl												= SystemManager.RawWebPath+"/Shared/Images/treebar.gif";
				image.ImageAlign											= ImageAlign.AbsMiddle;
				menuCell													= new TableCell();
				menuCell.Wrap												= false;
				menuCell.Controls.Add(image);
				menuRow.Cells.Add(menuCell);

				if (ShowCultureSelector)
				{
					menuRow.Cells.Add(SeparatorCell);
				}
			}

			//===========================TABBED UI PROPERTY==================
			if (ShowTabInterface && HttpContext.Current.Request.IsAuthenticated) 
			{
				// The tab checkbox reflects the user's stored EnableTabUI and carries localized
				// text. It posts back at once when changed.
				menuCell												= new TableCell();
				menuCell.Wrap											= false;
		
				cbEnableTabUI											= new CheckBox();
				cbEnableTabUI.ID										= "tabui";
				cbEnableTabUI.Checked									= Application.UserManager.CurrentUser.EnableTabUI;
				cbEnableTabUI.Text										= WorkPage.WorkArea.Localize("LCL_HEADER_TABUI");
				cbEnableTabUI.TextAlign									= TextAlign.Right;
				cbEnableTabUI.CheckedChanged							+= this.EnableTabUI_CheckedChanged;
				cbEnableTabUI.AutoPostBack								= true;

				menuCell.Controls.Add(cbEnableTabUI);
				menuRow.Cells.Add(menuCell);
				
				menuRow.Cells.Add(SeparatorCell);
			}

			//===========================SIDE BAR===============================
			if (ShowSideBar && HttpContext.Current.Request.IsAuthenticated)
			{
				// The side bar copies the menu's CSS class. It is given its containing cell's
				// client ID, read after the cell is added to the row, as its position reference.
				SideBar sb2										= new SideBar();
				sb2.ID											= "ssb";
				menuCell										= new TableCell();
				menuCell.Wrap									= false;
				sb2.CssClass									= this.CssClass;
				menuCell.Controls.Add(sb2);
				menuRow.Cells.Add(menuCell);
				menuRow.Cells.Add(SeparatorCell);
				sb2.PositionClientID							= menuCell.ClientID;
			}

			//=================== culture selector ==========================================
			if (ShowCultureSelector)
			{
				// The culture dropdown takes the menu's CSS class with no border. An inline style
				// is applied only when CultureSelectorStyle is non-empty.
				DropDownList cc1											= new DropDownList();
				cc1.ID														= "sc";
				cc1.CssClass												= this.CssClass;
				cc1.BorderWidth											= 0;
				cc1.BorderStyle											= BorderStyle.None;
				if (CultureSelectorStyle != string.Empty)
				{
					cc1.Attributes["style"]								= CultureSelectorStyle;
				}
				cc1.AutoPostBack										= true;
				cc1.SelectedIndexChanged								+= this.selectCulture_SelectedIndexChanged;
				// LoadCultureDropDown fills the list with the current culture's name passed as the
				// selection. The "CFG" item is appended after it as the last entry.
				Application.Culture.LoadCultureDropDown(cc1, Culture.CurrentCulture.Name, false);
				ListItem ccli												= new ListItem();
				ccli.Text													= WorkPage.WorkArea.Localize("LCL_CULTURESELECTOR_CONFIGURE");
				// "CFG" is the marker value that selectCulture_SelectedIndexChanged treats as
				// "open culture configuration" rather than a culture name.
				ccli.Value													= "CFG";
				ccli.Enabled												= true;
				ccli.Selected												= false;
				cc1.Items.Add(ccli);
				menuCell													= new TableCell();
				menuCell.Wrap												= false;
				menuCell.Controls.Add(cc1);
				menuRow.Cells.Add(menuCell);
			}

			// The single row is added only after every entry is built. An empty row is still added
			// when no entry qualifies.
			Rows.Add(menuRow);
		}

		#endregion

		#region Events
		/// <summary>
		/// Redirects to the default page of the application whose ID is the selected value. The
		/// response ends there.
		/// </summary>
		private void pmsSelectorProperty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DropDownList ddl									= (DropDownList) sender;
			
			string url										= Application.SystemManager.GetRawFullWebPath(false)+"/"+Global.DefaultPageName+"?aid="+ddl.SelectedValue;
			HttpContext.Current.Response.Redirect(url);
		}

		/// <summary>
		/// Fills the list with the account's applications of type PMS or PMS_MASTER, in the order
		/// GetAccountApplications returns them. Only the entry whose ID equals the current
		/// application's ID is marked selected.
		/// </summary>
		private void LoadPMSSelector(DropDownList pmsSelectorProperty)
		{
			List<Application> applications					= Application.GetAccountApplications();
			
			ListItem li;
			
			foreach (Application application in applications)
			{
				if (		application.Type == ApplicationType.PMS
					||	application.Type == ApplicationType.PMS_MASTER
					)
				{
					// The item shows the application name, and its value is the application ID as
					// a string.
					li											= new ListItem (application.Name, application.ID.ToString(), true);
					
					if (application.ID == Application.ID)
					{
						li.Selected								= true;
					}
					else
					{
						li.Selected								= false;
					}

					pmsSelectorProperty.Items.Add(li);
				}
			}
		}

		/// <summary>
		/// Tree and tab layouts are kept mutually exclusive: checking tree turns tab off, and
		/// unchecking tree turns tab on.
		/// </summary>
		private void EnableTreeUI_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox ccbEnableTreeUI							= (CheckBox) sender;
			
			bool valor											= ccbEnableTreeUI.Checked;
			
			if (valor)
			{
				Application.UserManager.CurrentUser.EnableTabUI		= false;
				Application.UserManager.CurrentUser.EnableTreeUI	= true;
			}
			else
			{
				Application.UserManager.CurrentUser.EnableTabUI		= true;
				Application.UserManager.CurrentUser.EnableTreeUI	= false;
			}
			
			// Redirects to the same URL with endResponse true. The page is then rebuilt under the
			// new preference, and nothing after this line runs for the current request.
			HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.ToString(), true);
		}

		/// <summary>
		/// The tab flag follows the checkbox directly. Unchecking it also turns the tree UI on, so
		/// the user is not left with neither. Checking it leaves the tree flag as it was.
		/// </summary>
		private void EnableTabUI_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBox ccbEnableTabUI								= (CheckBox) sender;
			Application.UserManager.CurrentUser.EnableTabUI		= ccbEnableTabUI.Checked;
			if (! ccbEnableTabUI.Checked)
			{
				Application.UserManager.CurrentUser.EnableTreeUI = true;
			}

			HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.ToString(), true);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Builds a new cell on every access, so one instance is never added to two places in the
		/// row. With a separator path, the cell holds an AbsMiddle-aligned image; otherwise
		/// EmptySeparatorCell is used.
		/// </summary>
		private TableCell SeparatorCell
		{
			get
			{
				if (separatorPath != string.Empty)
				{
					TableCell cell												= new TableCell();
					cell.Wrap													= false;
					
					Image separatorImage										= new Image();
					// Without a work area, the image is still added but its ImageUrl is left
					// unset.
					if (WorkPage.WorkArea != null)
					{
						separatorImage.ImageUrl								= WorkPage.WorkArea.Template.GetImagePath(SeparatorPath, true);
					}
					separatorImage.ImageAlign									= ImageAlign.AbsMiddle;

					if (separatorStyle != string.Empty)
					{
						cell.Style.Value										= separatorStyle;
					}

					cell.Controls.Add(separatorImage);

					return cell;
				}
				else
					return EmptySeparatorCell;
			}
		}

		/// <summary>
		/// Also a new cell on every access. It holds a pipe padded with non-breaking spaces,
		/// centred in both directions. Its background is black unless separatorStyle replaces the
		/// whole style.
		/// </summary>
		private TableCell EmptySeparatorCell
		{
			get
			{
				TableCell cell												= new TableCell();
				cell.Controls.Add(new LiteralControl("&nbsp;|&nbsp;"));
				cell.HorizontalAlign										= HorizontalAlign.Center;
				cell.VerticalAlign											= VerticalAlign.Middle;

				if (separatorStyle != string.Empty)
				{
					cell.Style.Value										= separatorStyle;
				}
				else
				{
					cell.BackColor											= Color.Black;
				}

				return cell;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// The appended "CFG" item leads to the culture configuration for the current work area.
		/// Any other value is treated as a culture name, and the user is redirected to that culture
		/// for the same work area.
		/// </summary>
		private void selectCulture_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DropDownList ddl											= (DropDownList) sender;

			if (ddl.SelectedItem.Value != "CFG")
			{
				Application.Culture.RedirectTo(WorkPage.WorkArea.ID, ddl.SelectedItem.Value);
			}
			else
			{
				Application.Culture.RedirectToConfigure(WorkPage.WorkArea.ID);
			}
		}
		#endregion
	}
}
