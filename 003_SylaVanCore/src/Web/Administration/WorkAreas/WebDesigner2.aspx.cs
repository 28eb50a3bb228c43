using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
	#region WebDesigner class

	/// <summary>
	/// WorkArea container for source code editor of html content.
	/// </summary>
	public class WebDesigner2 : SylaVan.Core.Web.WorkPages.WorkPage
	{

		#region OnInit

		protected override void OnInit(EventArgs e)
		{
			// This control is only loaded for the administration group
			if (!Application.UserManager.CurrentUser.IsAccountAdmin && !Application.UserManager.CurrentUser.IsAdministrator)
				return;

			RegisterScripts();

			btnRefresh.Click += new EventHandler(btnRefresh_Click);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnReset.Click += new EventHandler(btnReset_Click);

			btnRefresh.Text = WorkArea.Localize("LCL_BUTTONS_REFRESH");
			btnSave.Text = WorkArea.Localize("LCL_BUTTONS_SAVE");
			btnReset.Text = WorkArea.Localize("LCL_BUTTONS_RESET");

			this.Load += new EventHandler(LoadPage);

			base.OnInit(e);
		}

		#endregion

		#region btnReset_Click

		private void btnReset_Click(object sender, EventArgs e)
		{
			ResetMasterPage();
		}

		#endregion

		#region btnRefresh_Click

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			// Reload current page
			Response.Redirect(Request.Url.ToString(), true);
		}

		#endregion

		#region btnSave_Click

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveMasterPage();
		}

		#endregion

		#region LoadPage

		private void LoadPage(object sender, EventArgs e)
		{
			// prepare editor properties
			PrepareMasterPageEditor();
			// Load runs before the click handlers. On postbacks the editor therefore keeps the
			// submitted text, and Save reads what was edited rather than the file contents.
			if (!IsPostBack)
			{
				// load master page data on first page load
				LoadMasterPageData();
			}
		}

		#endregion

		#region BTN's and Master Pages

		#region PrepareMasterPageEditor

		/// <summary>
		/// Runs on every request, including postbacks. Any exception is logged and swallowed, so
		/// the page still renders with whatever settings were applied before the failure.
		/// </summary>
		private void PrepareMasterPageEditor()
		{
			try
			{
				int currentUID = Application.UserManager.CurrentUser.ID;

				masterPageBodyEditor.SupportFolder = Application.PackageManager.System.WebPath + "/UI/ClientScripts/ContentEditor";

				if (Application.Account != null)
				{
					StringBuilder actualUploadPath = new StringBuilder();
					actualUploadPath.Append(Application.Account.BaseImagePath + "\\Gallery");

					// The gallery folder of the current application has to exist
					if (!Directory.Exists(actualUploadPath.ToString()))
					{
						Directory.CreateDirectory(actualUploadPath.ToString());
					}

					StringBuilder galleryPath = new StringBuilder();
					galleryPath.Append(Application.Account.WebImagePath + "/Gallery");

					masterPageBodyEditor.ImageGalleryPath = galleryPath.ToString();
					masterPageBodyEditor.ToolbarStyleConfiguration = FreeTextBoxControls.ToolbarStyleConfiguration.Office2000;
				}

				// Set the propper language file to use
				string locale = SylaVan.Core.Applications.Culture.CurrentCulture.Name.ToLower();
				// Only Portuguese cultures get a language setting; every other culture keeps the
				// editor's default.
				if (locale.StartsWith("pt"))
				{
					masterPageBodyEditor.Language = "pt-pt";
				}

				// StylesMenuNames and StylesMenuList are matched by index, so both arrays must
				// keep the same length and order.
				masterPageBodyEditor.StylesMenuNames = new string[] 
				{
					"Content Normal",
					"Content Header 1",
					"Content Header 2",
					"Content Header 3"
				};
				masterPageBodyEditor.StylesMenuList = new string[] 
				{ 
					"CSS_T",
					"CSS_T_HEADER", 
					"CSS_T_HEADER2", 
					"CSS_T_HEADER3"
				};
				// The display names and HTML snippets are matched by index, like the styles menu.
				masterPageBodyEditor.InsertHtmlMenuNames = new string[] { "Two Line Breaks", "Three Line Breaks" };
				masterPageBodyEditor.InsertHtmlMenuList = new string[] { "<BR><BR>", "<BR><BR><BR>" };
				masterPageBodyEditor.HtmlModeCssClass = "CSS_T";
				masterPageBodyEditor.ImageGalleryUrl = Application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/ftb.imagegallery.aspx?rif={0}&cif={0}";
			}
			catch (System.Exception e)
			{
				Application.Log("PrepareMasterPageEditor Exception:", e);
			}
		}

		#endregion

		#region LoadMasterPageData

		private void LoadMasterPageData()
		{
			// check for template master page
			string bodyPath = WorkArea.Template.TemplatePath + ".body.htm";
			string bodyPath2 = Application.Account.ExistsMasterPage(Application.ID, bodyPath);
			// An empty result means the account has no master page of its own, so the template's
			// file is used instead.
			if (bodyPath2 == string.Empty)
			{
				bodyPath2 = WorkArea.Template.TemplatePath + ".body.htm";
			}
			bodyPath2 = Server.MapPath(bodyPath2);
			if (File.Exists(bodyPath2))
			{
				// only populate if we have a user master page
				masterPageBodyEditor.Text = File.ReadAllText(bodyPath2);
			}
			else
			{
				// The body is checked first and this branch returns, so a missing body hides the
				// editors without checking the head.
				divMessages.InnerHtml = "The application type " + Application.Type + " is not authorized. Missing body template. Please contact support at support@helpdesk.example to activate this feature for this application type";

				// Only show message, because is an invalid app type
				masterPageBodyEditor.Visible = false;
				masterPageHeadEditor.Visible = false;
				btnRefresh.Visible = false;
				btnSave.Visible = false;
				btnReset.Visible = false;
				return;
			}

			// check for template master page
			string headPath = WorkArea.Template.TemplatePath + ".head.htm";
			string headPath2 = Application.Account.ExistsMasterPage(Application.ID, headPath);
			if (headPath2 == string.Empty)
			{
				headPath2 = WorkArea.Template.TemplatePath + ".head.htm";
			}
			headPath2 = Server.MapPath(headPath2);
			if (File.Exists(headPath2))
			{
				// only populate if we have a user master page
				masterPageHeadEditor.InnerText = File.ReadAllText(headPath2);
			}
			else
			{
				divMessages.InnerHtml = "The application type " + Application.Type + " is not authorized. Missing head template. Please contact support at support@helpdesk.example to activate this feature for this application type";

				// Only show message, because is an invalid app type
				masterPageBodyEditor.Visible = false;
				masterPageHeadEditor.Visible = false;
				btnRefresh.Visible = false;
				btnSave.Visible = false;
				btnReset.Visible = false;
			}
		}

		#endregion

		#region SaveMasterPage

		/// <summary>
		/// Validates the body tokens, builds the composite page from the template's .default.htm,
		/// and writes head, body and composite under the account's MASTER_PAGES path. On success it
		/// redirects so the saved files are reloaded.
		/// </summary>
		private void SaveMasterPage()
		{
			// This runs outside the try, so a failure while building the path propagates to the
			// caller instead of the cleanup below.
			string newMasterPagePath = HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "MASTER_PAGES", WorkArea.Template.TemplatePath));
			string newMasterPageHead = newMasterPagePath + ".head.htm";
			string newMasterPageBody = newMasterPagePath + ".body.htm";

			bool hasMissingTokens = false;
			bool writeStarted = false;

			try
			{
				string storePath = newMasterPagePath;
				storePath = Path.GetDirectoryName(storePath);
				// Is new file, need to create directory
				if (!Directory.Exists(storePath))
				{
					Directory.CreateDirectory(storePath);
				}

				string defaultMasterPagePath = HttpContext.Current.Server.MapPath(WorkArea.Template.TemplatePath); // Template default path
				string defaultMasterPageHead = defaultMasterPagePath + ".default.htm";
				// The .default.htm file is read without an existence check. If it is absent, the
				// exception goes to the catch block, which leaves the account's master page
				// files untouched.
				string defaultMasterPage = File.ReadAllText(defaultMasterPageHead);

				// Root
				StringBuilder bpdata = new StringBuilder(this.masterPageHeadData.Value);	// current Head data
				// The head comes from the hidden field masterPageHeadData, which the script
				// UpdateMasterPageHeadData copies from the editor. The head textarea itself is not
				// read here.
				StringBuilder bdata = new StringBuilder(this.masterPageBodyEditor.Text);	// current Body data

				// Default content
				string defaultContent1 = string.Empty;
				// Optional fragment files that are absent leave an empty string, so their token is
				// removed from the page rather than filled.
				string defaultContent1Path = defaultMasterPagePath + ".content1.htm";
				if (File.Exists(defaultContent1Path))
				{
					defaultContent1 = File.ReadAllText(defaultContent1Path);
				}
				string defaultContent2 = string.Empty;
				string defaultContent2Path = defaultMasterPagePath + ".content2.htm";
				if (File.Exists(defaultContent2Path))
				{
					defaultContent2 = File.ReadAllText(defaultContent2Path);
				}
				string defaultContent3 = string.Empty;
				string defaultContent3Path = defaultMasterPagePath + ".content3.htm";
				if (File.Exists(defaultContent3Path))
				{
					defaultContent3 = File.ReadAllText(defaultContent3Path);
				}
				// Sytem components
				string systemTab = string.Empty;
				string systemTabPath = defaultMasterPagePath + ".menutab.htm";
				if (File.Exists(systemTabPath))
				{
					systemTab = File.ReadAllText(systemTabPath);
				}
				// Sytem components
				string systemMenu = string.Empty;
				string systemMenuPath = defaultMasterPagePath + ".menusystem.htm";
				if (File.Exists(systemMenuPath))
				{
					systemMenu = File.ReadAllText(systemMenuPath);
				}
				string systemModules = string.Empty;
				string systemModulesPath = defaultMasterPagePath + ".menuworkareas.htm";
				if (File.Exists(systemModulesPath))
				{
					systemModules = File.ReadAllText(systemModulesPath);
				}
				string systemStandard = string.Empty;
				string systemStandardPath = defaultMasterPagePath + ".menustandard.htm";
				if (File.Exists(systemStandardPath))
				{
					systemStandard = File.ReadAllText(systemStandardPath);
				}
				string systemBreadcrumbs = string.Empty;
				string systemBreadcrumbsPath = defaultMasterPagePath + ".breadcrumbs.htm";
				if (File.Exists(systemBreadcrumbsPath))
				{
					systemBreadcrumbs = File.ReadAllText(systemBreadcrumbsPath);
				}
				string systemFeedBack = string.Empty;
				string systemFeedBackPath = defaultMasterPagePath + ".feedback.htm";
				if (File.Exists(systemFeedBackPath))
				{
					systemFeedBack = File.ReadAllText(systemFeedBackPath);
				}
				string systemApplicationName = string.Empty;
				string systemApplicationNamePath = defaultMasterPagePath + ".applicationname.htm";
				if (File.Exists(systemApplicationNamePath))
				{
					systemApplicationName = File.ReadAllText(systemApplicationNamePath);
				}

				#region TAB
				{
					// The new content has to have one and only one $SYS_MENUTAB$
					int startPos = bdata.ToString().IndexOf("$SYS_MENUTAB$");
					// When the token is absent, startPos is -1, so this search starts at index 0
					// and also returns -1; the missing-token branch then handles it. When present,
					// searching from startPos + 1 finds only a second occurrence.
					int startPos2 = bdata.ToString().IndexOf("$SYS_MENUTAB$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_MENUTAB$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_MENUTAB$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_MENUTAB$"))
					{
						// StringBuilder.Replace substitutes every occurrence, and every later
						// check runs on the substituted text. A fragment that itself contains a
						// $SYS_ token therefore counts toward that token's single-occurrence rule.
						bdata.Replace("$SYS_MENUTAB$", systemTab);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(systemTab);
						hasMissingTokens = true;
					}
				}
				#endregion

				// MASTER
				#region MENU

				{
					// The new content has to have one and only one $SYS_MENUSYSTEM$
					int startPos = bdata.ToString().IndexOf("$SYS_MENUSYSTEM$");
					// Tokens are checked in a fixed order and the first failure returns at once,
					// so the message names only that token. The returns skip the redirect at the
					// end, which keeps the message on screen.
					int startPos2 = bdata.ToString().IndexOf("$SYS_MENUSYSTEM$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_MENUSYSTEM$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_MENUSYSTEM$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_MENUSYSTEM$"))
					{
						bdata.Replace("$SYS_MENUSYSTEM$", systemMenu);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(systemMenu);
						hasMissingTokens = true;
					}
				}
				#endregion

				#region CONTENT1
				{
					// The new content has to have one and only one $SYS_CONTENT1$
					int startPos = bdata.ToString().IndexOf("$SYS_CONTENT1$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_CONTENT1$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_CONTENT1$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_CONTENT1$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_CONTENT1$"))
					{
						bdata.Replace("$SYS_CONTENT1$", defaultContent1);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(defaultContent1);
						hasMissingTokens = true;
					}
				}
				#endregion

				#region CONTENT2
				{
					// The new content has to have one and only one $SYS_CONTENT2$
					int startPos = bdata.ToString().IndexOf("$SYS_CONTENT2$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_CONTENT2$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_CONTENT2$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_CONTENT2$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_CONTENT2$"))
					{
						bdata.Replace("$SYS_CONTENT2$", defaultContent2);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(defaultContent2);
						hasMissingTokens = true;
					}
				}
				#endregion

				#region CONTENT3
				{
					// The new content has to have one and only one $SYS_CONTENT3$
					int startPos = bdata.ToString().IndexOf("$SYS_CONTENT3$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_CONTENT3$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_CONTENT3$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_CONTENT3$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_CONTENT3$"))
					{
						bdata.Replace("$SYS_CONTENT3$", defaultContent3);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(defaultContent3);
						hasMissingTokens = true;
					}
				}
				#endregion

				#region MODULES
				{
					// The new content has to have one and only one $SYS_MENUWORKAREAS$
					int startPos = bdata.ToString().IndexOf("$SYS_MENUWORKAREAS$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_MENUWORKAREAS$", startPos + 1);
					if (startPos == -1)
					{
						/// On this type of save the system tokens this tokens will never be overwritten
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Missing $SYS_MENUWORKAREAS$. Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_MENUWORKAREAS$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_MENUWORKAREAS$"))
					{
						bdata.Replace("$SYS_MENUWORKAREAS$", systemModules);
					}
					else
					{
						bdata.Append("<BR /><BR />");
						bdata.Append(systemModules);
						hasMissingTokens = true;
					}
				}
				#endregion

				#region STANDARD
				{
					// The new content may have at most one $SYS_MENUSTANDARD$
					int startPos = bdata.ToString().IndexOf("$SYS_MENUSTANDARD$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_MENUSTANDARD$", startPos + 1);
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_MENUSTANDARD$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_MENUSTANDARD$"))
					{
						bdata.Replace("$SYS_MENUSTANDARD$", systemStandard);
					}
				}
				#endregion

				#region BREADCRUMBS
				{
					// The new content may have at most one $SYS_BREADCRUMBS$
					int startPos = bdata.ToString().IndexOf("$SYS_BREADCRUMBS$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_BREADCRUMBS$", startPos + 1);
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_BREADCRUMBS$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_BREADCRUMBS$"))
					{
						bdata.Replace("$SYS_BREADCRUMBS$", systemBreadcrumbs);
					}
				}
				#endregion

				#region FEEDBACK
				{
					// The new content may have at most one $SYS_FEEDBACK$
					int startPos = bdata.ToString().IndexOf("$SYS_FEEDBACK$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_FEEDBACK$", startPos + 1);
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_FEEDBACK$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_FEEDBACK$"))
					{
						bdata.Replace("$SYS_FEEDBACK$", systemFeedBack);
					}
				}
				#endregion

				#region APPLICATIONNAME
				{
					// The new content may have at most one $SYS_APPLICATIONNAME$
					int startPos = bdata.ToString().IndexOf("$SYS_APPLICATIONNAME$");
					int startPos2 = bdata.ToString().IndexOf("$SYS_APPLICATIONNAME$", startPos + 1);
					if (startPos2 > -1)
					{
						if (hasMissingTokens == false)
							this.divMessages.InnerHtml = "Found duplicated $SYS_APPLICATIONNAME$ at position " + startPos2.ToString() + ". Cannot save new master page.";
						hasMissingTokens = true;
						return;
					}
					if (bdata.ToString().Contains("$SYS_APPLICATIONNAME$"))
					{
						bdata.Replace("$SYS_APPLICATIONNAME$", systemApplicationName);
					}
				}
				#endregion


				// create composite master page aspx to disk
				StringBuilder page = new StringBuilder();
				page.Append(defaultMasterPage);
				// $SYS_HEAD$ is replaced before $SYS_BODY$. Any $SYS_BODY$ text inside the head
				// data is therefore also filled with the body. Tokens in the head data are not
				// validated or filled.
				page.Replace("$SYS_HEAD$", bpdata.ToString());
				page.Replace("$SYS_BODY$", bdata.ToString());

				if ( !hasMissingTokens )
				{
					// save all this masterpage data
					writeStarted = true;

					// Save header content
					File.WriteAllText(newMasterPageHead, this.masterPageHeadData.Value);

					// Save body content
					File.WriteAllText(newMasterPageBody, this.masterPageBodyEditor.Text);

					// Save composite page
					File.WriteAllText(newMasterPagePath, page.ToString());
				}
				else
				{
					this.divMessages.InnerHtml = "Invalid master page html. Found missing system tokens (The text started with $SYS_). These tokens cannot be deleted. Click in the reset link to refresh and return to the standard master page.";
				}
			}
			catch (System.Exception e)
			{
				Application.Log("SaveAccountMasterPage Exception:", e);

				// if error occurs while writing, delete any master page
				if (writeStarted && File.Exists(newMasterPagePath))
				{
					File.Delete(newMasterPagePath);
				}
				string newMasterPageBodyPath = newMasterPagePath + ".body.htm";
				if (writeStarted && File.Exists(newMasterPageBodyPath))
				{
					File.Delete(newMasterPageBodyPath);
				}
				string newMasterPageHeadPath = newMasterPagePath + ".head.htm";
				if (writeStarted && File.Exists(newMasterPageHeadPath))
				{
					File.Delete(newMasterPageHeadPath);
				}

				// The full exception text, including its stack trace, is placed in the page
				// message.
				this.divMessages.InnerHtml = "Invalid master page html. Found exception at " + e.ToString();
				hasMissingTokens = true;
			}

			// Detect potential errors
			if (!hasMissingTokens)
			{
				// reload this webpage
				Response.Redirect(Request.Url.ToString(), true);
			}
		}

		// Reset master page and deletes master page from memory
		private void ResetMasterPage()
		{
			string masterPagePath = HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "MASTER_PAGES", WorkArea.Template.TemplatePath));
			string appPath = HttpContext.Current.Server.MapPath(Application.Account.WebPath);

			// String comparison to prevent hackers from deleting system files trough this link; both
			// paths are compared lowercased, so case differences between them don't count, and the
			// files are deleted under their own names.
			if (masterPagePath.ToLower().Contains(appPath.ToLower()))
			{
				// The composite, body and head files are each removed only if present, so a reset
				// with no saved master page changes nothing and still reloads.
				if (File.Exists(masterPagePath))
				{
					File.Delete(masterPagePath);
				}
				string masterPageBodyPath = masterPagePath + ".body.htm";
				if (File.Exists(masterPageBodyPath))
				{
					File.Delete(masterPageBodyPath);
				}
				string masterPageHeadPath = masterPagePath + ".head.htm";
				if (File.Exists(masterPageHeadPath))
				{
					File.Delete(masterPageHeadPath);
				}

				// reload this web page
				Response.Redirect(Request.Url.ToString(), true);
			}
		}

		#endregion

		#region BTN's and Styles
		#region SaveStyle

		private void SaveStyle(string stylePath)
		{
			string newStylePath = string.Empty;
			// Style paths already under the account web path are mapped as given; any other path
			// is mapped under the account's STYLES folder.
			if (stylePath.ToLower().Contains(Application.Account.WebPath.ToLower()))
			{
				newStylePath = HttpContext.Current.Server.MapPath(stylePath);
			}
			else
			{
				newStylePath = HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "STYLES", stylePath));
			}

			string storePath = newStylePath;
			storePath = Path.GetDirectoryName(storePath);
			// CreateDirectory does nothing when the folder already exists, so no existence check
			// is needed.
			System.IO.Directory.CreateDirectory(storePath);

			CssAccountCollection = null;
		}

		#endregion

		#region DeleteStyle

		private void DeleteStyle(string stylePath)
		{
			string newStylePath = string.Empty;
			// Only paths containing the account web path are mapped. For any other path,
			// newStylePath stays unset and no file is deleted.
			if (stylePath.ToLower().Contains(Application.Account.WebPath.ToLower()))
			{
				newStylePath = HttpContext.Current.Server.MapPath(stylePath);
			}

			if (File.Exists(newStylePath))
			{
				File.Delete(newStylePath);
				CssAccountCollection = null;
			}
		}

		#endregion
		#endregion

		#region RegisterScripts

		/// <summary>
		/// The keys ensure each include and startup script is registered only once per page.
		/// </summary>
		private void RegisterScripts()
		{
			string includeKey = "EDITAREA_INCLUDE";
			if (!this.Page.ClientScript.IsClientScriptIncludeRegistered(includeKey))
			{
				this.Page.ClientScript.RegisterClientScriptInclude(includeKey, SylaVan.Core.Applications.SystemManager.RawWebPath + "/Shared/editor/edit_area_full.js");
			}

			string startScriptKey1 = "EDITAREA_INIT";
			if (!this.Page.ClientScript.IsStartupScriptRegistered(startScriptKey1))
			{
				StringBuilder startUpScript = new StringBuilder();
				startUpScript.Append("<script language=\"Javascript\" type=\"text/javascript\">");
				startUpScript.Append("editAreaLoader.init({");
				// The editor attaches by client ID, so the startup script must render after the
				// textarea; RegisterStartupScript places it at the end of the form.
				startUpScript.Append("id: \"" + masterPageHeadEditor.ClientID + "\"");		// textarea id
				startUpScript.Append(",start_highlight: true");
				startUpScript.Append(",allow_resize: \"both\"");
				startUpScript.Append(",allow_toggle: true");
				startUpScript.Append(",language: \"en\"");
				startUpScript.Append(",syntax: \"css\"\t");
				startUpScript.Append(",syntax_selection_allow: \"css,html,js,xml\"\t");
				startUpScript.Append(",toolbar: \"search, go_to_line, |, undo, redo, |, select_font, |, syntax_selection, |, change_smooth_selection, highlight, reset_highlight, |, help\"");
				startUpScript.Append(",show_line_colors: true");
				startUpScript.Append("});");
				startUpScript.Append("</script>");
				this.Page.ClientScript.RegisterStartupScript(this.GetType(), startScriptKey1, startUpScript.ToString());
			}

			string startScriptKey2 = "EDITAREA_UPDATEDATA";
			if (!this.Page.ClientScript.IsStartupScriptRegistered(startScriptKey2))
			{
				StringBuilder startUpScript = new StringBuilder();
				startUpScript.Append("<script language=\"Javascript\" type=\"text/javascript\">");
				startUpScript.Append("function UpdateMasterPageHeadData(){");
				// Copies the editor content into the hidden field that SaveMasterPage reads. If
				// the field is not found, nothing is copied.
				startUpScript.Append("var data = editAreaLoader.getValue(\"" + masterPageHeadEditor.ClientID + "\");var obj = document.getElementById(\"" + masterPageHeadData.ClientID + "\"); if (obj!=null){obj.value = data;}");
				startUpScript.Append("}</script>");
				this.Page.ClientScript.RegisterStartupScript(this.GetType(), startScriptKey2, startUpScript.ToString());
			}
		}

		#endregion

		#endregion

		#region Properties

		#region ScriptManager1

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::AjaxControlToolkit.ToolkitScriptManager ScriptManager1;

		#endregion

		#region masterPageEditor

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::FreeTextBoxControls.FreeTextBox masterPageBodyEditor;

		#endregion

		#region masterPageHeadEditor

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlTextArea masterPageHeadEditor;

		#endregion

		#region masterPageHeadData

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.HiddenField masterPageHeadData;

		#endregion

		#region divMessages

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMessages;

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.LinkButton btnRefresh;

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.LinkButton btnSave;

		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.LinkButton btnReset;

		#endregion

		#endregion

	}
	#endregion

}
