namespace SylaVan.Core.Web.WebControls
{
	using System;
	using System.Configuration;
	using SylaVan.Core.Applications;
	using SylaVan.Core.Configuration;
	using Culture = SylaVan.Core.Applications.Culture;
	using SylaVan.Core.Packages.Modules;
	using SylaVan.Core.Packages.Modules.WorkAreas;
	using SylaVan.Core.Web.WorkPages;
	using WorkPage = SylaVan.Core.Web.WorkPages.WorkPage;
	using SylaVan.Helpers;
	using System.Web.UI.WebControls;
	/// <summary>
	/// Navigation menu built from the work areas of the current work page.
	/// </summary>
	public class Menu :System.Web.UI.WebControls.Menu, IWorkPageComponent, IGComponent
	{
		#region Declarations

		CachedMenu cachedMenu = null;
		private WorkAreas workareaSettings = null;

		#endregion

		#region Properties

		private bool hide = false;
		public bool Hide
		{
			get { return hide; }
			set { hide = value; }
		}

		private bool showSiblings = false;
		public bool ShowSiblings
		{
			get { return showSiblings; }
			set { showSiblings = value; }
		}

		private string backgroundImage = null;
		public string BackgroundImage
		{
			get { return backgroundImage; }
			set { backgroundImage = value; }
		}

		public Application Application
		{
			get{ return ((WorkPage) this.Page).Application;}
		}

		public WorkPage WorkPage
		{
			get{ return (WorkPage) this.Page;} 
		}

		private string bottomSeparatorImageUrl = string.Empty;
		public string BottomSeparatorImageUrl
		{
			get{ return bottomSeparatorImageUrl;}
			set
			{
				bottomSeparatorImageUrl = value;

				// Set the images source for the static and dynamic
				StaticBottomSeparatorImageUrl = bottomSeparatorImageUrl;
				DynamicBottomSeparatorImageUrl = bottomSeparatorImageUrl;
			}
		}

		private bool useWorkAreaNamePaths = false;
		public bool UseWorkAreaNamePaths
		{
			get { return useWorkAreaNamePaths; }
			set { useWorkAreaNamePaths = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Overrides OnInit. 
		/// Disables the view state of the menu. 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			// We don't want that injure SessionState/ViewState bah!
			EnableViewState = false;
			base.OnInit (e);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Without a current work area there is nothing to build, and the base OnLoad is
			// skipped as well.
			if (WorkPage.WorkArea == null) return;

			// The menu is built on the first request, and on every postback while view state
			// is off, since no items are restored then.
			if(!this.Page.IsPostBack || !EnableViewState)
			{
				workareaSettings = SylaVan.Core.Configuration.WorkAreas.Settings;

				LogHelper.Debug("Menu.OnLoad.Start");
				if(Hide || !WorkPage.WorkArea.ShowMenu)
				{
					this.Style.Add("visibility", "hidden");
					this.Style.Add("display", "none");
				}
				else
				{
					bool updateCache = false;
					// bool.Parse throws if this app setting is missing or is not "true"/"false".
					bool useFileCache = bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Menus"]);
					MaximumDynamicDisplayLevels = WorkPage.WorkArea.MenuDepth;

					System.Collections.Generic.List<WorkArea> workAreas = null;

					if (useFileCache) // If it is true, then 1st try to get it from cache
					{
						//Retrieve cache
						cachedMenu = new CachedMenu(Application.ID,WorkPage.WorkArea.ID, Culture.CurrentLanguage, ShowSiblings ? "M2" : "MS");

						if (!cachedMenu.GetCache(ref cachedMenu)) // Try to get from main cache (common to all applications)
						{
							// Do this rudbotic check since the first time we have to create the FileCache (otherwise if you disable it completly it won't allow you to use the .Serialize();)
							// And to not iterate everytime :-(
							// And we want to be able to use also in-memory cache.
							if(!cachedMenu.FileCacheExists())
							{
								if(ShowSiblings)
								{
									workAreas = WorkPage.WorkArea.Siblings;
								}
								else
								{
									workAreas = WorkPage.WorkArea.Childs;
								}
								updateCache = true;
							}
							else //  We should fill the data..
							{
								// Deserialize returns a new instance, which replaces the key-only
								// object created above.
								cachedMenu = cachedMenu.Deserialize(WorkPage.Application.ModuleManager);
								workAreas = cachedMenu.Data;
							}
						}
						else
						{
							workAreas = cachedMenu.Data;
						}
					}
					else
					{
						if(ShowSiblings)
						{
							workAreas = WorkPage.WorkArea.Siblings;
						}
						else
						{
							workAreas = WorkPage.WorkArea.Childs;
						}
						// Without the file cache nothing is ever written back.
						updateCache = false;
					}

					if (workAreas != null)
					{
						System.Collections.Generic.List<WorkArea> authorizedAreas = WorkPage.WorkArea.GetAuthorizedWorkAreas(workAreas);
						// At a root area (ParentID -1) outside the "master" application, the menu
						// skips one level. It shows the authorized children of the first
						// authorized area rather than the top-level areas.
						if (WorkPage.WorkArea.ParentID == -1 && Application.Code != "master" && authorizedAreas.Count > 0)
						{
							authorizedAreas = WorkPage.WorkArea.GetAuthorizedWorkAreas(authorizedAreas[0].Childs);
						}

						// Show or Hide Menu
						if(authorizedAreas != null && authorizedAreas.Count > 0)
						{
							foreach(WorkArea workAreaChild in authorizedAreas)
							{
								AddMenu(workAreaChild, 0);
							}
						}
						else
						{
							this.Style.Add("visibility", "hidden");
							this.Style.Add("display", "none");
						}
					}

					// Update if necessary cache
					if (updateCache)
					{
						// The full unfiltered list is cached, not the authorized subset, so one
						// cache entry can serve users with different rights; authorization is
						// applied again on every load.
						cachedMenu.Data = workAreas;
						cachedMenu.Serialize();
					}

					if(BackgroundImage != null && BackgroundImage != string.Empty)
					{
						this.Style.Add("background-image", "url('"  + SystemManager.RawWebPath + BackgroundImage + "')");
						this.Style.Add("background-repeat", "repeat");
					}

					// base.OnLoad runs only on this visible build path; a hidden menu never
					// reaches it.
					base.OnLoad (e);

					LogHelper.Debug("Menu.OnLoad.End");
				}
			}
		}

		/// <summary>
		/// A menu without items is not drawn: Mono's Menu renders no element for it, yet the script it registers
		/// looks for one, and throwing stops the page's later scripts.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			if (this.Items.Count == 0)
			{
				this.Visible = false;
				return;
			}
			base.OnPreRender(e);
		}

		/// <summary>
		/// Adds one top-level item for the work area and nests its authorized descendants under it.
		/// </summary>
		private void AddMenu(WorkArea workArea, int depth)
		{
			System.Web.UI.WebControls.MenuItem menu = new System.Web.UI.WebControls.MenuItem();
			System.Collections.Generic.List<WorkArea> authorizedAreas = workArea.GetAuthorizedWorkAreas(workArea.Childs);

			// Get the navigateurl and target for the different types of WorkAreas
			string navigateUrl = string.Empty;
			string target = string.Empty;
			
			workArea.GetNavigateUrl(UseWorkAreaNamePaths, ref navigateUrl, ref target);
			if (navigateUrl != string.Empty) menu.NavigateUrl = navigateUrl;
			if (target != string.Empty) menu.Target = target;

			menu.Text = workArea.MenuLocalizedText;
			
			// Auto-translation applies only when the localized text still contains its key,
			// meaning no translation was found.
			if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"])) // If it is true, then AutoTranslate it.
			{
				if (workArea.MenuLocalizedText.Contains(workArea.MenuLocalizationKey))
				{
					menu.Text = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, workArea.MenuLocalizationKey,Culture.CurrentCulture, null);
				}
			}

			if (workArea.ID == WorkPage.WorkArea.ID)
			{
				menu.Selected = true;
			}


			if (workArea.MenuImagePath != string.Empty)
			{
				string path = string.Empty;
				// Paths starting with "--" get no image.
				if (!workArea.MenuImagePath.StartsWith("--")) // --> current functionality
				{
					// Normalize the Path
					Application.PackageManager.NormalizePathFromWebPath(workArea.MenuImagePath, ref path);
					menu.ImageUrl = path;
				}
			}

			// depth is passed down but never limits the recursion; MaximumDynamicDisplayLevels
			// limits only how many levels are shown.
			menu = RecourseMenu(menu, authorizedAreas, depth + 1);

			string site = System.Web.HttpContext.Current.Request.Url.Host.ToLower();

			// On localhost only, the incoming TenantServiceID query value is carried into each
			// link. This keeps the tenant selected when there is no host-based tenant.
			if (site == "localhost")
			{
				if (System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"] != null)
				{
					if (menu.NavigateUrl != string.Empty)
					{
						// It is appended with "&" if the URL already has a query string, otherwise
						// with "?".
						if (menu.NavigateUrl.Contains("?"))
						{
							menu.NavigateUrl += "&TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
						}
						else
						{
							menu.NavigateUrl += "?TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
						}
					}
				}
			}

			Items.Add(menu);
		}

		/// <summary>
		/// Builds child items recursively, depth first. Each level is filtered to the areas the
		/// user is authorized for, and an empty list ends the recursion.
		/// </summary>
		private System.Web.UI.WebControls.MenuItem RecourseMenu(System.Web.UI.WebControls.MenuItem parentMenuItem, System.Collections.Generic.List<WorkArea> workAreas, int depth)
		{
			if (workAreas.Count > 0)
			{
				foreach (WorkArea workAreaTmp in workAreas)
				{
					// Authorization is checked again at each level, so an unauthorized branch and
					// everything below it is left out.
					System.Collections.Generic.List<WorkArea> filaAreasChildTmp = workAreaTmp.GetAuthorizedWorkAreas(workAreaTmp.Childs);
					System.Web.UI.WebControls.MenuItem menuItem = new System.Web.UI.WebControls.MenuItem();

					string navigateUrl = string.Empty;
					string target = string.Empty;
					workAreaTmp.GetNavigateUrl(UseWorkAreaNamePaths, ref navigateUrl, ref target);
					
					if (navigateUrl != string.Empty) menuItem.NavigateUrl = navigateUrl;
					if (target != string.Empty) menuItem.Target = target;

					menuItem.Text = workAreaTmp.MenuLocalizedText;

					if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"])) // If it is true, then AutoTranslate it.
					{
						if (workAreaTmp.MenuLocalizedText.Contains(workAreaTmp.MenuLocalizationKey))
						{
							menuItem.Text = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, workAreaTmp.MenuLocalizationKey,Culture.CurrentCulture, null);
						}
					}

					string site = System.Web.HttpContext.Current.Request.Url.Host.ToLower();

					if (site == "localhost")
					{
						if (System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"] != null)
						{
							if (menuItem.NavigateUrl != string.Empty)
							{
								if (menuItem.NavigateUrl.Contains("?"))
								{
									menuItem.NavigateUrl += "&TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
								}
								else
								{
									menuItem.NavigateUrl += "?TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
								}
							}
						}
					}

					menuItem = RecourseMenu(menuItem, filaAreasChildTmp, depth+1);
					
					parentMenuItem.ChildItems.Add(menuItem);
				}
			}
			return parentMenuItem;
		}

		private void EmptyLink()
		{
			System.Web.UI.WebControls.MenuItem menu = new System.Web.UI.WebControls.MenuItem();
			menu.NavigateUrl = string.Empty;
			Items.Add(menu);
		}

		/// <summary>
		/// Renders the Back link 
		/// </summary>
		private void BackLink()
		{
			string backText = WorkPage.WorkArea.Localize("LCL_NAVIGATION_LEFT_BACK");
			if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"])) // If it is true, then AutoTranslate it.
			{
				if (backText.Contains("LCL_NAVIGATION_LEFT_BACK"))
				{
					backText = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, "LCL_NAVIGATION_LEFT_BACK",Culture.CurrentCulture, null);
				}
			}
			System.Web.UI.WebControls.MenuItem menu = new System.Web.UI.WebControls.MenuItem();
			menu.NavigateUrl = WorkPage.UrlReferrer;
			// With management links the back item shows text; otherwise it shows the back.gif
			// image, with the text as its tooltip.
			if (workareaSettings != null && workareaSettings.Navigation.UseManagementLinks)
			{
				menu.Text = backText;
			}
			else
			{
				string imagePath = WorkPage.WorkArea.Template.GetImagePath("back.gif", true);

				if (imagePath != string.Empty) 
				{
					menu.ImageUrl = imagePath;
				}

				menu.ToolTip = backText;
			}
			Items.Add(menu);
		}

		#endregion
	}
}
