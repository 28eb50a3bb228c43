using System;
using System.Globalization;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Serialization;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using Culture = SylaVan.Core.Applications.Culture;
using SylaVan.Core.Users;
using SylaVan.Core.Packages.Modules.Views;

namespace SylaVan.Core.Packages.Modules.WorkAreas
{	
	/// <summary>
	/// WorkArea related configuration settings are available with the WorkAreas
	/// configuration class.
	/// </summary>
	[Serializable()]
	public class WorkArea
	{
		#region Configuration Definition
		
        [NonSerialized]
        public static readonly string URLWorkAreaAddSibling = "wa_as";
        [NonSerialized]
        public static readonly string URLWorkAreaAddChild = "wa_ac";
        [NonSerialized]
        public static readonly string URLWorkAreaDelete = "wa_del";
        [NonSerialized]
        public static readonly string URLWorkAreaMoveLeft = "wa_ml";
        [NonSerialized]
        public static readonly string URLWorkAreaMoveRight = "wa_mr";
        [NonSerialized]
        public static readonly string URLWorkAreaMoveUp = "wa_mt";
        [NonSerialized]
        public static readonly string URLWorkAreaMoveDown = "wa_md";
        
        [NonSerialized]
        private SylaVan.Core.Configuration.WorkAreas workAreaSettings = null;
        private bool isDeserialized = false;
        
        // Module
		[NonSerialized]
		private Module module = null;

        // Template
        private Template template = null;

		private Guid guid = Guid.Empty;
		private int id = -1;
		public int moduleID = -1;
		private int extensionApplicationID = -1;
		private int typeID = -1;
		private string name = string.Empty;
		private string description = string.Empty;
		private string menuImagePath = string.Empty;
		private string menuLocalizationKey = string.Empty;
		private string menuLocalizedText = null;
		private string menuUrl = string.Empty;
		private string menuTarget = string.Empty;
		private int order = -1;
		private int parentID = -1;
		private int templateID = -1;
		private int tempApplicationID = -1;
		private int nestLevel = -1;
		private bool isRoot = false;
		private bool isDefault = false;
		private bool hasChilds = false;
		private bool showMenu = true;
		private bool showMenuSystem = true;
		private bool showSideBar = true;
		private bool showBreadCrumbs = true;
		private bool showTab = true;
		private int menuDepth = 2;

		private string titleLocalizationKey = string.Empty;
		private string descriptionLocalizationKey = string.Empty;
		private string localizedTitle = null;
		private string localizedDescription = null;
		private string docID = string.Empty;
		private string docPath = string.Empty;


        /// <summary>
        /// Gets and sets an WorkAreaSettings (current WorkArea) custom object
        /// </summary>
        [XmlIgnore]
        public SylaVan.Core.Configuration.WorkAreas WorkAreaSettings
        {
            get { return this.workAreaSettings; }
            set { this.workAreaSettings = value; }
        }

        /// <summary>
        /// Gets and sets an flag indicating whether this instance 
        /// was deserialized from cache
        /// </summary>
        public bool IsDeserialized
        {
            get { return this.isDeserialized; }
            set { this.isDeserialized = value; }
        }

		/// <summary>
		/// Gets and sets a reference to the Module instance.
		/// </summary>
		[XmlIgnore]
		public Module Module
		{
			get {return this.module;}
            set { this.module = value; }
		}

        /// <summary>
        /// Gets and sets a the assigned template.
        /// </summary>
        public Template Template
        {
            get { return this.template; }
            set { this.template = value; }
        }
        
		/// <summary>
		/// Gets and sets a unique GUID. 
		/// </summary>
		public Guid Guid
		{
			get {return this.guid;}
			set {this.guid = value;}
		}

		/// <summary>
		/// Gets and sets the unique identifier.
		/// </summary>
		public int ID
		{
			get {return this.id;}
			set {this.id = value;}
		}

		/// <summary>
		/// Gets and sets the Module ID value.
		/// </summary>
		public int ModuleID
		{
			get {return this.moduleID;}
			set {this.moduleID = value;}
		}

		/// <summary>
		/// Gets and sets the Extension Application ID value.
		/// </summary>
		public int ExtensionApplicationID
		{
			get {return this.extensionApplicationID;}
			set {this.extensionApplicationID = value;}
		}

		/// <summary>
		/// Gets and sets the type ID.
		/// </summary>
		public int TypeID
		{
			get {return this.typeID;}
			set {this.typeID = value;}
		}

		/// <summary>
		/// Gets and sets the name.
		/// </summary>
		public string Name
		{
			get {return this.name;}
			set {this.name = value;}
		}

		/// <summary>
		/// Gets and sets the description.
		/// </summary>
		public string Description
		{
			get {return this.description;}
			set {this.description = value;}
		}

		/// <summary>
		/// Gets and sets the menu image path.
		/// </summary>
		public string MenuImagePath
		{
			get {return this.menuImagePath;}
			set {this.menuImagePath = value;}
		}

		/// <summary>
		/// Gets and sets the menu localization key.
		/// </summary>
		public string MenuLocalizationKey
		{
			get {return this.menuLocalizationKey;}
			set {this.menuLocalizationKey = value;}
		}
        
		/// <summary>
		/// Gets and sets the localized menu text.
		/// </summary>
		public string MenuLocalizedText
		{
			get 
            {
                // null means "not looked up yet"; an empty result is cached like any other. The
                // text is fixed at the culture active on the first read. Setting null forces a new
                // lookup.
                if (this.menuLocalizedText == null)
                    this.menuLocalizedText = Localize(this.menuLocalizationKey);
                
                return this.menuLocalizedText;
            }
			set {this.menuLocalizedText = value;}
		}

		/// <summary>
		/// Gets and sets the navigation url.
		/// </summary>
		public string MenuUrl
		{
			get {return this.menuUrl;}
			set {this.menuUrl = value;}
		}

		/// <summary>
		/// Gets and sets the navigation target.
		/// </summary>
		public string MenuTarget
		{
			get {return this.menuTarget;}
			set {this.menuTarget = value;}
		}
                
        /// <summary>
        /// Gets and sets an int representing the order of WorkAreas (used by NavigationBuilder).
        /// </summary>
        public int Order
        {
            get { return this.order; }
            set { this.order = value; }
        }

        /// <summary>
        /// Gets and sets an int representing the parent WorkArea ID.
        /// </summary>
        public int ParentID
        {
            get { return this.parentID; }
            set { this.parentID = value; }
        }

        /// <summary>
        /// Gets and sets an int representing the template ID relationship (used by Management Console).
        /// </summary>
        public int TemplateID
        {
            get { return this.templateID; }
            set { this.templateID = value; }
        }

        /// <summary>
        /// Gets and sets an int representing the template Application ID relationship (used by Management Console).
        /// </summary>
        public int TempApplicationID
        {
            get { return this.tempApplicationID; }
            set { this.tempApplicationID = value; }
        }

        /// <summary>
        /// Gets and sets an int representing the navigation position (used by NavigationBuilder).
        /// </summary>
        public int NestLevel
        {
            get { return this.nestLevel; }
            set { this.nestLevel = value; }
        }

		/// <summary>
		/// Gets and sets a boolean to indicate if the current WorkArea is the Root of the current Application.
		/// </summary>
		public bool IsRoot
		{
			get {return this.isRoot;}
			set {this.isRoot = value;}
		}

        /// <summary>
        /// Gets and sets an boolean value to true if WorkArea is default for the Page.
        /// </summary>
        public bool IsDefault
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

		/// <summary>
		/// Gets and sets a boolean to indicate if the current WorkArea has childs.
		/// </summary>
		public bool HasChilds
		{
			get {return this.hasChilds;}
			set {this.hasChilds = value;}
		}

		/// <summary>
		/// Gets and sets a boolean to indicate if the application menu must be showed
		/// for the current WorkArea.
		/// </summary>
		public bool ShowMenu
		{
			get	{return this.showMenu;}
			set {this.showMenu = value;}
		}
		/// <summary>
		/// Gets and sets a boolean to indicate if the system menu must be showed
		/// for the current WorkArea.
		/// </summary>
		public bool ShowMenuSystem
		{
			get	{return this.showMenuSystem;}
			set {this.showMenuSystem = value;}
		}

        /// <summary>
        /// Gets and sets an boolean value if the side bar is shown.
        /// </summary>
        public bool ShowSideBar
        {
            get { return this.showSideBar; }
            set { this.showSideBar = value; }
        }

        /// <summary>
        /// Gets and sets an boolean value if the bread crumbs is shown.
        /// </summary>
        public bool ShowBreadCrumbs
        {
            get { return this.showBreadCrumbs; }
            set { this.showBreadCrumbs = value; }
        }
        
        /// <summary>
        /// Gets and sets a boolean to indicate if the module tabs should be displayed
        /// for the current WorkArea.
        /// </summary>
		public bool ShowTab
		{
			get	{return this.showTab;}
			set {this.showTab = value;}
		}

		public int MenuDepth {
			get { return this.menuDepth; }
			set { this.menuDepth = value; }
		}

		/// <summary>
		/// Gets and sets the localization title key.
		/// </summary>
		public string TitleLocalizationKey
		{
			get {return this.titleLocalizationKey;}
			set {this.titleLocalizationKey = value;}
		}
        
        /// <summary>
        /// Gets or sets the unique description localization key of the WorkArea.
        /// </summary>
        public string DescriptionLocalizationKey
        {
            get { return this.descriptionLocalizationKey; }
            set { this.descriptionLocalizationKey = value; }
        }

		/// <summary>
		/// Gets and sets the localized title.
		/// </summary>
		public string LocalizedTitle
		{
			get {
                if (this.localizedTitle == null)
                    this.localizedTitle = Localize(TitleLocalizationKey);
			    
                return this.localizedTitle;
			}
			set {this.localizedTitle = value;}
		}

		/// <summary>
		/// Gets and sets the localized description.
		/// </summary>
		public string LocalizedDescription
		{
			get {
                if (this.localizedDescription == null)
				    this.localizedDescription = Localize(DescriptionLocalizationKey);
			    
			    return this.localizedDescription;
            }
			set {this.localizedDescription = value;}
		}
        
		/// <summary>
		/// Gets and sets the document identifier.
		/// </summary>
		public string DocID
		{
			get {return this.docID;}
			set {this.docID = value;}
		}

		/// <summary>
		/// Gets and sets the document path.
		/// </summary>
		public string DocPath
		{
			get {return this.docPath;}
			set {this.docPath = value;}
		}
        
        /// <summary>
        /// Gets the WorkArea connection chain
        /// </summary>
		[XmlIgnore]
		public string Path
		{
            // The ID-based path: no target page, view 0, no culture and no extra attributes.
            get { return BuildUrl(string.Empty, 0, null, string.Empty); }
        }

        /// <summary>
        /// Gets the WorkArea connection chain based in connections between names instead ids
        /// </summary>
		[XmlIgnore]
		public string NamePath
		{
			get
            {
				string namePath = Module.ModuleManager.BuildUrl(Module.Name, this.Name, string.Empty, true, false);
				return namePath;
            }
		}

		/// <summary>
		/// Gets and sets the active view. The property needs to be set before
		/// displaying information of an active view.
		/// </summary>
        /// <example>
        /// Example:
        /// 
        /// WorkArea workArea = this.Module.Application.CurrentWorkArea;
        /// workArea.ActiveView = workArea.GetView(int.Parse(requestView));
        /// </example>
		[XmlIgnore]
		public View ActiveView
        {
			get
            {
				if(this.activeView == null)
					{
					// The view is created from the request parameter on the first read and then
					// kept. A non-numeric value throws FormatException. An unknown ID makes
					// CreateView throw. A missing parameter returns null.
					string viewID=HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLWAViewID];
					if (viewID != null)
						{
						this.activeView=CreateView(int.Parse(viewID));
						}
					}	
				return this.activeView;
            }
			set {this.activeView = value;}
		}
		#endregion

        /// <summary>
        /// Gets and sets a string containing the parents ids.
        /// </summary>
        private string ParentsString
        {
            get { return this.parentsString; }
            set { this.parentsString = value; }
        }

        /// <summary>
        /// Gets a list containing the parents.
        /// </summary>
		[XmlIgnore]
        public List<WorkArea> Parents
        {
			// Parents is built once from ParentsString and then cached, even when it comes out
			// empty, so ParentsString must already be filled (LoadData with loadParents) before
			// the first read. A null or empty string gives an empty list.
			get {
				if (parents == null) {
					parents = new List<WorkArea>();
					
					string tmpParents = this.ParentsString;
					
					if (tmpParents != null && tmpParents != string.Empty) {
						
						// Removing a trailing ';' stops Split from producing an empty last entry,
						// which would fail the field parsing below.
						if (tmpParents.EndsWith(";")) {
							tmpParents = tmpParents.Remove(tmpParents.Length - 1, 1);
						}
						
						// ModuleID#WaType#WaID#Name#TitleKey#MenuKey#MenuImagePath[;...]
						string[] sParents = tmpParents.Split(";".ToCharArray());
						
						// The entries are walked from last to first, so the list holds them in
						// reverse of their order in the string. Each entry must have at least
						// seven '#'-separated fields with numeric first three, or this throws
						// IndexOutOfRangeException or FormatException.
						for (int i = sParents.Length; i > 0; i--) {
							
							string[] wArea = sParents[i-1].Split(
								"#".ToCharArray());
							
							int moduleID = int.Parse(wArea[0]); 
							int waType = int.Parse(wArea[1]);
							int waID = int.Parse(wArea[2]);
							string waName = wArea[3];
							string waTitleKey = wArea[4];
							string waMenuKey = wArea[5];
							string waMenuImagePath = wArea[6];
							
							WorkArea workArea = new WorkArea(this.Module);
							workArea.ModuleID = moduleID;
							workArea.TypeID = waType;
							workArea.ID = waID;
							workArea.Name = waName;
							workArea.TitleLocalizationKey = waTitleKey;
							workArea.MenuLocalizationKey = waMenuKey;
							workArea.MenuImagePath = waMenuImagePath;
                            
							parents.Add(workArea);
						}
                        
						// Each parent's ParentID is set to the ID of the entry just before it in
						// the list. The first entry keeps -1 from its field default. Example:
						// "1#2#10#a#t#m#p;1#2#20#b#t#m#p;" gives the list [20, 10], and the area
						// 10 gets ParentID 20.
						for (int i = parents.Count; i > 0; i--) {
							WorkArea workArea = (WorkArea)parents[i - 1];
                            
							if (i > 1) {
								workArea.ParentID = ((WorkArea)parents[i - 2]).ID;
							}
						}
					}
				}

				return this.parents;
			}
		}
        
        #region View
		[NonSerialized]
		[XmlIgnore]
		public string LockViews = string.Empty;
        
		[NonSerialized]
		private List<View> views = null;

        /// <summary>
        /// Gets the views of the WorkArea instance.
		/// If the views of the WorkArea instance have not been loaded yet, they are
		/// retrieved from the cache or from the database.
        /// </summary>
		[XmlIgnore]
		public List<View> Views
        {
			get
            {
                if (views == null)
                    this.LoadViews();
                
                return views;
            }
            set { this.views = value; }
		}

        /// <summary>
        /// Gets and sets the views of a WorkArea instance filtered by section type.
        /// </summary>
        public List<View> GetViews(WorkAreaSection section)
        {
            LockViews = string.Empty;

            List<View> views;
            lock (LockViews)
            {
                views = new List<View>();

                // Returns a new list on each call. Changing it does not change Views.
                foreach (View view in Views)
                {
                    if (view.Section == section)
                        views.Add(view);
                }

                return views;
            }
        }

        #endregion

        #region Authorization
		/// <summary>
		/// Gets and sets a List containing the Authorization instances.
		/// </summary>
		private List<Authorization> authorizations = null; 
		
		/// <summary>
		/// Gets and sets the authorizations of a WorkArea instance. 
		/// </summary>
		public List<Authorization> Authorizations
		{
            get { return this.authorizations; }
            set { this.authorizations = value; }
		}
        
        /// <summary>
        /// Saves the WorkArea instance to the database.
        /// </summary>
		public int Save()
        {
			// Template must not be null, because its ID is saved. All constructors create one.
			int workAreaID = Data.Framework.WorkArea.Save(
				this.Module.Application.PackageManager.System.DBManager.SqlConnection, 
				this.ModuleID,
				this.ExtensionApplicationID,
				this.TypeID, 
				this.ID, 
				this.ParentID, 
				this.Order, 
				this.IsRoot, 
				this.IsDefault, 
				this.Name, 
				this.TitleLocalizationKey, 
				this.Template.ID,
				this.MenuImagePath,
				this.MenuLocalizationKey, 
				this.MenuUrl, 
				this.MenuTarget, 
				this.ShowMenu,
				this.MenuDepth,
				this.ShowMenuSystem,
				this.ShowSideBar,
				this.ShowBreadCrumbs,
				this.ShowTab,
				this.DocID, 
				this.DocPath, 
				this.DescriptionLocalizationKey);
				
			// Authorizations are written against this.ID, not the ID returned by the save. While
			// the instance still has ID -1 they are skipped by UpdateAuthorizations.
			this.UpdateAuthorizations();
			
            return workAreaID;
		}

        public void MoveUp()
        {
            // The move and order methods change only the stored record. Order, Childs and Siblings
            // on loaded instances are not refreshed.
            Data.Framework.WorkArea.MoveUp(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
        }

        public void MoveDown()
        {
            Data.Framework.WorkArea.MoveDown(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
        }

        public void MoveLeft()
        {
            Data.Framework.WorkArea.MoveLeft(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
        }

        public void MoveRight()
        {
            Data.Framework.WorkArea.MoveRight(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
        }
		/// <summary>
		/// Saves the authorizations of the WorkArea.
		/// </summary>
		private void UpdateAuthorizations()
		{
			if(this.Authorizations != null)
			{
				// With no ID there is no row to attach rights to, so nothing is written. A null
				// Authorizations list also leaves the stored rights untouched.
				if(this.ID > -1)
				{
					// All roles in the list are cleared first and written after. If a role appears
					// twice, its second entry is not wiped by a later delete. Roles missing from
					// the list keep their stored rights.
					foreach(Authorization authorization in this.Authorizations)
					{
						Data.Framework.WorkArea.DeleteMasterAuthorizations(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID, authorization.Role.ID);
					}

					foreach(Authorization authorization in this.Authorizations)
					{
						// An empty AuthorizationType removes the role's rights for this area
						// without writing a replacement.
						if(authorization.AuthorizationType != string.Empty)
						{
							Data.Framework.WorkArea.UpdateMasterAuthorization(this.Module.Application.PackageManager.System.DBManager.SqlConnection, this.ID, authorization.Role.ID, authorization.AuthorizationType);
						}
					}
				}
			}
		}


        /// <summary>
        /// Updates the place of the WorkArea on the web page
        /// </summary>
		public void UpdateOrder()
		{
            Data.Framework.WorkArea.UpdateWorkAreaOrder(this.Module.Application.PackageManager.System.DBManager.SqlConnection, 
				this.ID, this.Order);
		}

        /// <summary>
        /// Deletes the WorkArea
        /// </summary>
        public void Delete()
        {
            // Deletes by ID only. This instance keeps its data after the call.
            SylaVan.Data.Framework.WorkArea.DeleteWorkArea(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
                this.ID);
        }
        #endregion

		/// <summary>
		/// Gets the navigation url of the WorkArea instance based on the menu url
		/// value and the module management configuration.
		/// </summary>
		/// <param name="useWorkAreaNamePaths">Set as true if the path is based in workarea names or false if it is based in ids</param>
		public void GetNavigateUrl(bool useWorkAreaNamePaths, ref string navigateUrl, ref string navigateTarget)
		{
            // Settings fall back to the global WorkAreas settings the first time, and are then
            // kept on the instance.
            if (this.WorkAreaSettings == null)
                WorkAreaSettings = SylaVan.Core.Configuration.WorkAreas.Settings;

			string domain = string.Empty;
			bool useFullPath = WorkAreaSettings.Navigation.UseFullPaths;

			if(useFullPath)
			{
                // Only the first configured domain is used. With no domains the URL stays
                // relative.
                if (this.Module.Application.Domains != null && this.Module.Application.Domains.Count > 0)
				    domain = this.Module.Application.Domains[0].DomainName;
			}

            // Any request URL containing "localhost" in any case counts as local, wherever the
            // text appears.
            bool isLocalHost = HttpContext.Current.Request.Url.ToString().ToLower().Contains("localhost");
            string tmpPath = string.Empty;

            if (useWorkAreaNamePaths)
                tmpPath = NamePath;
            else
                tmpPath = Path;


			if (this.MenuUrl != string.Empty)
            {
                navigateUrl = this.Module.Application.PackageManager.NormalizeMenuUrl(this.MenuUrl, this.ID);

                // A target starting with "#" is not passed on, and navigateTarget keeps the value
                // the caller put in.
                if (this.MenuTarget != string.Empty && !this.MenuTarget.StartsWith("#"))
                    navigateTarget = this.MenuTarget;

                // "$PATH$" in a menu URL marks where the area's own path goes. Off localhost it is
                // replaced by the path without its leading slash, so a URL like ".../$PATH$" does
                // not get a double slash. On localhost the whole menu URL is dropped and the plain
                // path is used instead.
                if (navigateUrl.Contains("$PATH$"))
                {
                	if (!isLocalHost)
                	{
                		if (tmpPath.StartsWith("/"))
                			tmpPath = tmpPath.Remove(0, 1);
                		
                		navigateUrl = navigateUrl.Replace(
                				"$PATH$", tmpPath);
                	}
                	else
                	{
                		navigateUrl = tmpPath;
                	}
                }

			} else {
                navigateUrl = tmpPath;

				if (!isLocalHost &&
					useFullPath != false &&
					navigateUrl.StartsWith("/") &&
					domain != string.Empty)
                    navigateUrl = "http://" + domain + navigateUrl;

			}
		}
        
		/// <summary>
		/// Creates the view instace based on the view type and the database register.
		/// </summary>
		public View CreateView(int id)
		{
			SqlCommand cmd = new SqlCommand("spSys_GetWorkAreaView", this.Module.Application.PackageManager.System.DBManager.SqlConnection);
			cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter parameter = new SqlParameter("@ApplicationID", SqlDbType.Int);
            parameter.Value = this.Module.Application.ID;
            cmd.Parameters.Add(parameter);

            SqlParameter parameter2 = new SqlParameter("@SelWorkAreaViewID", SqlDbType.Int);
            parameter2.Value = id;
            cmd.Parameters.Add(parameter2);

			
			// Get values
			SqlDataReader results = SqlHelper.ExecuteReader(cmd);

			// A missing row is an error here, not a null result, unlike GetView.
			if(results == null || !results.HasRows)
			{
				throw new ApplicationException("error in creating view " + id.ToString() + ".");
			}		
			
			// Read values
			results.Read();
			
			// Instantiate the object
			View view = new View(this);

			// Only the first row is used.
			view.LoadData(results, false);
			
			results.Close();
 
			return view;
		}
        
        /// <summary>
		/// Gets the view identified by the id value.
        /// </summary>
        /// <param name="id">Integer value representing the ViewID</param>
		public View GetView(int id)
        {
			LockViews = string.Empty;
			lock(LockViews)
			{
				// Searching by ID loads all views on first use; null means no view has this ID.
				foreach(View view in this.Views)
				{
					if(view.ID == id)
					{
						return view;
					}
				}
			}

			return null;
		}
        
        /// <summary>
		/// Gets the view identified by the view name.
        /// </summary>
        /// <param name="viewName">String representing the ViewName</param>
		public View GetView(string viewName)
        {
            View view = null;

            try
            {
                // Any exception while loading by name is swallowed and returns null. An ID below
                // zero also means not found.
                view = new View(this, viewName);

                if (view.ID < 0)
                    view = null;
            }
            catch { }

            return view;
		}

		/// <summary>
		/// Loads the data with an SqlReader.
		/// </summary>
	    public void LoadData(SqlDataReader workAreaData, 
                             bool loadAuthorizedRoles, 
                             bool loadParents, 
                             bool loadDetail, 
                             bool loadGuid)
		{
			object tmpValue = null;

			// WorkAreaID, TypeID and WorkAreaOrder are cast without a DBNull check, so they must
			// never be NULL in the row. Every column read for the chosen flags must exist in the
			// reader, or the indexer throws before the null checks run.
			this.ID = (int)workAreaData["WorkAreaID"];
			this.TypeID = (int)workAreaData["TypeID"];

			tmpValue = workAreaData["ModuleID"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ModuleID = (int) tmpValue;

			tmpValue = workAreaData["ExtensionApplicationID"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ExtensionApplicationID = (int) tmpValue;

			// The GUID and the HasChilds/NestLevel pair are read in mutually exclusive branches,
			// so the query behind the reader must return the columns for the branch chosen.
			if (loadGuid)
			{
				tmpValue = workAreaData["WorkAreaGuid"];
				if (tmpValue != null && tmpValue != System.DBNull.Value)
					this.Guid = (Guid) tmpValue;
			}
			else
			{
				tmpValue = workAreaData["HasChilds"];
				if (tmpValue != null && tmpValue != System.DBNull.Value)
					this.HasChilds = (bool) tmpValue;

				tmpValue = workAreaData["NestLevel"];
				if (tmpValue != null && tmpValue != System.DBNull.Value)
					this.NestLevel = (int) tmpValue;
			}

			// A NULL parent is stored as -1, the value the rest of the class treats as "no
			// parent".
			if (workAreaData["ParentWorkAreaID"] == System.DBNull.Value)
				this.ParentID = -1;
			else
				this.ParentID = (int)workAreaData["ParentWorkAreaID"];

			this.Order = (int)workAreaData["WorkAreaOrder"];

			tmpValue = workAreaData["IsRoot"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.IsRoot = (bool)tmpValue;

			tmpValue = workAreaData["ShowMenu"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ShowMenu = (bool)tmpValue;

			tmpValue = workAreaData["ShowMenuSystem"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ShowMenuSystem = (bool)tmpValue;

            tmpValue = workAreaData["ShowSideBar"];
            if (tmpValue != null && tmpValue != System.DBNull.Value)
                this.ShowSideBar = (bool)tmpValue;

            tmpValue = workAreaData["ShowBreadCrumbs"];
            if (tmpValue != null && tmpValue != System.DBNull.Value)
                this.ShowBreadCrumbs = (bool)tmpValue;

			tmpValue = workAreaData["ShowTab"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ShowTab = (bool)tmpValue;
			
			// MenuDepth goes through ToString and int.Parse, so any integer column type is
			// accepted. A NULL keeps the default of 2.
			tmpValue = workAreaData["MenuDepth"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuDepth = int.Parse(tmpValue.ToString());
			
			tmpValue = workAreaData["IsDefault"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.IsDefault = (bool)tmpValue;

			tmpValue = workAreaData["Name"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.Name = tmpValue.ToString();

			tmpValue = workAreaData["TitleLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.TitleLocalizationKey = tmpValue.ToString();

			tmpValue = workAreaData["DocID"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.DocID = tmpValue.ToString();

			tmpValue = workAreaData["DocPath"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.DocPath = tmpValue.ToString();

            // Rights are parsed only when asked for. Otherwise Authorizations keeps its previous
            // value, which may be null.
            if (loadAuthorizedRoles)
            {
			    tmpValue = workAreaData["AuthorizedRoles"];
			    if (tmpValue != null && tmpValue != System.DBNull.Value)
				    this.LoadAuthorizations(tmpValue.ToString());
            }
            
            if (loadParents)
            {
			    tmpValue = workAreaData["Parents"];
			    if (tmpValue != null && tmpValue != System.DBNull.Value)
				    this.parentsString = tmpValue.ToString();
            }

			tmpValue = workAreaData["MenuImagePath"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuImagePath = tmpValue.ToString();

			tmpValue = workAreaData["MenuLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuLocalizationKey = tmpValue.ToString();
            
			tmpValue = workAreaData["MenuUrl"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuUrl = tmpValue.ToString();

			tmpValue = workAreaData["MenuTarget"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuTarget = tmpValue.ToString();

			tmpValue = workAreaData["DescriptionLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.DescriptionLocalizationKey = tmpValue.ToString();

            LogHelper.Debug("Loading WorkArea Nº" + this.ID + " - " + this.Name);
			
			// Each template setting is resolved in the order work area, then application, then
			// module; the first non-NULL value wins. TemplateID is set only when the area has its
			// own template. An inherited template sets Template.IsDefault instead.
			if(loadDetail)
			{
				// Templates properties
				tmpValue = workAreaData["TemplateID"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.ID = (int) tmpValue;
					this.TemplateID = (int) tmpValue;
				}
				else
				{
					tmpValue = workAreaData["ApplicationTemplateID"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.ID = (int) tmpValue;
						this.Template.IsDefault = true;
					}
					else
					{
						tmpValue = workAreaData["ModuleTemplateID"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.ID = (int) tmpValue;
							this.Template.IsDefault = true;
						}
					}
				}
				
				tmpValue = workAreaData["ApplicationTemplatePage"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.ApplicationTemplatePage = tmpValue.ToString();
				}
				
				tmpValue = workAreaData["ModuleTemplatePage"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.ModuleTemplatePage = tmpValue.ToString();
				}
				
				// The page falls back to the application page and then the module page only when
				// they are not empty strings. Both are stored first so the fallback can use them.
				tmpValue = workAreaData["TemplatePage"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.Page = tmpValue.ToString();
				}
				else
				{
					if(this.Template.ApplicationTemplatePage != string.Empty)
					{
						this.Template.Page = this.Template.ApplicationTemplatePage;
					}
					else
					{
						if(this.Template.ModuleTemplatePage != string.Empty)
						{
							this.Template.Page = this.Template.ModuleTemplatePage;
						}
					}
				}

				tmpValue = workAreaData["MetaKeywords"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.MetaKeywords = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationMetaKeywords"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.MetaKeywords = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleMetaKeywords"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.MetaKeywords = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["MetaDescription"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.MetaDescription = tmpValue.ToString();
					// OriginalMetaDescription keeps the loaded text from whichever level supplied
					// it, so later edits to MetaDescription can be compared against it.
					this.Template.OriginalMetaDescription = this.Template.MetaDescription;
				}
				else
				{
					tmpValue = workAreaData["ApplicationMetaDescription"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.MetaDescription = tmpValue.ToString();
						this.Template.OriginalMetaDescription = this.Template.MetaDescription; 
					}
					else
					{
						tmpValue = workAreaData["ModuleMetaDescription"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.MetaDescription = tmpValue.ToString();
							this.Template.OriginalMetaDescription = this.Template.MetaDescription; 
						}
					}
				}

				tmpValue = workAreaData["MetaEncoding"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.MetaEncoding = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationMetaEncoding"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.MetaEncoding = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleMetaEncoding"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.MetaEncoding = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["MetaOthers"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.MetaOthers = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationMetaOthers"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.MetaOthers = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleMetaOthers"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.MetaOthers = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["DocTitle"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.DocTitle = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationDocTitle"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.DocTitle = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleDocTitle"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.DocTitle = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["DocType"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.DocType = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationDocType"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.DocType = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleDocType"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.DocType = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["ImagePath"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.ImagePath = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationImagePath"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.ImagePath = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleImagePath"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.ImagePath = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["StylePath"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.StylePath = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationStylePath"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.StylePath = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleStylePath"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.StylePath = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["LoadDefaultStyles"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.LoadDefaultStyles = (bool) tmpValue;
				}
				else
				{
					tmpValue = workAreaData["ApplicationLoadDefaultStyles"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.LoadDefaultStyles = (bool) tmpValue;
					}
					else
					{
						tmpValue = workAreaData["ModuleLoadDefaultStyles"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.LoadDefaultStyles = (bool) tmpValue;
						}
					}
				}

				tmpValue = workAreaData["CustomHtmlHeader"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.CustomHtmlHeader = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationCustomHtmlHeader"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.CustomHtmlHeader = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleCustomHtmlHeader"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.CustomHtmlHeader = tmpValue.ToString();
						}
					}
				}

				tmpValue = workAreaData["CustomHtmlFooter"];
				if(tmpValue != null && tmpValue != System.DBNull.Value)
				{
					this.Template.CustomHtmlFooter = tmpValue.ToString();
				}
				else
				{
					tmpValue = workAreaData["ApplicationCustomHtmlFooter"];
					if(tmpValue != null && tmpValue != System.DBNull.Value)
					{
						this.Template.CustomHtmlFooter = tmpValue.ToString();
					}
					else
					{
						tmpValue = workAreaData["ModuleCustomHtmlFooter"];
						if(tmpValue != null && tmpValue != System.DBNull.Value)
						{
							this.Template.CustomHtmlFooter = tmpValue.ToString();
						}
					}
				}
				
			}

		}


		/// <summary>
		/// Loads the data with an basic SqlReader.
		/// </summary>
		public void LoadBasicData(SqlDataReader workAreaData, bool loadLocalizedTexts)
		{
			// Reads only the basic columns. The display flags, HasChilds, NestLevel, parents,
			// rights and template keep their current values.
			object tmpValue = null;

			this.ID = (int)workAreaData["WorkAreaID"];
			this.TypeID = (int)workAreaData["TypeID"];

			tmpValue = workAreaData["ModuleID"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ModuleID = (int) tmpValue;

			tmpValue = workAreaData["ExtensionApplicationID"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.ExtensionApplicationID = (int) tmpValue;

			// Unlike LoadData, the GUID is always read here, so the basic query must return it.
			tmpValue = workAreaData["WorkAreaGuid"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.Guid = (Guid) tmpValue;

			if (workAreaData["ParentWorkAreaID"] == System.DBNull.Value)
				this.ParentID = -1;
			else
				this.ParentID = (int)workAreaData["ParentWorkAreaID"];

			this.Order = (int)workAreaData["WorkAreaOrder"];

			tmpValue = workAreaData["IsRoot"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.IsRoot = (bool)tmpValue;

			tmpValue = workAreaData["IsDefault"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.IsDefault = (bool)tmpValue;

			tmpValue = workAreaData["Name"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.Name = tmpValue.ToString();

			tmpValue = workAreaData["TitleLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.TitleLocalizationKey = tmpValue.ToString();

			tmpValue = workAreaData["MenuImagePath"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuImagePath = tmpValue.ToString();

			tmpValue = workAreaData["MenuLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuLocalizationKey = tmpValue.ToString();
            
			tmpValue = workAreaData["MenuUrl"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuUrl = tmpValue.ToString();

			tmpValue = workAreaData["MenuTarget"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.MenuTarget = tmpValue.ToString();

			tmpValue = workAreaData["DescriptionLocalizationKey"];
			if (tmpValue != null && tmpValue != System.DBNull.Value)
				this.DescriptionLocalizationKey = tmpValue.ToString();

            // A preloaded menu text fills the lazy cache, so MenuLocalizedText does no lookup for
            // this instance.
            if (loadLocalizedTexts)
            {
			    tmpValue = workAreaData["MenuLocalizedText"];
			    if (tmpValue != null && tmpValue != System.DBNull.Value)
				    this.MenuLocalizedText = tmpValue.ToString();
            }
		}


		/// <summary>
		/// Builds and returns the url of the WorkArea.
        /// </summary>
        /// <param name="targetPage">String representing the TargetPage</param>
        /// <param name="workAreaViewID">Int value representing the workAreaViewID</param>
        /// <param name="activeUICulture">CultureInfo containing the information about the current language</param>
        /// <param name="customAttributes">Additional attribute to add to the string</param>
		public string BuildUrl(string targetPage, 
            int workAreaViewID, 
            CultureInfo activeUICulture, 
            string customAttributes)
		{
			return this.Module.ModuleManager.BuildUrl(targetPage, 
                 this.ID, workAreaViewID, activeUICulture, customAttributes);
		}


		/// <summary>
		/// Translates the key into its value.
        /// </summary>
        /// <param name="key">Key name of the word that you want to localize</param>
		public string LocalizeAndEdit(string key)
		{
			return this.Module.LocalizationEngine.LocalizeAndEdit(this.ID, key, SylaVan.Core.Applications.Culture.CurrentCulture, null);
		}

        /// <summary>
        /// Translates the key into its value.
        /// </summary>
        /// <param name="key">Key name of the word that you want to localize</param>
        public string Localize(string key)
        {
            return Localize(key, (string)null);
        }

		/// <summary>
		/// Translates the key into its value.
        /// </summary>
        /// <param name="key">Key name of the word that you want to localize</param>
        /// <param name="defaultTranslation">If the key doesn't find its value, it will return this value.</param>
		public string Localize(string key, string defaultTranslation)
		{
			// Uses this area's ID and the current culture, with the static cache enabled.
			return this.Module.LocalizationEngine.Localize(this.ID, key, SylaVan.Core.Applications.Culture.CurrentCulture, defaultTranslation, true);
		}
        
        /// <summary>
		/// Translates the key into its value.
        /// </summary>
        /// <param name="key">Key name of the word that you want to localize</param>
        /// <param name="currentCulture">Information about the current language</param>
        /// <param name="useStaticCache"></param>
		public string Localize(string key, CultureInfo currentCulture, bool useStaticCache)
		{
			return this.Module.LocalizationEngine.Localize(this.ID, key, currentCulture, null, useStaticCache);
		}

		/// <summary>
		/// Translates the key into its value.
        /// </summary>
        /// <param name="key">Key name of the word that you want to localize</param>
        /// <param name="currentCulture">Information about the current language</param>
        /// <param name="defaultTranslation"></param>
		public string Localize(string key, CultureInfo currentCulture, string defaultTranslation)
		{
			return this.Module.LocalizationEngine.Localize(this.ID, key, currentCulture, defaultTranslation, true);
		}

        /// <summary>
        /// Deletes the localization of a key of the workarea
        /// </summary>
        /// <param name="key">Key name of the localization</param>
        public void DeleteLocalization(string key)
        { 
            SqlConnection sqlConnection = this.Module.Application.PackageManager.System.DBManager.SqlConnection;
			SqlCommand sqlCommand = new SqlCommand("spSys_DeleteLocalization", sqlConnection);
			
			sqlCommand.CommandType = CommandType.StoredProcedure;

			SqlParameter parameter = null;

			// Parameters
			parameter = new SqlParameter("@ModuleID", SqlDbType.Int);
			parameter.Value = this.Module.ID;
			sqlCommand.Parameters.Add(parameter);

			SqlParameter parameter2 = new SqlParameter("@WorkAreaID", SqlDbType.Int);
			parameter2.Value = this.ID;
			sqlCommand.Parameters.Add(parameter2);

			// The key parameter is declared with a size of 150 characters.
			parameter = new SqlParameter("@Key", SqlDbType.NVarChar, 150);
			parameter.Value = key;
			sqlCommand.Parameters.Add(parameter);

			// The connection is opened here and closed after the call, so it must not already be
			// open, or Open throws InvalidOperationException.
			sqlConnection.Open();

			SqlHelper.ExecuteNonQuery(sqlCommand);

			sqlConnection.Close();
        }

        /// <summary>
        /// Updates the localized value of a key of the workarea (if it exists, will overwrite it).
        /// </summary>
        /// <param name="key">Key name of the localization</param>
        /// <param name="culture">culture of the localization</param>
        /// <param name="value">final value of the localization</param>
		public void UpdateLocalization(string key, CultureInfo culture, string value)
		{
			// Texts are stored under the parent culture name. Example: "pt-BR" is stored as "pt".
			// A neutral culture such as "pt" has the invariant culture as parent with an empty
			// name, so its own name is used. A null culture throws NullReferenceException.
			string cultureName = culture.Parent.Name;

			if (cultureName == string.Empty)
				cultureName = culture.Name;
				 
			SylaVan.Data.Framework.Localization.UpdateLocalization(
            this.Module.Application.PackageManager.System.DBManager.SqlConnection,
				this.Module.ID, 0, this.ID, key, cultureName, value);
		}

		/// <summary>
		/// Translates the list
        /// </summary>
        /// <param name="list">DataTable containing the list to be localized</param>
        /// <param name="listID">String containing the listID to use on the localization process</param>
        /// <param name="fieldID">String containing the fieldID to use on the localization process</param>
		public void LocalizeList(DataTable list, string listID, string fieldID)
		{
			// A null or empty list, listID or fieldID leaves the table unchanged.
			if(list == null || listID == null || fieldID == null) return;
				if (listID == string.Empty) return;
				if (fieldID == string.Empty) return;

			string tmpValue = string.Empty;
			string tmpKey = string.Empty;

			foreach (DataRow dr in list.Rows)
			{
				// Key format: "LCL_LISTS_" + listID + "_" + field value, all upper-cased with the
				// current culture. Example: listID "colors" and value "red" give
				// "LCL_LISTS_COLORS_RED". A DBNull value gives the key "LCL_LISTS_COLORS_".
				tmpKey = "LCL_LISTS_" + listID.ToUpper() + "_" + 
					dr[fieldID].ToString().ToUpper();
				
				tmpValue = this.Localize(tmpKey);

				// The column is overwritten in place, so the original values are lost after this
				// call.
				dr[fieldID] = tmpValue;
			}
		}
        
		private List<WorkArea> LoadChildsFromDB()
		{
			List<WorkArea> results = new List<WorkArea>();
            string currentLanguage = Culture.CurrentLanguage;

            SqlDataReader behaviors =
                SylaVan.Data.Framework.WorkArea.GetWorkAreas(
                this.Module.Application.PackageManager.System.DBManager.SqlConnection,
				this.Module.Application.ID, this.ID, currentLanguage, true, true);

            // When the first result set has no rows, the reader moves to the next one, because the
            // rows may come back in the second set.
            if (!behaviors.HasRows)
                behaviors.NextResult();

            while (behaviors.Read())
            {
                WorkArea wa = new WorkArea(this.Module);
                wa.LoadData(behaviors, true, false, false, false);

                // Only direct children are kept, since the query may also return rows whose parent
                // is another area.
                if (wa.ParentID == this.ID)
                    results.Add(wa);
            }

            behaviors.Close();

			return results;
		}

		/// <summary>
		/// Siblings are everything the query returns for this area's ParentID, with no further
		/// filter. Rights are loaded so AuthorizedSiblings can check them.
		/// </summary>
		private List<WorkArea> LoadSiblingsFromDB()
		{
			List<WorkArea> results = new List<WorkArea>();
            string currentLanguage = Culture.CurrentLanguage;

            SqlDataReader behaviors = 
                SylaVan.Data.Framework.WorkArea.GetWorkAreas(
                this.Module.Application.PackageManager.System.DBManager.SqlConnection,
				this.Module.Application.ID, this.ParentID, currentLanguage, true, false);

            if (!behaviors.HasRows)
                behaviors.NextResult();

            while (behaviors.Read())
            {
                WorkArea workArea = new WorkArea(this.Module);
                workArea.LoadData(behaviors, true, false, false, false);
                results.Add(workArea);
            }

            behaviors.Close();

			return results;
		}

        public static List<WorkArea> GetWorkAreas(Application application, string culture, int parentID, bool localize, bool selectAll)
        {
            List<WorkArea> results = new List<WorkArea>();

            try
            {
                SqlDataReader behaviors =
                    SylaVan.Data.Framework.WorkArea.GetWorkAreas(
                    application.PackageManager.System.DBManager.SqlConnection,
                    application.ID, parentID, culture, localize, selectAll);

                if (!behaviors.HasRows)
                    behaviors.NextResult();

                while (behaviors.Read())
                {
                    // Every area built here is attached to the system module, not to its own
                    // module, so module-based calls on it (localization, URLs) use that module.
                    WorkArea wa = new WorkArea(application.ModuleManager.SysModule);
                    wa.LoadData(behaviors, true, false, false, false);
                    results.Add(wa);
                }
                
                behaviors.Close();
            }
            catch (Exception exc)
            {
                // Any failure is logged and rethrown wrapped, so callers never get a partial list.
                LogHelper.SaveException("GetWorkareas", exc);
                throw new ApplicationException("GetWorkareas", exc);
            }
            
            return results;
   		}

        public static List<WorkArea> GetWorkAreaChilds(List<WorkArea> workAreas, int workAreaID)
        {
            List<WorkArea> results = new List<WorkArea>();

            foreach (WorkArea workArea in workAreas)
            {
                if (workArea.ParentID == workAreaID)
                    results.Add(workArea);
            }

            return results;
        }

        public static WorkArea GetWorkArea(List<WorkArea> workAreas, int workAreaID)
        {
            foreach (WorkArea workArea in workAreas)
            {
                if (workArea.ID == workAreaID)
                    return workArea;
            }

            return null;
        }

        public static string GetSelectedWorkAreaIDFromQueryString()
        {
            string result = string.Empty;

            // Request.Params also covers form fields, cookies and server variables, not only the
            // query string. An absent value gives an empty string.
            string temp = HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLWorkAreaIDSelected];

            if (temp != null)
                result = temp;
            
            return result;
        }

        /// <summary>
        /// Views are taken from the memory cache, then the file cache, then the database, in that
        /// order. A database load writes the file cache. When Module is null nothing is loaded and
        /// views stays null, so the Views getter tries again on every read.
        /// </summary>
        private void LoadViews()
        {
            LogHelper.Debug( "WorkArea.LoadViews -> " + this.Name );

            if (this.Module != null)
            {
                // The app setting must exist and read "true" or "false" (any case). bool.Parse
                // throws on a missing key or any other text.
                bool cacheEnabled = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Views"]);
                
                if (cacheEnabled == false)
                {
                    this.views = new List<View>();
                    LoadViewsFromDB();
                }
                else
                {
                    // The cache entry is keyed by application ID, work area ID and the fixed "VX"
                    // tag, so areas with the same ID in different applications do not share views.
                    CachedViews cwv = 
                        new CachedViews(this.Module.Application.ID, this.ID, "VX");

                    if (!cwv.GetCache(ref cwv))
                    {
                        if (!cwv.FileCacheExists())
                        {
                            cwv.Data = new List<View>();
                            LoadViewsFromDB(cwv);
                            cwv.Serialize();
                        }				    
                        else
                        {
                            cwv = cwv.Deserialize();
                        }
                    }
                    
                    if (cwv != null)
                    {
                        this.views = new List<View>();

                        try
                        {
                            foreach (View view in cwv.Data)
                            {
                                // Views from the cache are re-pointed to this instance, and their
                                // custom settings to their view, so they refer to the live area
                                // rather than the one they were stored with.
                                view.WorkArea = this;

                                if (view.CustomSettings != null)
                                    view.CustomSettings.View = view;

                                
                                this.views.Add(view);
                            }
                        }
                        catch (Exception exc)
                        {
                            // A failure part way through is only logged. The views added before it
                            // stay in the list, so the area may end up with a partial set.
                            this.Module.Application.Log("deserialization of workarea views failed.", exc);
                        }
                    }
                    else
                    {
                        // Reached only when the cache lookup or the file read gave no object. In
                        // that case the area has no views, so this throws.
                        throw new ApplicationException("deserialization load views failed");
                    }
                }
            }
        }

        private void LoadViewsFromDB(CachedViews cwv)
        {
            SqlDataReader results = 
                SylaVan.Data.Framework.WorkArea.GetWorkAreaViews(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
				this.Module.Application.ID, this.ID);

            while(results.Read())
            {
                View view = new View(this, results);

                // Custom settings are loaded before the view goes into the cache, so they are
                // stored with it.
                if (view.HasCustomSettings && view.CustomSettings != null)
                {
                    view.CustomSettings.LoadSettingsCache();
                }
                
                cwv.Data.Add(view);	
            }

            results.Close();
        }

        private void LoadViewsFromDB()
        {
            SqlDataReader results =
                SylaVan.Data.Framework.WorkArea.GetWorkAreaViews(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
                this.Module.Application.ID, this.ID);

            while (results.Read())
            {
                View view = new View(this, results);
                views.Add(view);
            }

            results.Close();
        }

		[NonSerialized]
		private View activeView = null;

		private void LoadAuthorizations(string data)
		{
			// Format: "RoleID#Type;RoleID#Type;...". Empty items, such as the one after a trailing
			// ';', are skipped. Example: "3#V;5#E;" gives two authorizations. An item without '#'
			// throws IndexOutOfRangeException, and a non-numeric role ID throws FormatException.
			string[] authorizations = data.Split(";".ToCharArray());

			this.Authorizations = new List<Authorization>();

			lock(this.Authorizations)
			{
				foreach(string itemData in authorizations)
				{
					if(itemData != string.Empty)
					{
						string[] itemsData = itemData.Split("#".ToCharArray());
						
						string roleID = itemsData[0];
						string authorizationType = itemsData[1];
                        
						Role role = new Role();
						// The role carries only its ID; no other role data is loaded here.
						role.ID = int.Parse(roleID);
                        
		                Authorization authorization = new Authorization(role, 
                        authorizationType);

						this.Authorizations.Add(authorization);
					}
				}
			}
		}

		private string[] GetStringList(string list)
		{
			return list.Split(new Char[] {Convert.ToChar(";")});
		}

		private int GetRolesAuthWorkAreaByName(string roleName)
		{
			int result = -1;

			SqlDataReader data = 
                Data.Framework.WorkArea.GetRolesAuthWorkAreaByNameReader(
                this.Module.Application.PackageManager.System.DBManager.SqlConnection, 
				this.Module.Application.ID,
				this.ID,
				roleName);

			if (data != null)
			{
				if (data.HasRows)
				{
					data.Read();

					// Only the first row is read. With no reader or no rows the result stays -1.
					object tmpValue = data["RoleAuthWorkAreaID"];

					if (tmpValue != null)
						result = int.Parse(tmpValue.ToString());
				}

				data.Close(); 
			}
       
            return result;
		}
        
        private string parentsString = string.Empty;
	
        /// <summary>
        /// parents is not serialized but parentsString is, so an instance restored from a
        /// serialized copy rebuilds its parent list from the string on the first read of Parents.
        /// </summary>
        [NonSerialized]
        private List<WorkArea> parents = null;
	
        /// <summary>
        /// Gets and sets a list containing the child WorkAreas.
        /// </summary>
        private List<WorkArea> childs = null;

        /// <summary>
        /// Gets and sets a list containing the sibling WorkAreas.
        /// </summary>
        private List<WorkArea> siblings = null;
        
        /// <summary>
        /// Checks the property to see whether ot not to load the information
        /// from the database.
        /// </summary>
        [XmlIgnore]
        public bool IsChildsNull
        {
            get { return (childs == null); }
        }

        /// <summary>
        /// Checks the property to see whether ot not to load the information
        /// from the database.
        /// </summary>
        [XmlIgnore]
        public bool IsSiblingsNull
        {
            get { return (siblings == null); }
        }

        /// <summary>
        /// Checks the property to see whether ot not to load the information
        /// from the database.
        /// </summary>
        [XmlIgnore]
        public bool IsParentsNull
        {
            get { return (parents == null); }
        }

        /// <summary>
        /// Gets the child WorkAreas of the current WorkArea.
        /// </summary>
        [XmlIgnore]
        public List<WorkArea> Childs
        {
            get
            {
                // Children and siblings are loaded once and kept. These fields are serialized with
                // the instance, so a restored copy still has the lists it was stored with.
                if (this.childs == null)
                    this.childs = LoadChildsFromDB();

                return this.childs;
            }
        }

        /// <summary>
        /// Gets the sibling WorkAreas of the current WorkArea.
        /// </summary>
        [XmlIgnore]
        public List<WorkArea> Siblings
        {
            get
            {
                if (this.siblings == null)
                    this.siblings = LoadSiblingsFromDB();

                return this.siblings;
            }
        }

        /// <summary>
        /// Gets the child WorkAreas of the current WorkArea authorized for the current user.
        /// </summary>
        [XmlIgnore]
        public List<WorkArea> AuthorizedChilds
        {
            get { return GetAuthorizedWorkAreas(Childs); }
        }

        /// <summary>
        /// Gets the sibling WorkAreas of the current WorkArea authorized for the current user.
        /// </summary>
        [XmlIgnore]
        public List<WorkArea> AuthorizedSiblings
        {
            get { return GetAuthorizedWorkAreas(Siblings); }
        }

        public List<WorkArea> GetAuthorizedWorkAreas(List<WorkArea> workAreas)
        {
            List<WorkArea> authorized = new List<WorkArea>();

            if (workAreas != null)
            {
                User user = this.Module.Application.UserManager.CurrentUser;

                foreach (WorkArea workArea in workAreas)
                {
                    // Keeps only the areas for which the current user passes IsAuthorized with "V"
                    // and "*" against the area's own rights list. A null input gives an empty
                    // list.
                    if (user.IsAuthorized(workArea.Authorizations, "V", "*"))
                    {
                        authorized.Add(workArea);
                    }
                }
            }

            return authorized;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public WorkArea()
        {
            // Every constructor creates a Template, so LoadData and Save never find it null. This
            // one leaves Module null, and every method that uses Module needs it set first.
            this.template = new Template();
        }
        
        /// <summary>
        /// Module constuctor
        /// </summary>
        /// <param name="module">Instance of Module</param>
        public WorkArea(Module module)
        {
            this.module = module;
            this.template = new Template(module);
        }
        
        /// <summary>
        /// Sql &amp; Module constructor
        /// </summary>
        /// <param name="module">Instance of Module</param>
        /// <param name="reader">SqlDataReader with the data of the WorkArea</param>
        public WorkArea(Module module, System.Data.SqlClient.SqlDataReader reader)
        {
            LogHelper.Debug("WorkArea.Ctor (sql)");

            this.module = module;
            this.template = new Template(module);
            
            // Loads rights, parents and template detail but not the GUID, so the reader must carry
            // HasChilds and NestLevel instead.
            this.LoadData(reader, true, true, true, false);
        }   
    }
}
