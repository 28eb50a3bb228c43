/*
 * Loads an application's modules and work areas from SQL Server readers, keeps them in memory, and
 * builds page URLs for them. LoadModules must fill the module dictionary before any lookup, and
 * LoadModuleRootAreas then attaches each module's root work areas. GetModule resolves a module ID
 * from that dictionary first, then the application cache, then the database or a file cache, and
 * puts whatever it finds back into the dictionary. BaseWorkAreas and the other lists are built
 * once on first access, from the database or from a file cache chosen by an appSettings flag.
 * BuildUrl turns application, culture, work area and module values into either a query-string URL
 * or a path made of splitter-delimited segments.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;
using System.IO;
using Microsoft.SqlServer.Server;
using System.Text;
using SylaVan.Data.Framework;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages;
using SylaVan.Core.Configuration;
using SylaVan.Core.Web;
using SylaVan.Core.Applications;
using Culture = SylaVan.Core.Applications.Culture;
namespace SylaVan.Core.Packages.Modules
{
    /// <summary>
    /// Only the modules dictionary is kept by binary serialization; every other instance field is
    /// marked NonSerialized and is null after deserialization, so Application has to be set again
    /// before any member that reaches the database or cache is used.
    /// </summary>
    [Serializable()]
    public sealed class ModuleManager
    {
        #region Constants
        /// <summary>
        /// ID that SysModule passes to GetModule.
        /// </summary>
        public const int SysModuleID = 0;
        #endregion
        #region attributes
        /// <summary>
        /// Keyed by module ID. It stays null until LoadModules or the Modules setter runs, and
        /// GetModule, GetModuleHelper and Roots dereference it, so that must happen first.
        /// </summary>
        Dictionary<int, Module> modules = null;

        /// <summary>
        /// Gives access to the database connection, the application cache, the package list and the
        /// application ID used in queries.
        /// </summary>
        [NonSerialized()]
        SylaVan.Core.Applications.Application application = null;
        /// <summary>
        /// Lazily filled caches; each getter builds its value once and keeps it until the object is
        /// recreated.
        /// </summary>
        [NonSerialized()]
        Module sysModule = null;
        [NonSerialized()]
        List<Module> availableModules = null;

        [NonSerialized()]
        SylaVan.Core.Configuration.WorkAreas workAreaSettings = null;
        [NonSerialized()]
        List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> roots = null;
        [NonSerialized()]
        List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> baseWorkAreas = null;
        [NonSerialized()]
        private static object objSerializerBaseWorkAreasLock = new object();
        #endregion
        #region properties
        /// <summary>
        /// The setter swaps in a whole dictionary without clearing sysModule, roots or the other
        /// cached lists built from the previous one.
        /// </summary>
        public Dictionary<int, Module> Modules
        {
            get { return modules; }
            set { modules = value; }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public SylaVan.Core.Applications.Application Application
        {
            get { return application; }
            set { application = value; }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public Module SysModule
        {
            get
            {
                // A null result is not remembered, so a missing system module is looked up again
                // on every access.
                if (sysModule == null)
                {
                    sysModule = GetModule(SysModuleID);
                }
                return sysModule;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public List<Module> AvailableModules
        {
            get
            {
                // Builds fresh Module objects from every row the data layer returns; they are not
                // added to the Modules dictionary, so they are separate instances from those
                // GetModule hands out. A null reader leaves an empty list that is still cached.
                if (availableModules == null)
                {
                    availableModules = new List<Module>();
                    SqlDataReader data = global::SylaVan.Data.Framework.Module.GetModules(this.Application.PackageManager.System.DBManager.SqlConnection);
                    if (data != null)
                    {
                        while (data.Read())
                        {
                            Module mod = new Module(Application, this);
                            mod.LoadData(data);
                            availableModules.Add(mod);
                        }
                        data.Close();
                    }
                }
                return availableModules;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public global::SylaVan.Core.Configuration.WorkAreas WorkAreaSettings
        {
            get
            {
                if (workAreaSettings == null)
                {
                    workAreaSettings = global::SylaVan.Core.Configuration.WorkAreas.Settings;
                }
                return workAreaSettings;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> Roots
        {
            get
            {
                // Flattens each module's Roots in dictionary enumeration order. Built only once,
                // so modules that GetModule adds to the dictionary later do not appear here.
                if (roots == null)
                {
                    roots = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
                    foreach (Module m in Modules.Values)
                    {
                        foreach (SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa in m.Roots)
                        {
                            roots.Add(wa);
                        }
                    }
                }
                return roots;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> BaseWorkAreas
        {
            get
            {
                // Boolean.Parse accepts only "true" or "false" in any case; a missing appSettings
                // key passes null and throws ArgumentNullException, and any other text throws
                // FormatException.
                if (baseWorkAreas == null)
                {
                        if (!Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.BaseWorkAreas"]))
                        {
                            LoadBaseWorkAreasFromDB();
                        }
                        else
                        {
                            // All work areas share one cache entry described by these fixed
                            // constructor arguments.
                            CachedWorkAreas cwd = new CachedWorkAreas(0, 0, 0, string.Empty, false, false, "AW");
                            // When GetCache returns false, the file cache is either created from a
                            // database load or read back; a true result uses the object GetCache
                            // filled through the ref argument.
                            if (!cwd.GetCache(ref cwd))
                            {
                                if (!cwd.FileCacheExists())
                                {
                                    LoadBaseWorkAreasFromDB(cwd);
                                    cwd.Serialize();
                                }
                                else
                                {
                                    cwd = cwd.Deserialize();
                                }
                            }
                            // Each work area and its template are pointed at the Module that
                            // GetModule returns for this manager, whichever of the three sources
                            // supplied the list. A work area whose module ID cannot be resolved
                            // aborts the whole load.
                            if (cwd !=null && cwd.Data != null)
                            {
                                this.baseWorkAreas = cwd.Data;
                                Module mod;
                                foreach (SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa in this.baseWorkAreas)
                                {
                                    mod = GetModule(wa.ModuleID);
                                    if (mod != null)
                                    {
                                        wa.Module = mod;
                                        wa.Template.Module = mod;
                                    }
                                    else
                                    {
                                        throw new ApplicationException("Cannot associate module " + wa.ModuleID + " to base workarea loaded from cache.");
                                    }
                                }
                                SylaVan.Helpers.LogHelper.LogFileCacheEvent("BaseWorkAreas.Deserialize OK:" + cwd.UniqueFilePath);
                            }
                            else
                            {
                                SylaVan.Helpers.LogHelper.LogFileCacheEvent("BaseWorkAreas.Deserialize ERROR");
                            }
                        }
                    
                }
                return baseWorkAreas;

            }
            set
            {
                baseWorkAreas = value;
            }
        }
        /// <summary>
        /// Loads every work area the data layer returns for a null extension ID into cwd.Data
        /// instead of the field. A row whose module cannot be resolved closes the reader and
        /// throws, so no partial list reaches the file cache through cwd.Serialize.
        /// </summary>
        private void LoadBaseWorkAreasFromDB(CachedWorkAreas cwd)
        {
            int? extensionApplicationID = null;
            cwd.Data = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetAllWorkAreas(
                                         this.Application.PackageManager.System.DBManager.SqlConnection,
                                         extensionApplicationID);
            while (data.Read())
            {
                int moduleID = (int)data["ModuleID"];
                Module mod = GetModule(moduleID);
                if (mod != null)
                {
                    SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod);
                    wa.LoadData(data, false, false, false, false);
                    cwd.Data.Add(wa);
                }
                else
                {
                    data.Close();
                    throw new ApplicationException("Cannot associate module " + moduleID + " to base workarea in first cache load.");
                }
            }
            data.Close();
        }
        /// <summary>
        /// Same query as the overload above, but it fills baseWorkAreas directly and is used when
        /// the file cache flag is off.
        /// </summary>
        private void LoadBaseWorkAreasFromDB()
        {
            int? extensionApplicationID = null;
            baseWorkAreas = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetAllWorkAreas(
                                         this.Application.PackageManager.System.DBManager.SqlConnection,
                                         extensionApplicationID);
            while (data.Read())
            {
                int moduleID = (int)data["ModuleID"];
                Module mod = GetModule(moduleID);
                if (mod != null)
                {
                    SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod);
                    wa.LoadData(data, false, false, false, false);
                    baseWorkAreas.Add(wa);
                }
                else
                {
                    data.Close();
                    throw new ApplicationException("Cannot associate module " + moduleID + " to base workarea.");
                }
            }
            data.Close();
        }

        /// <summary>
        /// Unlike the base loaders, rows whose module cannot be resolved are skipped instead of
        /// throwing. Each call queries the database again and returns a new list; nothing is
        /// cached.
        /// </summary>
        public List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> GetExtensionWorkareas(int? extensionApplicationID)
        {
            List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> workAreas = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetAllWorkAreas(
                                         this.Application.PackageManager.System.DBManager.SqlConnection,
                                         extensionApplicationID);
            while (data.Read())
            {
                int moduleID = (int)data["ModuleID"];
                Module mod = GetModule(moduleID);
                if (mod != null)
                {
                    SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod);
                    wa.LoadData(data, false, false, false, false); 
                    workAreas.Add(wa);
                }
            }
            data.Close();
            return workAreas;
        }
        #endregion
        #region constructor
        /// <summary>
        /// Parameterless constructor leaves application null; the Application property must be set
        /// before use.
        /// </summary>
        public ModuleManager()
        {
        }
        internal ModuleManager(SylaVan.Core.Applications.Application application)
        {
            this.application = application;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Lookup order is the modules dictionary, then a fixed null for ID -1, then the
        /// application cache, then the database or file cache. For moduleID 12 that misses the
        /// dictionary, the cache key is "$MD.12".
        /// </summary>
        public Module GetModule(int moduleID)
        {
            Module module;
            if (modules.TryGetValue(moduleID, out module))
            {
                #region this is default system modules.
                return module;

                #endregion;
            }
            else if (moduleID == -1)
                return null;
            else
            {
               string moduleCacheKey = "$MD." + moduleID;
                module = (Module)Application.CacheGet(moduleCacheKey);
                if (module != null)
                {
                    // A cache hit is copied into the dictionary so later calls stop at the first
                    // step.
                    if (!Modules.ContainsKey(module.ID))
                    {
                        Modules.Add(module.ID, module);
                    }
                    return module;
                }
                else
                {
                    #region module is not found in global scope. Extensions should be loaded
                    // Same Boolean.Parse rule as in BaseWorkAreas: the key must be present and
                    // hold "true" or "false".
                    if (!Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Module"]))
                    {
                        module = GetModuleHelper(moduleID);
                    }
                    else
                    {
                        CachedModule cm = new CachedModule(moduleID, "MD");
                        if (!cm.GetCache(ref cm))
                        {
                            if (!cm.FileCacheExists())
                            {
                                // Only a module that exists in the database is written to the file
                                // cache; a null result leaves no file and is retried from the
                                // database next time.
                                module = GetModuleHelper(moduleID);
                                if (module != null)
                                {
                                    cm.Data = module;
                                    cm.Serialize();
                                }
                            }
                            else
                            {
                                cm = cm.Deserialize();
                            }
                        }
                        // When Deserialize returns null, the read is logged as an error and
                        // no module is returned.
                        if (cm != null && cm.Data != null)
                        {
                            // A module from the file cache is relinked to this application and
                            // manager, and its Package is looked up again by PackageID from the
                            // package manager's current list.
                            module = cm.Data;
                            if (module != null)
                            {
                                module.Application = this.Application;
                                module.ModuleManager = this;
                                if (this.Application != null && this.Application.PackageManager.Packages != null)
                                {
                                    Package p = null;
                                    this.Application.PackageManager.Packages.TryGetValue(module.PackageID,out p);
                                    module.Package = p;
                                }
                            }
                            SylaVan.Helpers.LogHelper.LogFileCacheEvent("GetModule.Deserialize OK:" + cm.UniqueFilePath);
                        }
                        else
                        {
                            SylaVan.Helpers.LogHelper.LogFileCacheEvent("GetModule.Deserialize ERROR");
                        }
                    }
                }
                // Reached after a database or file-cache load. The ContainsKey check matters
                // because GetModuleHelper may already have added the module, and Dictionary.Add
                // throws on a duplicate key. 3600 is the expiry argument passed to CacheAdd.
                if (module != null)
                {
                    //add the data to global cache
                    if (!Modules.ContainsKey(module.ID))
                    {
                        Modules.Add(module.ID, module);
                    }

                    Application.CacheAdd(moduleCacheKey, module, 3600, null);
                }
                return module;
                #endregion
            }
        }
        /// <summary>
        /// Reads only the first row of the result. A null or empty reader returns null and adds
        /// nothing; a found module is also added to Modules.
        /// </summary>
        private Module GetModuleHelper(int moduleID)
        {
            Module module = null;
            SqlDataReader data = global::SylaVan.Data.Framework.Module.GetModule(
                                     this.Application.PackageManager.System.DBManager.SqlConnection,
                                     moduleID);
            if (data != null)
            {
                if (data.HasRows)
                {
                    data.Read();
                    module = new Module(Application, this);
                    module.LoadData(data);
                    if (!Modules.ContainsKey(module.ID))
                    {
                        Modules.Add(module.ID, module);
                    }
                }
                data.Close();

            }
            return module;
        }

        /// <summary>
        /// Returns the work areas of this application, filtered by onlyPublic in the data layer.
        /// Rows whose module cannot be resolved are dropped.
        /// </summary>
        public List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> GetApplicationWorkAreas(bool onlyPublic)
        {
            List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> workAreas = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetApplicationWorkAreas(
                                     this.Application.PackageManager.System.DBManager.SqlConnection,
                                     Application.ID,
                                     onlyPublic);
            while (data.Read())
            {
                int moduleID = (int)data["ModuleID"];
                Module mod = GetModule(moduleID);
                if (mod != null)
                {
                    SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod);
                    wa.LoadData(data, false, false, false, false);
                    workAreas.Add(wa);
                }
            }
            data.Close();
            return workAreas;
        }
        /// <summary>
        /// Walks the work-area tree depth-first, appending matches to the caller's list in
        /// pre-order and writing each one's Description. It returns true when at least one child of
        /// workAreaID matched. A parent's Description is set only after its children are added, so
        /// the list holds parents before their children.
        /// </summary>
        public bool GetFlatWorkAreaDescriptions(int extensionApplicationID, int workAreaID,int level,string levelDesc, List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> workAreas)
        {
            bool found = false;
            List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> data = null;
            SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = null;
            // -1 selects the cached base work areas. Descriptions are written onto those shared
            // objects, so every other user of BaseWorkAreas sees them.
            if (extensionApplicationID == -1)
            {
                data = BaseWorkAreas;
                #region standard base workareas loop.
                foreach (SylaVan.Core.Packages.Modules.WorkAreas.WorkArea item in data)
                {
                    wa = item;
                    if (wa.ExtensionApplicationID == -1 && wa.ParentID == workAreaID)
                    {
                        found = true;
                        workAreas.Add(wa);
                        // Example: a top call with levelDesc "" finds "Sales" (order 2), whose
                        // child "Orders" (order 1) has no children. Orders gets "......Orders (1)"
                        // from levelDesc "..." plus "...", and Sales, having children, gets
                        // "<Sales> (2)".
                        if (GetFlatWorkAreaDescriptions(extensionApplicationID, wa.ID, level + 1, levelDesc + "...", workAreas))
                        {
                            wa.Description = levelDesc.ToString() + "<" + wa.Name + "> (" + wa.Order + ")";
                        }
                        else
                        {
                            wa.Description = levelDesc.ToString() + "..." + wa.Name + " (" + wa.Order + ")";
                        }
                    }
                }
                #endregion
            }
            else
            {
                // Every recursive call in this branch runs the extension query again.
                data = GetExtensionWorkareas(extensionApplicationID);
                #region base workareas loop for extensions.
                foreach (SylaVan.Core.Packages.Modules.WorkAreas.WorkArea item in data)
                {
                    wa = item;
                    // A workAreaID of -1 matches every extension work area whatever its parent.
                    if (wa.ExtensionApplicationID != -1 && (wa.ParentID == workAreaID || workAreaID == -1))
                    {
                        found = true;
                        workAreas.Add(wa);
                        if (GetFlatWorkAreaDescriptions(extensionApplicationID, wa.ID, level + 1, levelDesc + "...", workAreas))
                        {
                            wa.Description = levelDesc.ToString() + "<" + wa.Name  + "> (" + wa.Order + ")";
                        }
                        else
                        {
                            wa.Description = levelDesc.ToString() + "..." + wa.Name + " (" + wa.Order + ")";
                        }
                    }
                }
 	            #endregion
            }

             return found;
        }
        /// <summary>
        /// Builds lightweight work areas with no module straight from the reader columns. A
        /// database null parent becomes -1, and the three optional text columns are left unset when
        /// null.
        /// </summary>
        public List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> GetAccountWorkAreas(int accountID, int applicationID,int parentWorkAreaID)
        {
            List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea> workAreas = new List<SylaVan.Core.Packages.Modules.WorkAreas.WorkArea>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetAccountWorkAreas(accountID, applicationID, parentWorkAreaID, this.Application.PackageManager.System.DBManager.SqlConnection);
            while (data.Read())
            {
                SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(null);
                wa.ID = (int)data["WorkAreaID"];
                wa.Name = data["Name"].ToString();
                wa.TempApplicationID= (int)data["ApplicationID"];
                if (data["ParentWorkAreaID"] == DBNull.Value)
                {
                    wa.ParentID = -1;
                }
                else
                {
                    wa.ParentID = (int)data["ParentWorkAreaID"];
                }
                wa.Order = (int)data["WorkAreaOrder"];
                object workAreaOption = data["TitleLocalizationKey"];
                if (workAreaOption != null && workAreaOption != DBNull.Value)
                {
                    wa.TitleLocalizationKey = workAreaOption.ToString();
                }
                workAreaOption = data["MenuLocalizationKey"];
                if (workAreaOption != null && workAreaOption!= DBNull.Value)
                {
                    wa.MenuLocalizationKey = workAreaOption.ToString();
                }
                workAreaOption = data["MenuImagePath"];
                if (workAreaOption != null && workAreaOption != DBNull.Value)
                {
                    wa.MenuImagePath = workAreaOption.ToString();
                }
                workAreas.Add(wa);
            }
            data.Close();
            return workAreas;
        }
        /// <summary>
        /// Builds views with no owning object, setting only ID, name and, when not null, the title
        /// localization key.
        /// </summary>
        public List<SylaVan.Core.Packages.Modules.Views.View> GetAccountWorkAreaViews(int accountID, int applicationID, int workAreaID)
        {
            List<SylaVan.Core.Packages.Modules.Views.View> workAreaViews = new List<SylaVan.Core.Packages.Modules.Views.View>();
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetAccountWorkAreaViews(accountID, applicationID, workAreaID, this.Application.PackageManager.System.DBManager.SqlConnection);
            while(data.Read())
            {
                SylaVan.Core.Packages.Modules.Views.View wav = new SylaVan.Core.Packages.Modules.Views.View(null);
                wav.ID = (int) data["WorkAreaViewID"];
                wav.Name = data["Name"].ToString();

                object viewOption = data["TitleLocalizationKey"];
                if (viewOption != null && viewOption != DBNull.Value)
                {
                    wav.TitleLocalizationKey = viewOption.ToString();
                }
                workAreaViews.Add(wav);
            }
            data.Close();
            return workAreaViews;
        }
        /// <summary>
        /// Returns the reader still open; the caller has to read and close it.
        /// </summary>
        public SqlDataReader GetWorkAreaTypes()
        {
             return SylaVan.Data.Framework.Module.GetWorkAreaTypes(this.Application.PackageManager.System.DBManager.SqlConnection);
 
        }
        #endregion
        #region internal methods
        /// <summary>
        /// Replaces any existing dictionary. A duplicate module ID in the reader makes
        /// Dictionary.Add throw ArgumentException. The reader is not closed here.
        /// </summary>
        internal void LoadModules(SqlDataReader moduleData)
        {
            modules = new Dictionary<int, Module>();
            while (moduleData.Read())
            {
                Module module = new Module(Application,this);
                module.LoadData(moduleData);
                modules.Add(module.ID, module);
            }
        }

        /// <summary>
        /// Must run after LoadModules. If the current result set is empty it moves to the next one;
        /// a row whose module is not in the dictionary, or whose loaded ModuleID differs from it,
        /// throws.
        /// </summary>
        internal void LoadModuleRootAreas(SqlDataReader data)
        {
            if (!data.HasRows)
            {
                data.NextResult();
            }
            while (data.Read())
            {
                int moduleID = (int)data["ModuleID"];
                Module mod = null;
                if (this.Modules.TryGetValue(moduleID, out mod))
                {
                    SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod);
                    wa.LoadData(data, true, false, false, false);
                    if (mod.ID != wa.ModuleID)
                    {
                        throw new ApplicationException("invalid application root workarea. Cannot find match module.");
                    }
                    mod.Roots.Add(wa);
                }
                else
                {
                    throw new ApplicationException("invalid root workarea. cannot match module");
                }
            }
        }

        /// <summary>
        /// Linear scan; the first access also triggers the lazy BaseWorkAreas load.
        /// </summary>
        public SylaVan.Core.Packages.Modules.WorkAreas.WorkArea GetBaseWorkAreaByID(int workAreaID)
        {
            foreach (SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa in BaseWorkAreas)
            {
                if (wa.ID == workAreaID)
                {
                    return wa;
                }
            }
            return null;
        }

        /// <summary>
        /// The first result set may be empty, in which case the reader moves to the following one
        /// before reading. A null ModuleID becomes -1, which misses the dictionary and makes
        /// GetModule return null, so the method returns null.
        /// </summary>
        public SylaVan.Core.Packages.Modules.WorkAreas.WorkArea GetWorkArea(int workAreaID)
        {
            SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa = null;
            SqlDataReader data = global::SylaVan.Data.Framework.WorkArea.GetWorkArea(this.Application.PackageManager.System.DBManager.SqlConnection, Application.ID, workAreaID);
            if (!data.HasRows)
            {
                data.NextResult(); //follow template record
            }

            data.Read();
            if (data.HasRows)
            {
                int moduleID = -1;
                object moduleOption = data["ModuleID"];
                if (moduleOption != null && moduleOption != DBNull.Value)
                {
                    moduleID = (int)moduleOption;
                }
                Module mod = null;
                if (this.Modules.TryGetValue(moduleID, out mod))
                {
                    wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod, data);
                }
                else
                {
                    //Workarea info requested for extensions...
                    mod = GetModule(moduleID);
                    if (mod != null)
                    {
                        wa = new SylaVan.Core.Packages.Modules.WorkAreas.WorkArea(mod, data);
                    }
                }
            }
            data.Close();
            return wa;
        }
        /// <summary>
        /// Returns fixed HTML for a form that posts to the default page in a new window, with one
        /// empty hidden field.
        /// </summary>
        public string GetCaseForm()
        {
            StringBuilder sbRetval = new StringBuilder();
            string targetPage = SylaVan.Core.Web.Global.DefaultPageName;
            sbRetval.Append("<form name=\"caseForm\" action=\"" + targetPage + "\" method=\"POST\" target=\"_blank\">");
            sbRetval.Append("<input type=\"hidden\" name=\"$$_CASES_FORM1_FORM1_BODY\" value=\"\">");
            sbRetval.Append("</form>");
            return sbRetval.ToString();

        }
        /// <summary>
        /// Uses this application's ID, no module or work area name, and includes both the culture
        /// and work area ID.
        /// </summary>
        public string BuildUrl(string targetPage, int workAreaID, int workAreaViewID,System.Globalization.CultureInfo activeUICulture, string customAttributes)
        {
            return BuildUrl(this.Application.ID, targetPage, workAreaID,string.Empty,string.Empty,workAreaViewID, activeUICulture, customAttributes, true, true);
            
        }
        /// <summary>
        /// Builds a URL by module and work area name for the default page; no work area ID or view
        /// is included.
        /// </summary>
        public string BuildUrl(System.Globalization.CultureInfo culture, string moduleName,string workAreaName, string customAttributes)
        {
            return BuildUrl(this.Application.ID, string.Empty, -1,moduleName, workAreaName, -1, culture, customAttributes, true, false);

        }
        /// <summary>
        /// A null culture is replaced by the current culture inside the static overload.
        /// </summary>
        public string BuildUrl(string moduleName, string workAreaName, string customAttributes, bool useCulture, bool useWorkAreaID)
        {
            return BuildUrl(this.Application.ID, string.Empty, -1, moduleName, workAreaName, -1, null, customAttributes,useCulture,useWorkAreaID);

        }

        /// <summary>
        /// Produces one of three shapes: the bare page for targets that do not end in ".aspx", a
        /// query-string URL for targets with a slash after the first character, or a path of
        /// HttpHandlerBaseSplitter-delimited segments ending in the page name.
        /// </summary>
        public static string BuildUrl(int applicationID,string targetPage, int workAreaID, string moduleName,string workAreaName, int workAreaViewID, System.Globalization.CultureInfo activeUICulture, string customAttributes,bool useCulture,bool useWorkAreaID)
        {
            StringBuilder sbRetval = new StringBuilder();
            // Tested on the target as passed, before the empty and "~/" cases below, so an empty
            // or "~/" target also gets the RawWebPath prefix.
            if (!targetPage.StartsWith("/"))
            {
                sbRetval.Append(SystemManager.RawWebPath);
                sbRetval.Append("/");
            }
             if (activeUICulture == null)
            {
                activeUICulture = Culture.CurrentCulture;
            }
            // Any negative application ID falls back to the configured default application.
            if (applicationID < 0)
            {
                applicationID = SylaVan.Core.Configuration.Core.DefaultAppID;
            }
            if (targetPage == string.Empty)
            {
                targetPage = SylaVan.Core.Web.Global.DefaultPageName;
            }
            else
            {
                 if (targetPage.StartsWith("~/"))
                {
                    targetPage = targetPage.Substring(2);
                }
                
            }
            // Targets that are not ASPX pages get only the prefix and the page, with no
            // parameters.
            if (!targetPage.EndsWith(".aspx"))
            {
                //Javascript usage area
                sbRetval.Append(targetPage);
                return sbRetval.ToString();
            }

            // Carries the current request's exp flag forward. Boolean.Parse throws on any value
            // other than "true" or "false".
            bool expMode = false;
            if (System.Web.HttpContext.Current != null)
            {
                object expReq = System.Web.HttpContext.Current.Request.QueryString["exp"];
                if (expReq != null)
                {
                    expMode = Boolean.Parse(expReq.ToString());
                }
            }
            if (expMode)
            {
                customAttributes = customAttributes + "&exp=true";
            }

            // Non-.aspx targets have already returned, so only the slash test decides here:
            // "Admin/UWAUrl.aspx" takes this branch, while "Default.aspx" and "/Default.aspx"
            // (slash at index 0) take the path form.
            if (targetPage.LastIndexOf('/') > 0 || !targetPage.EndsWith(".aspx"))
            {
                //Override Case..look UWAUrl.aspx
                sbRetval.Append(targetPage);
                sbRetval.Append("?");
                sbRetval.Append("aid");
                sbRetval.Append("=");
                sbRetval.Append(applicationID);
                if (useCulture)
                {
                    sbRetval.Append("&");
                    sbRetval.Append(SylaVan.Helpers.Constants.URLCultureID);
                    sbRetval.Append("=");
                    sbRetval.Append(activeUICulture.Name);
                }
                if (useWorkAreaID)
                {
                    // Work area ID 0 is included, but view ID 0 is not, because the view check
                    // below requires a value above 0.
                    if (workAreaID > -1)
                    {
                        sbRetval.Append("&");
                        sbRetval.Append(SylaVan.Helpers.Constants.URLWorkAreaID);
                        sbRetval.Append("=");
                        sbRetval.Append(workAreaID);
                    }
                }
                if (workAreaViewID > 0)
                {
                    sbRetval.Append("&");
                    sbRetval.Append(SylaVan.Helpers.Constants.URLWAViewID);
                    sbRetval.Append("=");
                    sbRetval.Append(workAreaViewID);
                }
                if (moduleName != string.Empty)
                {
                    sbRetval.Append("&");
                    sbRetval.Append(SylaVan.Helpers.XView.QS_ModuleName);
                    sbRetval.Append("=");
                    sbRetval.Append(moduleName);
                }
                if (workAreaName != string.Empty)
                {
                    sbRetval.Append("&");
                    sbRetval.Append(SylaVan.Helpers.XView.QS_WorkAreaName);
                    sbRetval.Append("=");
                    sbRetval.Append(workAreaName);
                }
                // Attributes written in path style are turned into query style: "/" becomes "&"
                // and HttpHandlerDefaultSplitter becomes "=".
                if (customAttributes != null && customAttributes != string.Empty)
                {
                    sbRetval.Append("&");
                    customAttributes = customAttributes.ToString().Replace("/", "&");
                    customAttributes = customAttributes.ToString().Replace(SylaVan.Helpers.Constants.HttpHandlerDefaultSplitter, "=");
                    sbRetval.Append(customAttributes);
                }
                // Collapses doubled separators, such as the "&" appended above followed by an
                // attribute string starting with "&exp=true".
                return sbRetval.ToString().Replace("&&","&");
            }
            else
            {
                // Segments are application ID, culture, work area ID, module name and work area
                // name in that order. Culture and work area ID are written as empty segments when
                // disabled, so the positions stay fixed.
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                sbRetval.Append(applicationID);
             
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                if (useCulture)
                {
                    sbRetval.Append(activeUICulture.Name);
                }
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                if (useWorkAreaID)
                {
                    sbRetval.Append(workAreaID);
                }
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                // Splitters inside the names are replaced by "-" so a name cannot add an extra
                // segment.
                sbRetval.Append(moduleName.Replace(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter, "-"));
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                sbRetval.Append(workAreaName.Replace(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter, "-"));
                sbRetval.Append(SylaVan.Helpers.Constants.HttpHandlerBaseSplitter);
                sbRetval.Append("/");
                // Query-style attributes become path segments: "&" becomes "/" and "=" becomes
                // HttpHandlerDefaultSplitter, the reverse of the query-string branch.
                if (customAttributes != null && customAttributes != string.Empty)
                {
                    customAttributes = customAttributes.ToString().Replace("&", "/");
                    customAttributes = customAttributes.ToString().Replace("=", SylaVan.Helpers.Constants.HttpHandlerDefaultSplitter);
                    sbRetval.Append(customAttributes);
                    sbRetval.Append("/");
                }
                
                sbRetval.Append(targetPage);

                // Collapses doubled slashes, for example when the target already starts with "/"
                // or when the attribute string is empty next to the "/" separators added above.
                return sbRetval.ToString().Replace("//","/"); 
                   
            }
        }

        #endregion
    }
}
