/*
 * Renders rows of tabs as UL/LI/A markup for the current work area's chain of parents, with each
 * row listing one parent's authorized siblings. OnLoad first decides whether to show anything at
 * all. It then gets the work areas and parents from an in-memory menu cache, a file cache, or the
 * live work area tree, in that order, and adds one LiteralControl per rendered row. When the data
 * came from the live tree, it writes that data back to the cache. Two configuration strings,
 * parsed before rendering, decide per work area whether a tab appears and which CSS class each LI
 * gets. TabsRowHelper sets isSelected whenever a rendered tab matches the active or default work
 * area.
 */
namespace SylaVan.Core.Web.WebControls
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Configuration;
	using System.Text;
	using System.Web;
	using System.Web.Caching;
	using System.Web.UI;
	using System.Web.UI.Design;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;

	using SylaVan.Helpers;
	using SylaVan.Core.Applications;
	using SylaVan.Core.Packages;
	using SylaVan.Core.Packages.Modules;
	using SylaVan.Core.Packages.Modules.WorkAreas;
	using SylaVan.Core.Web.WorkPages;
	using SylaVan.Core.Web.WebControls;

	[DefaultProperty("Text"), ToolboxData("<{0}:MenuCss runat=server></{0}:MenuCss>")]
	public class MenuCSS : Panel, IWorkPageComponent, IGComponent
	{
		/// <summary>
		/// Entries are separated by '#', and each entry has ten ';'-separated fields: work area ID,
		/// show flag, six image values, link class, active link class. For example,
		/// "12;false;a;b;c;d;e;f;tab;tabOn" hides the tab for work area 12.
		/// </summary>
		private string		tabCustomConfigurations = string.Empty;
		private string		linkCssClass			= string.Empty;
		private string		activeLinkCssClass		= string.Empty;
		/// <summary>
		/// Holds eight ';'-separated fields: six image values, then a link class and an active link
		/// class. They apply to tabs that have authorized children and no entry of their own.
		/// </summary>
		private string		parentTabConfigurations	= string.Empty;

		private CachedMenu	cachedMenu;
		private bool		isSelected				= false;
		private bool		showSiblings			= false;
		private bool		showFirstChilds			= false;
		private bool		useWorkAreaNamePaths	= false;
		/// <summary>
		/// Stays -1 unless OnLoad, for a root work area outside the master application, picks the
		/// first child. The tab with this ID then renders as active next to the real active one.
		/// </summary>
		private int			defaultWorkAreaID		= -1;

		private class CustomConfiguration
		{
			public int    WorkAreaID;
			public bool   ShowTab;
			public string LeftImage;
			public string Image;
			public string RightImage;
			public string LeftActiveImage;
			public string ActiveImage;
			public string RightActiveImage;
			public string LinkCssClass;
			public string ActiveLinkCssClass;
		}

		/// <summary>
		/// Stays null unless ParentTabConfigurations is non-empty; TabsRowHelper checks for null
		/// before using it.
		/// </summary>
		private CustomConfiguration						parentConfiguration;
		/// <summary>
		/// Keyed by work area ID; stays null unless TabCustomConfigurations is non-empty, so
		/// lookups check for null first.
		/// </summary>
		private Dictionary<int, CustomConfiguration>	customConfigurations;

		#region Properties

		internal bool IsSelected
		{
			get
			{
				return isSelected;
			}
		}

		public bool ShowSiblings
		{
			get
			{
				return showSiblings;
			}
			set
			{
				showSiblings = value;
			}
		}

		public bool ShowFirstChilds
		{
			get
			{
				return showFirstChilds;
			}
			set
			{
				showFirstChilds = value;
			}
		}

		public bool UseWorkAreaNamePaths
		{
			get
			{
				return useWorkAreaNamePaths;
			}
			set
			{
				useWorkAreaNamePaths = value;
			}
		}

		public string TabCustomConfigurations
		{
			get
			{
				return tabCustomConfigurations;
			}
			set
			{
				tabCustomConfigurations = value;
			}
		}

		public string LinkCssClass
		{
			get
			{
				return linkCssClass;
			}
			set
			{
				linkCssClass = value;
			}
		}

		public string ActiveLinkCssClass
		{
			get
			{
				return activeLinkCssClass;
			}
			set
			{
				activeLinkCssClass = value;
			}
		}

		private CustomConfiguration ParentConfiguration
		{
			get
			{
				return parentConfiguration;
			}
			set
			{
				parentConfiguration = value;
			}
		}

		public string ParentTabConfigurations
		{
			get
			{
				return parentTabConfigurations;
			}
			set
			{
				parentTabConfigurations = value;
			}
		}

		private Dictionary<int,CustomConfiguration> CustomConfigurations
		{
			get
			{
				return customConfigurations;
			}
			set
			{
				customConfigurations = value;
			}
		}

		#endregion

		#region Accessors

		public SylaVan.Core.Applications.Application Application
		{
			get{return (WorkPage).Application;}
		}

		public SylaVan.Core.Web.WorkPages.WorkPage WorkPage
		{
			get{return (WorkPage)this.Page;}
		}

		#endregion

		#region OnInit


		protected override void OnInit(EventArgs e)
		{
			// The tabs are rebuilt as literal markup on every load, so there is no state to keep
			// between postbacks.
			this.EnableViewState = false;
			base.OnInit(e);
		}

		#endregion

		#region OnLoad

		protected override void OnLoad(EventArgs e)
		{
			// Pages without a work area get an empty panel: no cache lookup and no tabs.
			if(WorkPage.WorkArea == null)
			{
				return;
			}

			// Se puede desabilitar los tabs utilizando el querystring XView.QS_MenuTabShow=true o false
			object showTabViaQueryString = HttpContext.Current.Request.QueryString[XView.QS_MenuTabShow];

			if (showTabViaQueryString != null)
			{
				// The query value must be true or false, ignoring case; anything else makes
				// bool.Parse throw. A valid value overrides the work area's own ShowTab before the
				// check below.
				WorkPage.WorkArea.ShowTab = bool.Parse( showTabViaQueryString.ToString() );
			}

			if (WorkPage.WorkArea.ShowTab == false)
			// Si el SylaVan.Module no soporta Tabs, cerramos este control
			{
				// The panel is hidden through CSS rather than Visible, so its element is still
				// emitted but neither shown nor taking space.
				this.Style.Add("visibility","hidden");
				this.Style.Add("display","none");
				return;
			}
			
			bool	hydrateCachedMenu		= false;
			bool	isMasterApplication		= false;
			List<WorkArea> workareas		= null;
			List<WorkArea> parents			= null;


			if(Application!=null && Application.ModuleManager!=null && WorkPage.WorkArea!=null && Application.Code=="master")
			{
				// Only the application coded "master" keeps its first parent row; see the idx == 0
				// rule in the loop below.
				isMasterApplication = true;
			}

			// Get the menu data for the active app and active work area / module.
			// We use the work area id because a shared application can be in multiple pages with different modules.
			cachedMenu	= new CachedMenu(Application.ID, WorkPage.WorkArea.ID, Culture.CurrentLanguage, "MT");

			// GetCache reports a hit and may replace cachedMenu through its ref argument. On a
			// miss, the file cache is tried. Only when that is also absent is the live tree read,
			// with hydrateCachedMenu set so the result is serialized after rendering.
			if(!(cachedMenu.GetCache(ref cachedMenu)))
			{
				if(!cachedMenu.FileCacheExists())
				{
					// A root work area (ParentID -1) outside master always lists its children,
					// whatever ShowSiblings says. Siblings of a root would give only the top-level
					// entries.
					if(Application!=null && Application.ModuleManager!=null && WorkPage.WorkArea!=null && WorkPage.WorkArea.ParentID==-1 && Application.Code!="master")
					{
						//Al cargar el menu la primera vez, mostramos las opciones del menu en base a Childs, en lugar de Siblings
						// De esta manera logramos mostrar todas las opciones del Master en Admon, en lugar de solo
						// las 3 opciones raiz (Proyectos, posgres y Personalizar)
						workareas = WorkPage.WorkArea.Childs;
					}
					else
					{
						if(ShowSiblings)
						{
							workareas = WorkPage.WorkArea.Siblings;
						}
						else
						{
							workareas = WorkPage.WorkArea.Childs;
						}
					}

					parents = WorkPage.WorkArea.Parents;

					hydrateCachedMenu = true;
				}
				else
				{
					cachedMenu	= cachedMenu.Deserialize(WorkPage.Application.ModuleManager);
					workareas	= cachedMenu.Data;
					parents		= cachedMenu.Parents;
				}
			}
			else
			{
				workareas	= cachedMenu.Data;
				parents		= cachedMenu.Parents;
			}

			if(Application!=null && Application.ModuleManager!=null && WorkPage.WorkArea!=null &&  WorkPage.WorkArea.ParentID==-1 && Application.Code!="master" && workareas.Count > 0)
			{
				// The first child of the live work area, not of the possibly cached list, becomes
				// the default active tab.
				defaultWorkAreaID = WorkPage.WorkArea.Childs[0].ID;
			}
	
			if (TabCustomConfigurations != string.Empty)
			{
				// Parsing runs before any rendering because TabsRowHelper reads the dictionary for
				// every tab.
				LoadCustomConfigurations();
			}

			if (ParentTabConfigurations != string.Empty)
			{
				LoadParentConfigurations();
			}

			if(workareas != null && parents != null)
			{
				int				levelCount		= 0;
				int				td				= 0;
				SylaVan.Core.Packages.Modules.WorkAreas.WorkArea		parent			= null;
				List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>	tabItems		= null;

				for (int idx=0; idx<parents.Count; idx++)
				{
					bool run = true;

					// For non-APP applications other than master, the parent at index 0 gets no
					// row. For example, with parents [A, B, C], only the siblings of B and of C
					// are rendered.
					if(Application.Type != ApplicationType.APP && !isMasterApplication && idx == 0)
					{
						run = false;
					}

					parent	= parents[idx];

					// Each row lists the parent's authorized siblings, with the parent itself
					// passed as the active tab. A row with no authorized siblings is skipped
					// entirely.
					tabItems = parent.AuthorizedSiblings;
					
					if(run && tabItems.Count>0)
					{
						td += 3;
						StringBuilder tabs = new StringBuilder();

						string tabsHTML = TabsRowHelper(parent, parents, tabItems, td);

						tabs.Append("<UL>");
						tabs.Append(tabsHTML);
						tabs.Append("</UL>");

						this.Controls.Add(new LiteralControl(tabs.ToString()));
						levelCount++;
					}
				}

				// Only data read from the live tree is written back; a cache hit is never
				// re-serialized.
				if(hydrateCachedMenu)
				{
					cachedMenu.Data			= workareas;
					cachedMenu.Parents		= parents;
					cachedMenu.Serialize();
				}

			}

			base.OnLoad (e);
		}
		#endregion

		private void LoadParentConfigurations()
		{
			// Needs at least eight fields; fewer makes the indexing below throw
			// IndexOutOfRangeException, and any extra fields are ignored.
			string[] parentConfigurations = ParentTabConfigurations.Split(";".ToCharArray());

			if ( parentConfigurations != null && parentConfigurations.Length > 0 )
			{
				parentConfiguration						= new CustomConfiguration();

				parentConfiguration.LeftImage			= parentConfigurations[0];
				parentConfiguration.Image				= parentConfigurations[1];
				parentConfiguration.RightImage			= parentConfigurations[2];
				parentConfiguration.LeftActiveImage		= parentConfigurations[3];
				parentConfiguration.ActiveImage			= parentConfigurations[4];
				parentConfiguration.RightActiveImage	= parentConfigurations[5];
				parentConfiguration.LinkCssClass		= parentConfigurations[6];
				parentConfiguration.ActiveLinkCssClass	= parentConfigurations[7];
			}
		}

		/// <summary>
		/// Every entry needs ten fields with a parsable integer and boolean at the front. An empty
		/// entry, such as one left by a trailing '#', fails at int.Parse. A repeated work area ID
		/// makes Dictionary.Add throw ArgumentException.
		/// </summary>
		private void LoadCustomConfigurations()
		{
			string[] wrkCustomConfigurations			= TabCustomConfigurations.Split("#".ToCharArray());
			
			if ( wrkCustomConfigurations != null && wrkCustomConfigurations.Length > 0 )
			{
				customConfigurations					= new Dictionary<int,CustomConfiguration>();

				foreach (string workCustomConfiguration in wrkCustomConfigurations)
				{
					string[] customConfigurations		= workCustomConfiguration.Split(";".ToCharArray());

					CustomConfiguration customConfiguration = new CustomConfiguration();

					customConfiguration.WorkAreaID				= int.Parse(customConfigurations[0]);
					customConfiguration.ShowTab					= bool.Parse(customConfigurations[1]);
					customConfiguration.LeftImage				= customConfigurations[2];
					customConfiguration.Image					= customConfigurations[3];
					customConfiguration.RightImage				= customConfigurations[4];
					customConfiguration.LeftActiveImage			= customConfigurations[5];
					customConfiguration.ActiveImage				= customConfigurations[6];
					customConfiguration.RightActiveImage		= customConfigurations[7];
					customConfiguration.LinkCssClass			= customConfigurations[8];
					customConfiguration.ActiveLinkCssClass		= customConfigurations[9];

					this.customConfigurations.Add(customConfiguration.WorkAreaID, customConfiguration);

				}
				
			}  
		
		}
		
		/// <summary>
		/// Emits one LI per sibling that is not hidden by its custom entry. The CSS class is chosen
		/// from the tab's own entry first. Otherwise, for a tab with children, it comes from
		/// ParentConfiguration, and failing that from the control-wide class. An entry whose class
		/// is empty falls back to the control-wide class, never to ParentConfiguration.
		/// </summary>
		private string TabsRowHelper(SylaVan.Core.Packages.Modules.WorkAreas.WorkArea activeWorkarea, List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> parents, List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> siblings, int level)
		{
			StringBuilder	sbTabs		= new StringBuilder();
			bool			showTab;

			CustomConfiguration customConfiguration;


			foreach(SylaVan.Core.Packages.Modules.WorkAreas.WorkArea workarea in siblings)
			{
				showTab						= true;
				customConfiguration			= null;
				
				if(this.CustomConfigurations != null && this.CustomConfigurations.TryGetValue(workarea.ID, out customConfiguration))
				{
					showTab					= customConfiguration.ShowTab;
				}

				if(showTab)
				{	
					StringBuilder	columnHTML	= new StringBuilder();

					columnHTML.Append("<LI ");					
							
					int childrensCount =	0;

					// A work area rebuilt from the cache may have no child list; that case counts
					// as zero children instead of touching AuthorizedChilds.
					if (workarea.IsDeserialized)
					{
						childrensCount = (!workarea.IsChildsNull ? workarea.AuthorizedChilds.Count : 0);
					}
					else
					{
						childrensCount = workarea.AuthorizedChilds.Count;
					}

					// A tab is active when it is the row's parent or the default work area. This
					// can make two tabs in one row active, and either one sets isSelected.
					if ( workarea.ID == activeWorkarea.ID || (workarea.ID == defaultWorkAreaID ) )
					{
						// Active tab
						if ( customConfiguration != null )
						{
							if ( customConfiguration.ActiveLinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + customConfiguration.ActiveLinkCssClass + "\"");
							}
							else if ( this.ActiveLinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.ActiveLinkCssClass + "\"");
							}
						}
						else if (childrensCount > 0 && this.ParentConfiguration != null)
						{
							if ( this.ParentConfiguration.ActiveLinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.ParentConfiguration.ActiveLinkCssClass + "\"");
							}
							else if ( this.ActiveLinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.ActiveLinkCssClass + "\"");
							}
						}
						else if ( this.ActiveLinkCssClass != string.Empty )
						{
							columnHTML.Append("class=\"" + this.ActiveLinkCssClass + "\"");
						}
						this.isSelected = true;
					}
					else
					{
						// Not active tab
						if ( customConfiguration != null )
						{
							if ( customConfiguration.LinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + customConfiguration.LinkCssClass + "\"");
							}
							else if ( this.LinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.LinkCssClass + "\"");
							}
						}
						else if ( childrensCount > 0 && this.ParentConfiguration != null)
						{
							if ( this.ParentConfiguration.LinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.ParentConfiguration.LinkCssClass + "\"");
							}
							else if ( this.LinkCssClass != string.Empty )
							{
								columnHTML.Append("class=\"" + this.LinkCssClass + "\"");
							}
						}
						else if ( this.LinkCssClass != string.Empty )
						{
							columnHTML.Append("class=\"" + this.LinkCssClass + "\"");
						}
					}

					StringBuilder href = new StringBuilder();
					
					href.Append("<A ");

					
					string url = string.Empty;
					string target = string.Empty;
					// GetNavigateUrl fills url and target through ref; an empty value leaves that
					// attribute out of the anchor.
					workarea.GetNavigateUrl(this.UseWorkAreaNamePaths, ref url, ref target);
					if (url != string.Empty)
					{
						href.Append(" href=\"" + url + "\"");
					}
					if (target != string.Empty)
					{
						href.Append(" target=\"" + target + "\"");
					}

					string strMenuText = string.Empty;

					strMenuText = workarea.MenuLocalizedText;

					// The auto-translation setting must exist and parse as a boolean. Text that
					// still contains its localization key is looked up again through the current
					// page's module engine, keyed by the page's own work area ID.
					if(bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"]))
					{
						//Esta condicion, No re-traduce lo ya traducido
						if(workarea.MenuLocalizedText.Contains(workarea.MenuLocalizationKey))
						{
							strMenuText = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, workarea.MenuLocalizationKey, Culture.CurrentCulture);
						}
					}


					href.Append(" >");
					href.Append(strMenuText);

					if ( workarea.MenuImagePath != string.Empty )
					{
						string normalizedPath = string.Empty;

						// The menu image path is normalized by the package manager before use, and
						// the image follows the text inside the same anchor.
						Application.PackageManager.NormalizePathFromWebPath(workarea.MenuImagePath, ref normalizedPath);

						href.Append("<img src=\"" + normalizedPath + "\" border=\"0\" />");
					}
					
					href.Append("</A>");

					// The LI opening tag is closed only now, because the class attribute above is
					// optional.
					columnHTML.Append(">");
					columnHTML.Append(href);
					columnHTML.Append("</LI>");


					sbTabs.Append(columnHTML);		
				}
			}
											
			return sbTabs.ToString();
		}
	}
}
