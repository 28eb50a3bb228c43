/*
 * Holds the settings of one view in a work area: section, order, template, header and footer
 * toggles, help document links, size, localization, logging, filter flags, paths and role
 * authorizations. The constructors fill it from a reader row already positioned on a record, from
 * the database by ID or by name, or, when the file-cache app setting is true, through a CachedView
 * that is taken from GetCache, deserialized from its file, or loaded from the database and then
 * serialized. Save, Update, UpdateSection, Delete and the data methods write back through the
 * connection reached via WorkArea.Module.Application.PackageManager, so WorkArea must be set
 * before any of them run. CacheGet and CacheAdd scope per-view cache entries by application, work
 * area and view ID.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Xml.Serialization;

using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Users;
using SylaVan.Core.Packages.Modules.WorkAreas;

namespace SylaVan.Core.Packages.Modules.Views
{
    /// <summary>
    /// Marked Serializable because the cache constructors store an instance as CachedView.Data
    /// before calling Serialize; IComparable lets lists of views be sorted by Order.
    /// </summary>
    [Serializable()]
    public class View : IComparable
    {
        private int workAreaID = -1;

        /// <summary>
        /// ViewID comes from the ViewID column and is passed to Save next to ID; ID comes from the
        /// WorkAreaViewID column and is the key used by Delete, UpdateSection, authorizations, data
        /// calls and cache keys.
        /// </summary>
        private int viewID = -1;
        private int order = -1;

        private WorkAreaSection section = WorkAreaSection.Middle;

        private string name = string.Empty;
        private string titleLocalizationKey = string.Empty;
        private string viewPath = string.Empty;
        private string viewName = string.Empty;
        private string fullDefaultViewPath = string.Empty;
        private string docID = string.Empty;
        private ViewTemplate viewTemplate = Core.Packages.Modules.Views.ViewTemplate.Normal;

        private bool showHeader = true;
        private bool showHeaderTitle = true;
        /// <summary>
        /// HideHeader is neither read by LoadData nor copied by LoadFromSerialization, so it stays
        /// false unless a caller sets it; ShowHeader is the header flag that is loaded from
        /// storage.
        /// </summary>
        private bool hideHeader = false;
        private bool showBody = true;
        private bool showFooter = true;
        private bool showPrint = true;
        private bool showMove = true;
        private bool showHelp = true;
        private bool showHelpDoc = true;
        private bool showRequest = true;

        private bool isSystem = false;
        private bool isAdmin = false;
        private bool isActive = true;
        private bool hasCustomSettings = false;
        private bool isStandAloneView = false;
        private bool enableLocalization = true;

        private string defaultCulture = string.Empty;
        private string defaultViewPath = string.Empty;
        private string docPath = string.Empty;

        /// <summary>
        /// new Unit(int) gives pixel units, so a row whose Width and Height columns are null leaves
        /// the view at 800 by 600 pixels.
        /// </summary>
        private Unit width = new Unit(800);
        private Unit height = new Unit(600);

        private int version = 0;

        private bool enableLog = false;
        private bool enableValidation = false;

        private bool filterByApplication = false;
        private bool filterByContext = false;

        private bool showConfig = false;
        private string configPath = string.Empty;

        private string fullViewPath = string.Empty;

        /// <summary>
        /// Excluded from binary serialization, and from XML by XmlIgnore on the property, so a
        /// cached View does not carry its WorkArea; each cache-loading constructor assigns workArea
        /// itself before the cached fields are copied in.
        /// </summary>
        [NonSerialized]
        private WorkArea workArea = null;

        private CustomSettings customSettings = null;

        private List<Authorization> authorizations = null;

        /// <summary>
        /// Starts empty and is not filled by LoadData or copied by LoadFromSerialization.
        /// </summary>
        private Dictionary<string, string> viewData = new Dictionary<string, string>();

        private Guid guid = Guid.Empty;
        /// <summary>
        /// Stays -1 until LoadData reads WorkAreaViewID or Save stores the returned key;
        /// UpdateAuthorizations does nothing while it is -1.
        /// </summary>
        private int id = -1;

        /// <summary>
        /// Not loaded from the database and not copied from the cache; it keeps whatever a caller
        /// sets.
        /// </summary>
        private bool hasConfigPathChanged = false;

        [XmlIgnore]
        public WorkArea WorkArea
        {
            get { return workArea; }
            set { workArea = value; }
        }

        public CustomSettings CustomSettings
        {
            get { return customSettings; }
            set { customSettings = value; }
        }

        public List<Authorization> Authorizations
        {
            get { return authorizations; }
            set { authorizations = value; }
        }

        public Dictionary<string, string> ViewData
        {
            get { return viewData; }
            set { viewData = value; }
        }

        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int WorkAreaID
        {
            get { return workAreaID; }
            set { workAreaID = value; }
        }

        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string TitleLocalizationKey
        {
            get { return titleLocalizationKey; }
            set { titleLocalizationKey = value; }
        }

        public WorkAreaSection Section
        {
            get { return section; }
            set { section = value; }
        }

        public ViewTemplate ViewTemplate
        {
            get { return viewTemplate; }
            set { viewTemplate = value; }
        }

        public bool EnableLocalization
        {
            get { return enableLocalization; }
            set { enableLocalization = value; }
        }

        public string DefaultCulture
        {
            get { return defaultCulture; }
            set { defaultCulture = value; }
        }

        public Unit Width
        {
            get { return width; }
            set { width = value; }
        }

        public Unit Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        public bool EnableLog
        {
            get { return enableLog; }
            set { enableLog = value; }
        }

        public bool EnableValidation
        {
            get { return enableValidation; }
            set { enableValidation = value; }
        }

        public bool FilterByApplication
        {
            get { return filterByApplication; }
            set { filterByApplication = value; }
        }

        public bool FilterByContext
        {
            get { return filterByContext; }
            set { filterByContext = value; }
        }

        public bool ShowConfig
        {
            get { return showConfig; }
            set { showConfig = value; }
        }

        public string ConfigPath
        {
            get { return configPath; }
            set { configPath = value; }
        }

        public bool HasConfigPathChanged
        {
            get { return hasConfigPathChanged; }
            set { hasConfigPathChanged = value; }
        }

        public string FullViewPath
        {
            get { return fullViewPath; }
            set { fullViewPath = value; }
        }

        public string FullDefaultViewPath
        {
            get { return fullDefaultViewPath; }
            set { fullDefaultViewPath = value; }
        }

        public string ViewPath
        {
            get { return viewPath; }
            set { viewPath = value; }
        }

        public string DefaultViewPath
        {
            get { return defaultViewPath; }
            set { defaultViewPath = value; }
        }

        public int ViewID
        {
            get { return viewID; }
            set { viewID = value; }
        }

        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        public bool HideHeader
        {
            get { return hideHeader; }
            set { hideHeader = value; }
        }

        public bool ShowHeaderTitle
        {
            get { return showHeaderTitle; }
            set { showHeaderTitle = value; }
        }

        public bool ShowBody
        {
            get { return showBody; }
            set { showBody = value; }
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; }
        }

        public bool ShowPrint
        {
            get { return showPrint; }
            set { showPrint = value; }
        }

        public bool ShowMove
        {
            get { return showMove; }
            set { showMove = value; }
        }

        public bool ShowHelp
        {
            get { return showHelp; }
            set { showHelp = value; }
        }

        public bool ShowHelpDoc
        {
            get { return showHelpDoc; }
            set { showHelpDoc = value; }
        }

        public bool ShowRequest
        {
            get { return showRequest; }
            set { showRequest = value; }
        }

        public string DocID
        {
            get { return docID; }
            set { docID = value; }
        }

        public string DocPath
        {
            get { return docPath; }
            set { docPath = value; }
        }

        public bool HasCustomSettings
        {
            get { return hasCustomSettings; }
            set { hasCustomSettings = value; }
        }

        public bool IsSystem
        {
            get { return isSystem; }
            set { isSystem = value; }
        }

        public bool IsAdmin
        {
            get { return isAdmin; }
            set { isAdmin = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public bool IsStandAloneView
        {
            get { return isStandAloneView; }
            set { isStandAloneView = value; }
        }

        // this is needed when calling creating this outside of WorkArea class
        public View()
        {
            // Each constructor creates CustomSettings bound to this instance first, so
            // CustomSettings is non-null right after construction even when loading fails or
            // returns early.
            customSettings = new CustomSettings(this);
        }

        public View(WorkArea workArea)
        {
            this.workArea = workArea;
            customSettings = new CustomSettings(this);
        }

        public View(WorkArea workArea, SqlDataReader reader)
        {            
            // workArea has to be assigned before LoadData runs, because LoadData resolves full
            // paths through WorkArea.Module.Application.PackageManager.
            this.workArea = workArea;
            customSettings = new CustomSettings(this);
            // The reader must already be on a row: this constructor does not call Read, unlike
            // LoadFromDB, and it loads the full data including authorizations.
            LoadData(reader, false);
        }

        public View(WorkArea workArea, int id)
        {
            // Looks the view up by its WorkAreaViewID within the work area's application, either
            // straight from the database or through the file cache, depending on the app setting.
            this.workArea = workArea;
            customSettings = new CustomSettings(this);

            // With no work area there is no application, module or connection to load from, so the
            // object keeps its defaults, with ID -1.
            if (workArea == null)
                return;

            // bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace;
            // a missing key passes null and throws ArgumentNullException, and any other text
            // throws FormatException.
            if (!bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.View"]))
            {
                // The boolean result is not used here; when no row matches, the fields keep their
                // defaults.
                LoadFromDB(workArea, id, null);
            } 
            else 
            {
                // Built from the application ID and view ID, with -1 for the module and an empty
                // name; the name constructor uses the module ID and name instead, so the two
                // lookups start from different cache inputs.
                CachedView cachedView = new CachedView(workArea.Module.Application.ID, -1, id, string.Empty, "VI");
                // GetCache receives cachedView by ref and may replace it; when it returns false
                // the file is tried next, and the database only when no file exists.
                if (!cachedView.GetCache(ref cachedView))
                {
                    LogHelper.Debug("CachedViewDictionary.1 -> LOADING FROM FILE [" + cachedView.UniqueID  + "]" );

                    if (!cachedView.FileCacheExists())
                    {
                        // Only a successful database load is written to the file cache, so a
                        // missing view creates no file.
                        if (LoadFromDB(workArea, id, null))
                        {
                            // Data is this object itself, so the later LoadFromSerialization
                            // copies each field onto itself and leaves it unchanged.
                            cachedView.Data = this;
                            cachedView.Serialize();                            
                        }
                    }
                    else
                    {
                        // The deserialized CachedView replaces the local one, and its Data is the
                        // View whose fields are then copied into this instance.
                        cachedView = cachedView.Deserialize();
                    }
                }

                // Reached after all three branches: a cache hit, a file read or a database load.
                if (cachedView != null)
                {
                    LoadFromSerialization(cachedView);
                }
            }
        }

        public View(WorkArea workArea, string viewName)
        {
            this.workArea = workArea;
            customSettings = new CustomSettings(this);

            if (workArea == null)
                return;

            if (!bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.View"]))
            {
                LoadFromDB(workArea, -1, viewName);
            } 
            else
            {
                // Name lookups are scoped by module as well as application, matching LoadFromDB,
                // which also passes workArea.Module.ID to the name query.
                CachedView cachedView = new CachedView(workArea.Module.Application.ID, workArea.Module.ID, -1, viewName, "VN");
                // Same order as the ID constructor: cache first, then the file, then the database
                // followed by writing the file.
                if (!cachedView.GetCache(ref cachedView))
                {
                    LogHelper.Debug("CachedViewDictionary.2 -> LOADING FROM FILE [" + cachedView.UniqueID + "]");

                    if (!cachedView.FileCacheExists())
                    {
                        if (LoadFromDB(workArea, -1, viewName))
                        {
                            cachedView.Data = this;
                            cachedView.Serialize();
                        }
                    }
                    else
                    {
                        cachedView = cachedView.Deserialize();
                    }
                }

                if (cachedView != null)
                {
                    LoadFromSerialization(cachedView);
                }
            }
        }

        /// <summary>
        /// Copies the stored fields from cachedView.Data one property at a time. WorkArea,
        /// CustomSettings, ViewData, HideHeader, IsStandAloneView and HasConfigPathChanged are not
        /// copied and keep this instance's values. Authorizations is assigned by reference, so this
        /// view and the cached View share one list object.
        /// </summary>
        private void LoadFromSerialization(CachedView cachedView)
        {
            if (cachedView != null)
            {
                ID = cachedView.Data.ID;
                ViewID = cachedView.Data.ViewID;
                Order = cachedView.Data.Order;
                Section = cachedView.Data.Section;
                Name = cachedView.Data.Name;
                TitleLocalizationKey = cachedView.Data.TitleLocalizationKey;
                ViewPath = cachedView.Data.ViewPath;
                ViewTemplate = cachedView.Data.ViewTemplate;
                WorkAreaID = cachedView.Data.WorkAreaID;
                ShowHeader = cachedView.Data.ShowHeader;
                ShowHeaderTitle = cachedView.Data.ShowHeaderTitle;
                ShowBody = cachedView.Data.ShowBody;
                ShowFooter = cachedView.Data.ShowFooter;
                ShowPrint = cachedView.Data.ShowPrint;
                ShowMove = cachedView.Data.ShowMove;
                ShowHelp = cachedView.Data.ShowHelp;
                ShowHelpDoc = cachedView.Data.ShowHelpDoc;
                ShowRequest = cachedView.Data.ShowRequest;
                DocID = cachedView.Data.DocID;
                DocPath = cachedView.Data.DocPath;
                HasCustomSettings = cachedView.Data.HasCustomSettings;
                EnableLocalization = cachedView.Data.EnableLocalization;
                DefaultCulture = cachedView.Data.DefaultCulture;
                Width = cachedView.Data.Width;
                Height = cachedView.Data.Height;
                Version = cachedView.Data.Version;
                EnableLog = cachedView.Data.EnableLog;
                EnableValidation = cachedView.Data.EnableValidation;
                FilterByApplication = cachedView.Data.FilterByApplication;
                FilterByContext = cachedView.Data.FilterByContext;
                ShowConfig = cachedView.Data.ShowConfig;
                ConfigPath = cachedView.Data.ConfigPath;
                IsAdmin = cachedView.Data.IsAdmin;
                IsActive = cachedView.Data.IsActive;
                IsSystem = cachedView.Data.IsSystem;
                DefaultViewPath = cachedView.Data.DefaultViewPath;
                FullDefaultViewPath = cachedView.Data.FullDefaultViewPath;
                ViewName = cachedView.Data.ViewName;
                FullViewPath = cachedView.Data.FullViewPath;
                Authorizations = cachedView.Data.Authorizations;                
                Guid = cachedView.Data.Guid;
            }
            else
            {
                throw new ApplicationException("deserialization of view failed");
            }
        }

        /// <summary>
        /// An id other than -1 takes precedence and queries by application and ID, ignoring name;
        /// with id -1 a non-null, non-empty name queries by application, module and name. Returns
        /// true only when a row was read into this object, which the cache constructors use to
        /// decide whether to write the file. Example: (workArea, -1, null) runs no query and
        /// returns false.
        /// </summary>
        private bool LoadFromDB(WorkArea workArea, int id, string name)
        {
            bool result = false;
                        
            if (workArea != null)
            {
                SqlDataReader reader;

                if (id != -1)
                {
                    reader = SylaVan.Data.Framework.View.GetView(workArea.Module.Application.PackageManager.System.DBManager.SqlConnection, workArea.Module.Application.ID, id);
                    if (reader.HasRows)
                    {
                        // HasRows is true, so this Read lands on the first row; any further rows
                        // are ignored.
                        reader.Read();
                        LoadData(reader, false);
                        result = true; 
                    } 
                    // Closed whether or not a row was found.
                    reader.Close();                                          
                }
                else
                {
                    if (name !=null && name != string.Empty)
                    {
                        reader = SylaVan.Data.Framework.View.GetView(workArea.Module.Application.PackageManager.System.DBManager.SqlConnection, workArea.Module.Application.ID, workArea.Module.ID, name);                        
                        if (reader.HasRows)
                        {
                            reader.Read();
                            LoadData(reader, false);
                            result = true;                            
                        }
                        reader.Close();                        
                    }
                }        
            }

            return result;
        }

        /// <summary>
        /// Maps one row by column name. Columns cast directly (IDs, section, template and the Show,
        /// Enable, Filter and HasCustomSettings flags) must not be null, or the cast throws
        /// InvalidCastException; text, size and version columns are checked for DBNull and
        /// otherwise keep their current values. With loadOnlyRawData true only WorkAreaViewGuid is
        /// read after ConfigPath, so the row needs no role, path or authorization columns; with
        /// false those columns and a WorkArea with its module chain are required.
        /// </summary>
        internal void LoadData(SqlDataReader reader, bool loadOnlyRawData)
        {
            object val = null;

            ID = (int)reader["WorkAreaViewID"];
            ViewID = (int)reader["ViewID"];
            Order = (int)reader["ViewOrder"];
            // Unboxing to the enum needs the column's boxed type to match the enum's underlying
            // type; a number with no named enum member is still accepted as is.
            Section = (WorkAreaSection)reader["SectionID"];
            val = reader["Name"];
            if (val != null && val != DBNull.Value)
                Name = val.ToString();
            val = reader["TitleLocalizationKey"];
            if (val != null && val != DBNull.Value)
                TitleLocalizationKey = val.ToString();
            val = reader["ViewPath"];
            if (val != null && val != DBNull.Value)
                ViewPath = val.ToString();
            ViewTemplate = (ViewTemplate)reader["ViewTemplateID"];
            WorkAreaID = (int)reader["WorkAreaID"];
            ShowHeader = (bool)reader["ShowHeader"];
            ShowHeaderTitle = (bool)reader["ShowHeaderTitle"];
            ShowBody = (bool)reader["ShowBody"];
            ShowFooter = (bool)reader["ShowFooter"];
            ShowPrint = (bool)reader["ShowPrint"];
            ShowMove = (bool)reader["ShowMove"];
            ShowHelp = (bool)reader["ShowHelp"];
            ShowHelpDoc = (bool)reader["ShowHelpDoc"];
            ShowRequest = (bool)reader["ShowRequest"];
            val = reader["DocID"];
            if (val != null && val != DBNull.Value)
                DocID = val.ToString();
            val = reader["DocPath"];
            if (val != null && val != DBNull.Value)
                DocPath = val.ToString();
            HasCustomSettings = (bool)reader["HasCustomSettings"];
            EnableLocalization = (bool)reader["EnableLocalization"];
            val = reader["DefaultCulture"];
            if (val != null && val != DBNull.Value)
                DefaultCulture = val.ToString();
            val = reader["Width"];
            // Unit.Parse reads text such as "800" or "800px" as pixels and "50%" as a percentage;
            // Save later sends only the number, so "50%" is saved as 50.
            if (val != null && val != DBNull.Value)
                Width = Unit.Parse(val.ToString());
            val = reader["Height"];
            if (val != null && val != DBNull.Value)
                Height = Unit.Parse(val.ToString());
            // Parsed from its text form, so any integer column type works; non-numeric text throws
            // FormatException.
            val = reader["Version"];
            if (val != null && val != DBNull.Value)
                Version = int.Parse(val.ToString());
            EnableLog = (bool)reader["EnableLog"];
            EnableValidation = (bool)reader["EnableValidation"];
            FilterByApplication = (bool)reader["FilterByApplication"];
            FilterByContext = (bool)reader["FilterByContext"];
            ShowConfig = (bool)reader["ShowConfig"];
            val = reader["ConfigPath"];
            if (val != null && val != DBNull.Value)
                ConfigPath = val.ToString();

            if (!loadOnlyRawData)
            {
                IsAdmin = (bool)reader["IsAdmin"];
                IsActive = (bool)reader["IsActive"];
                IsSystem = (bool)reader["IsSystem"];
                // No DBNull check here: DBNull.ToString() returns an empty string, so a null
                // column yields "" and the default path resolution below is skipped.
                DefaultViewPath = reader["DefaultViewPath"].ToString();                
                val = reader["ViewName"];
                if (val != null && val != DBNull.Value)
                    ViewName = val.ToString();

                try
                {
                    string fullPath;

                    // A full path is set only for a non-empty web path and only when
                    // NormalizePathFromWebPath returns non-null; otherwise FullDefaultViewPath and
                    // FullViewPath keep their earlier values, which are empty on a new object.
                    if (DefaultViewPath != string.Empty)
                    {
                        fullPath = string.Empty;
                        if (WorkArea.Module.Application.PackageManager.NormalizePathFromWebPath(DefaultViewPath, ref fullPath) != null)
                        {
                            FullDefaultViewPath = fullPath;
                        }
                    }

                    if (ViewPath != string.Empty)
                    {
                        fullPath = string.Empty;
                        if (WorkArea.Module.Application.PackageManager.NormalizePathFromWebPath(ViewPath, ref fullPath) != null)
                        {
                            FullViewPath = fullPath;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while resolving paths, including a null WorkArea or module
                    // chain, is logged first and then rethrown as ApplicationException with the
                    // original exception as InnerException.
                    SylaVan.Helpers.LogHelper.SaveException("LoadData", ex);
                    throw new ApplicationException("LoadData", ex);
                }

                // Also read with ToString, so a null AuthorizedRoles column gives "" and an empty
                // authorization list.
                LoadAuthorizations(reader["AuthorizedRoles"].ToString());
            }
            else
            {
                // The raw path reads the row Guid instead; LoadFromSerialization copies Guid as
                // well.
                Guid = (Guid)reader["WorkAreaViewGuid"];
            }
        }

        /// <summary>
        /// Parses "roleID#type" entries separated by ';' into a new list that replaces any previous
        /// one. Example: "3#A;7#B;" splits into "3#A", "7#B" and a trailing "" that is skipped,
        /// giving two authorizations for roles 3 and 7 with types "A" and "B". An entry without '#'
        /// throws IndexOutOfRangeException, a non-numeric role ID throws FormatException, and text
        /// after a second '#' is ignored. Only each role's ID is set.
        /// </summary>
        private void LoadAuthorizations(string data)
        {
            string[] rolesConfig = data.Split(";".ToCharArray());
            authorizations = new List<Authorization>();
            foreach (string roleConfig in rolesConfig)                
            {
                if (roleConfig != string.Empty)
                {                    
                    string[] parsedRolesConfig = roleConfig.Split("#".ToCharArray());    
                    string roleID = parsedRolesConfig[0];
                    string authorizationType = parsedRolesConfig[1];
                    Role role=new Role();
                    role.ID = int.Parse(roleID);                    
                    Authorization authorization = new Authorization(role, authorizationType);
                    authorizations.Add(authorization);
                }
            }
        }

        /// <summary>
        /// Reads content rows for this view's ID within its application, filtered by culture,
        /// version and content type; the returned reader is not closed here.
        /// </summary>
        public SqlDataReader GetData(string culture, int version, int contentType)
        {
            return SylaVan.Data.Framework.View.GetViewData(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection, workArea.Module.Application.ID, ID, culture, version, contentType);            
        }

        /// <summary>
        /// Targets the view given by viewID rather than this one, passing -1 in place of the
        /// application ID.
        /// </summary>
        public SqlDataReader GetData(string culture, int version, int contentType, int viewID)
        {
            return SylaVan.Data.Framework.View.GetViewData(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection, -1, viewID, culture, version, contentType);
        }

        /// <summary>
        /// Writes contentData for this view's ID under the given culture, version and content type.
        /// </summary>
        public void UpdateData(string culture, int version, int contentType, string contentData)
        {
            SylaVan.Data.Framework.View.UpdatetViewData(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection, workArea.Module.Application.ID, ID, culture, version, contentType, contentData);
        }        

        /// <summary>
        /// Saves the given values rather than the object's fields, yet still takes Section, ViewID
        /// and ID from this object. The fields are not changed and, unlike Save, the returned ID is
        /// not stored in ID. Width and height arrive as plain integers.
        /// </summary>
        public int Update(int workAreaID, 
                          int viewTemplateID, 
                          int viewOrder, 
                          string name, 
                          string titleLocalizationKey,
                          bool showHeader, 
                          bool showHeaderTitle, 
                          bool showBody, 
                          bool showFooter, 
                          bool showPrint, 
                          bool showMove, 
                          bool showHelp, 
                          bool showHelpDoc,
                          bool showRequest, 
                          string docID,
                          string docPath,
                          bool hasCustomSettings, 
                          bool enableLocalization, 
                          string defaultCulture,
                          int width,
                          int height,
                          int version,
                          bool enableLog,
                          bool enableValidation,
                          bool filterByApplication,
                          bool filterByContext,
                          bool showConfig,
                          string configPath,
                          string viewPath)
        {
            int newID = SylaVan.Data.Framework.View.Save(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                                         workAreaID, 
                                                         (int)Section, 
                                                         ViewID,
                                                         ID,   
                                                         viewTemplateID, 
                                                         viewOrder, 
                                                         name, 
                                                         titleLocalizationKey,
                                                         showHeader, 
                                                         showHeaderTitle, 
                                                         showBody, 
                                                         showFooter, 
                                                         showPrint, 
                                                         showMove, 
                                                         showHelp, 
                                                         showHelpDoc, 
                                                         showRequest, 
                                                         docID, 
                                                         docPath,
                                                         hasCustomSettings, 
                                                         enableLocalization, 
                                                         defaultCulture, 
                                                         width, 
                                                         height,
                                                         version,
                                                         enableLog,
                                                         enableValidation,
                                                         filterByApplication,
                                                         filterByContext,
                                                         showConfig,
                                                         configPath,
                                                         viewPath);

            // Uses the current ID and Authorizations list, so with ID still -1 no authorization
            // rows are written.
            UpdateAuthorizations();

            return newID;
        }

        /// <summary>
        /// Persists every stored field and sends Width and Height as integers: Convert.ToInt32
        /// rounds half to even, so a Value of 800.5 becomes 800 and 801.5 becomes 802, and the unit
        /// type is dropped.
        /// </summary>
        public int Save()
        {
            int newID = SylaVan.Data.Framework.View.Save(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection,                                                         
                                                         workAreaID, 
                                                         (int)Section,
                                                         ViewID, 
                                                         ID,
                                                         (int)ViewTemplate, 
                                                         Order, 
                                                         Name, 
                                                         TitleLocalizationKey,
                                                         ShowHeader, 
                                                         ShowHeaderTitle, 
                                                         ShowBody, 
                                                         ShowFooter, 
                                                         ShowPrint, 
                                                         ShowMove, 
                                                         ShowHelp, 
                                                         ShowHelpDoc, 
                                                         ShowRequest, 
                                                         DocID, 
                                                         DocPath,
                                                         HasCustomSettings, 
                                                         EnableLocalization, 
                                                         DefaultCulture, 
                                                         Convert.ToInt32(Width.Value), 
                                                         Convert.ToInt32(Height.Value),
                                                         Version,
                                                         EnableLog,
                                                         EnableValidation,
                                                         FilterByApplication,
                                                         FilterByContext,
                                                         ShowConfig,
                                                         ConfigPath,
                                                         ViewPath);            

            // Must come before UpdateAuthorizations, which writes its rows under ID.
            ID = newID;
            UpdateAuthorizations();

            return newID;
        }

        /// <summary>
        /// Deletes the stored authorization of each role in the list, then inserts one for each
        /// entry with a non-empty type. Example: role 3 with type "A" and role 7 with type ""
        /// causes deletes for both and an insert only for role 3, so an empty type removes a role's
        /// access. Roles not in the list are not passed to the delete call. Authorizations must be
        /// non-null whenever ID is above -1.
        /// </summary>
        private void UpdateAuthorizations()
        {
            if (ID > -1)
            {
                // Reset all authorizations for this view
                Authorization authorization;                
                foreach (Authorization a in Authorizations)
                {
                    authorization = (Authorization)a;
                    SylaVan.Data.Framework.View.DeleteAuthorizations(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                                                     ID,
                                                                     authorization.Role.ID);
                }

                // Insert chosen authorizations
                foreach (Authorization a in Authorizations)
                {
                    authorization = (Authorization)a;
                    if (authorization.AuthorizationType != string.Empty)
                    {
                        SylaVan.Data.Framework.View.UpdateAuthorization(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                                                        ID,
                                                                        authorization.Role.ID, 
                                                                        authorization.AuthorizationType);
                    }
                }
            }
        }

        /// <summary>
        /// Static, so it works from a bare work-area view ID without a View object. It runs
        /// spSys_UpdateWorkAreaViewSettings with that ID, a setting name sized at 100 characters
        /// and a value sized at 1000.
        /// </summary>
        public static void UpdateViewSetting(Application application,
                                             SqlConnection connection,
                                             int workAreaViewID,
                                             string key,                                             
                                             string value)
        {
            SqlCommand cmd = new SqlCommand("spSys_UpdateWorkAreaViewSettings", connection);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter paramID = new SqlParameter("@WorkAreaViewID", SqlDbType.Int, 4);
            paramID.Value = workAreaViewID;
            cmd.Parameters.Add(paramID);

            SqlParameter paramKey = new SqlParameter("@SettingName", SqlDbType.NVarChar, 100);
            paramKey.Value = key;
            cmd.Parameters.Add(paramKey);

            SqlParameter paramValue = new SqlParameter("@SettingValue", SqlDbType.NVarChar, 1000);
            paramValue.Value = value;
            cmd.Parameters.Add(paramValue);

            // The connection is opened and closed here, so it must be passed in closed; Open on an
            // already open connection throws InvalidOperationException.
            connection.Open();
            SqlHelper.ExecuteNonQuery(cmd);
            connection.Close();
        }

        /// <summary>
        /// Writes the new section and order for this ID to the database only; the in-memory Section
        /// and Order keep their old values, so sorting with CompareTo uses the old order until they
        /// are set or reloaded.
        /// </summary>
        public void UpdateSection(WorkAreaSection section, int order)
        {            
            SylaVan.Data.Framework.View.UpdateSection(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection, ID, (int)section, order);
        }

        public void Delete()
        {            
            // Removes by ID only; the object keeps all its values, including ID.
            SylaVan.Data.Framework.View.DeleteView(WorkArea.Module.Application.PackageManager.System.DBManager.SqlConnection, ID);
        }

        // comparator logic for View class
        public int CompareTo(object value)
        {
            // Sorts ascending by Order alone: Order 2 against 5 gives -1, 5 against 2 gives 1, and
            // equal orders give 0 whatever the other fields. Any view compares greater than null,
            // and an argument that is not a View throws InvalidCastException.
            if (value == null)
                return 1;

            int valueOrder = ((View)value).Order;
            if (Order == valueOrder)
                return 0;
            if (Order < valueOrder)
                return -1;

            else if (Order > valueOrder)
                return 1;

            else
                return 0;
        }

        public object CacheGet(string key)
        {
            // Appends the scope to the caller's key: "grid" for application 1, work area 4 and
            // view 12 becomes "grid$AP.1$WA.4$VW.12". CacheAdd builds the same string, so an entry
            // it adds is found here under the same key for the same view.
            System.Text.StringBuilder cacheKey = new System.Text.StringBuilder(key);
            cacheKey.Append("$AP.");
            cacheKey.Append(WorkArea.Module.Application.ID);
            cacheKey.Append("$WA.");
            cacheKey.Append(WorkArea.ID);
            cacheKey.Append("$VW.");
            cacheKey.Append(ID);

            return CacheManager.WorkAreaViewGet(WorkArea.Module.Application.ID, WorkArea.ID, ID, cacheKey.ToString());
        }

        public void CacheAdd(string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            // Requires WorkArea and its module and application; the dependency time span and
            // watched file names are passed to CacheManager unchanged.
            System.Text.StringBuilder cacheKey = new System.Text.StringBuilder(key);
            cacheKey.Append("$AP.");
            cacheKey.Append(WorkArea.Module.Application.ID);
            cacheKey.Append("$WA.");
            cacheKey.Append(WorkArea.ID);
            cacheKey.Append("$VW.");
            cacheKey.Append(ID);

            CacheManager.WorkAreaViewAdd(WorkArea.Module.Application.ID, WorkArea.ID, ID, cacheKey.ToString(), keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }
    }
}
