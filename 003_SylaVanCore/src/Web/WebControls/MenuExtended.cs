/*
 * Fills an ASP.NET Menu from the current work area's chain of parents, rebuilding all items on
 * every load. OnLoad clears the items, parses the optional custom configuration, takes the parent
 * at index 1, and asks the recursive GetMenuItem for one item per authorized child of it.
 * GetMenuItem returns a bare item for a leaf, but for a work area with children it returns a
 * wrapper whose first child links to the area itself. OnLoad therefore wraps top-level leaves in a
 * new root so every top-level entry has a child. The custom configuration only decides which work
 * areas are left out.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.UI.WebControls;
using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.WebControls
{
	public class MenuExtended : Menu, IWorkPageComponent, IGComponent
	{
		private string		tabCustomConfigurations = string.Empty;
		private bool		enableImages			= true;

		private CachedMenu	cachedMenu;
		private bool		showSiblings			= false;
		private bool		showFirstChilds			= false;
		private bool		useWorkAreaNamePaths	= false;

		class CustomConfiguration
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
		/// Keyed by work area ID; it stays null when no configuration string is set, and only its
		/// ShowTab values affect the menu.
		/// </summary>
		private Dictionary<int, CustomConfiguration> customConfigurations;

		#region Properties

		public bool EnableImages
		{
			get
			{
				return enableImages;

			}
			set
			{
				enableImages = value;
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

		private Dictionary<int, CustomConfiguration> CustomConfigurations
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

		public SylaVan.Core.Applications.Application Application
		{
			get{return (WorkPage).Application;}
		}

		public SylaVan.Core.Web.WorkPages.WorkPage WorkPage
		{
			get{return (WorkPage)this.Page;}
		}



		#region OnInit


		protected override void OnInit(EventArgs e)
		{
			// The items are rebuilt in OnLoad on every request, so view state would only carry
			// stale items.
			this.EnableViewState = false;

			WorkPage.LoadToolkitScriptManager = true;

			base.OnInit(e);
		}

		#endregion

		#region OnLoad

		protected override void OnLoad(EventArgs e)
		{
			LogHelper.Debug("MenuExtended.OnLoad.Start"); 

			if(WorkPage.WorkArea == null)
			{
				return;
			}

			// Clearing first keeps items built earlier in the request from being duplicated.
			Items.Clear();

			List<WorkArea> parents			= null;


			if (this.TabCustomConfigurations != string.Empty)
			{
				LoadCustomConfigurations();
			}


			MenuItem mi = null;
			parents = WorkPage.WorkArea.Parents;
			// At least two parents are needed; the authorized children of the entry at index 1
			// become the top-level items.
			if (parents != null && parents.Count > 1)
			{
				List<WorkArea> workAreasLevel3 = parents[1].AuthorizedChilds;
				foreach (WorkArea workarea in workAreasLevel3)
				{
					int				level		= 0;
					bool			isSelected	= false;
					MenuItem		pmi			= null;
					MenuItem		root		= null;
					// A null result means the work area is hidden by its custom entry and produces
					// nothing.
					MenuItem test = GetMenuItem(workarea, ref pmi, ref mi, level, ref isSelected);
					if (test != null)
					{	
						//Si es el area activa, la marcamos como activa (para que se vea diferente en pantalla)
						if (workarea.ID == WorkPage.WorkArea.ID) test.Selected = true;
						
						// A leaf comes back with no children, so a root with the same text and URL
						// is created to hold it. Top-level entries then always open to at least
						// one child.
						if (test.ChildItems.Count == 0)
						{
							root = new MenuItem();
							root.Text = test.Text;
							root.NavigateUrl = test.NavigateUrl;
							root.ChildItems.Add(test);

							if (workarea.ID == WorkPage.WorkArea.ID)
							{
								root.Selected = true;
								
								if(this.EnableImages)
								{
									root.ImageUrl = "/shared/Images/positive.gif";
								}
							}

							Items.Add(root);
						}
						else
						{
							Items.Add(test);
						}
					}
				}

			}
		

			base.OnLoad(e);



			LogHelper.Debug("MenuExtended.OnLoad.End"); 
		}
		#endregion

		private void LoadCustomConfigurations()
		{
			string[] wrkCustomConfigurations			= TabCustomConfigurations.Split("#".ToCharArray());
			
			if ( wrkCustomConfigurations != null && wrkCustomConfigurations.Length > 0 )
			{
				customConfigurations					= new Dictionary<int,CustomConfiguration>();

				foreach (string workCustomConfiguration in wrkCustomConfigurations)
				{
					// Each entry needs ten fields with a parsable integer and boolean at the
					// front. An empty entry fails at int.Parse, and a repeated work area ID makes
					// Dictionary.Add throw.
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
		/// Returns null for a hidden work area. Otherwise it builds child, the clickable item for
		/// the area itself, and mi, a wrapper that is used only when there are authorized children.
		/// isSelected becomes true when this area or any descendant is the current one, and
		/// selectedMenuItem then points at the matching child item.
		/// </summary>
		private MenuItem GetMenuItem(WorkArea workarea, ref MenuItem parentMenuItem, ref MenuItem selectedMenuItem, int level, ref bool isSelected)
		{
			MenuItem mi = null;
			bool showTab					= true;
			
			CustomConfiguration customConfiguration = null;
				
			if(this.CustomConfigurations != null && this.CustomConfigurations.TryGetValue(workarea.ID, out customConfiguration))
			{
				showTab					= customConfiguration.ShowTab;
			}
				

			if(showTab)
			{

				mi = new MenuItem();
				
				MenuItem child = new MenuItem();

				if (workarea.ID == WorkPage.WorkArea.ID)
				{
					child.Selected = true;
					isSelected = true;
					selectedMenuItem = child;
				}
				else
				{
					isSelected = false;
				}
			

				string url = string.Empty;
				string target = string.Empty;
				workarea.GetNavigateUrl(this.UseWorkAreaNamePaths, ref url, ref target);
				if (url != string.Empty)
				{
					child.NavigateUrl = url;
				}
				if (target != string.Empty)
				{
					child.Target = target;
				}

				child.Text = workarea.MenuLocalizedText;
				
				mi.Text = workarea.MenuLocalizedText;
				mi.NavigateUrl = child.NavigateUrl;

				// The setting must parse as a boolean; auto-translation replaces only the child's
				// text, so the wrapper keeps the stored localized text.
				if(bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"]))
				{
					//Esta condicion, No re-traduce lo ya traducido
					if(workarea.MenuLocalizedText.Contains(workarea.MenuLocalizationKey))
					{
						child.Text = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, workarea.MenuLocalizationKey, SylaVan.Core.Applications.Culture.CurrentCulture);
					}
				}				



				if(this.EnableImages)
				{
					// With images on, only the current work area gets an icon, set on both the
					// child and the wrapper.
					if (workarea.ID == WorkPage.WorkArea.ID)
					{
						child.ImageUrl = "/shared/Images/positive.gif";
						mi.ImageUrl = "/shared/Images/positive.gif";
					}
				}
				else
				{
					if (this.EnableImages && workarea.MenuImagePath != string.Empty && !workarea.MenuImagePath.StartsWith("--"))
					{
						string MenuImagePath = string.Empty;
						Application.PackageManager.NormalizePathFromWebPath(workarea.MenuImagePath, ref MenuImagePath);

						child.ImageUrl = MenuImagePath;
						mi.ImageUrl = MenuImagePath;
					}
				}


				//Habilitamos el color en los Nodos en el detalle del area seleccionada
				//No se Por que Microsoft Inhabilito los links en los Padres en el control nativo
				level++;
				if (workarea.AuthorizedChilds.Count > 0)
				{
					// The area's own link goes first, so its node stays clickable above its
					// descendants. Each descendant is built by the same recursion, and hidden ones
					// come back as null and are skipped.
					mi.ChildItems.Add(child);
					foreach (WorkArea wa in workarea.AuthorizedChilds)
					{
						bool childSelected = false;
						MenuItem test = GetMenuItem(wa, ref mi, ref selectedMenuItem, level, ref childSelected);
						if (test != null)
						{	
							mi.ChildItems.Add(test);
							// Selection bubbles up: a selected descendant marks every ancestor's
							// isSelected, which is what the caller sees at the top.
							if (childSelected) isSelected = true;
						}
					}
				}
				else
				{
					// Without authorized children the wrapper is dropped and the plain child item
					// is returned instead.
					mi = child;
				}
			}

			return mi;
		}
	}
		
}
