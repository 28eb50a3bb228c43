using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using WorkAreaTemplate = SylaVan.Data.Framework.WorkAreaTemplate;
using SylaVan.Data.Linq;
using System.Reflection;
using System.Xml.Serialization;

using DBApplication = SylaVan.Data.Linq.tSys_Application;
using DBModule = SylaVan.Data.Linq.tSys_Module;
using DBWorkArea = SylaVan.Data.Linq.tSys_WorkArea;
using DBWorkAreaTemplate = SylaVan.Data.Linq.tSys_WorkAreaTemplate;
using DBPackage = SylaVan.Data.Linq.tSys_Package;
using DBView = SylaVan.Data.Linq.tSys_View;

using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Users;
using SylaVan.Core.Web;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules
{
    /// <summary>
    /// Module of the application.
    /// A module can have any number of roots that each have any number of childs, each of these parent childs are called work areas. One or more work areas can have one or more views, this views have one or more elements.
    /// A module can act in one or more packages.
    /// </summary>
    [Serializable]
    public sealed class Module
    {
        #region Members

        /// <summary>
        /// Only the roots and the scalar values are serialized. Work areas, views, managers,
        /// application and package come back null after deserialization and must be reloaded or set
        /// again.
        /// </summary>
        private List<WorkArea> roots = new List<WorkArea>();
        [NonSerialized]
        private List<WorkArea> workAreas = null;
        [NonSerialized]
        private List<View> views = null;

        [NonSerialized]
        private LocalizationEngine localizationEngine = null;

        [NonSerialized]
        private ModuleManager moduleManager = null;
        [NonSerialized]
        private Applications.Application application = null;
        [NonSerialized]
        private Package package = null;

        private Guid guid = Guid.Empty;

        /// <summary>
        /// -1 marks an ID that has not been loaded. LoadData leaves PackageID at -1 when its column
        /// is DBNull, and the package lookup then runs with -1.
        /// </summary>
        private int id = -1;
        private int applicationID = -1;
        private int packageID = -1;
        private string name = String.Empty;

        private bool showSignUp = false;
        private string signUpPath = String.Empty;
        private string signUpModuleName = String.Empty;
        private string signUpWorkAreaName = String.Empty;

        private bool showRecoverPassword = false;
        private string recoverPasswordPath = String.Empty;
        private string recoverPasswordModuleName = String.Empty;
        private string recoverPasswordWorkAreaName = String.Empty;

        private string imagePath = String.Empty;

        /// <summary>
        /// -1 is the default when no template ID has been loaded.
        /// </summary>
        private int workaAreaTemplateID = -1;
        private string shortDescription = null;
        private string description = null;
        private string comments = null;

        #endregion Members

        #region Properties

        /// <summary>
        /// The roots of this module.
        /// </summary>
        public List<WorkArea> Roots
        {
            get { return this.roots; }
            set { this.roots = value; }
        }

        /// <summary>
        /// Work areas of this module.
        /// </summary>
        [XmlIgnore]
        public List<WorkArea> WorkAreas
        {
            get 
            {
                // The list is loaded once and then cached. Assigning null forces a reload on the
                // next read. The load goes through ModuleManager, so the instance must have been
                // built with a module manager or have one assigned.
                if (this.workAreas == null)
                {
                    this.workAreas = GetWorkAreas(this.ModuleManager.Application.PackageManager.System.DBManager.SqlConnection);
                }
                return this.workAreas; 
            }
            set { this.workAreas = value; }
        }

        /// <summary>
        /// Views of this module.
        /// </summary>
        [XmlIgnore]
        public List<View> Views
        {
            get 
            {
                if (this.views == null)
                {
                    this.views = GetViews(this.ModuleManager.Application.PackageManager.System.DBManager.SqlConnection);
                }
                return this.views;
            }
            set { this.views = value; }
        }

        /// <summary>
        /// The localization engine that handles cultures, resources and translations of this module.
        /// </summary>
        [XmlIgnore]
        public LocalizationEngine LocalizationEngine
        {
            get
            {
                // Constructors do not run on deserialization, and this field is NonSerialized, so
                // the engine is recreated here on first use.
                if(this.localizationEngine == null)
                {
                    this.localizationEngine = new LocalizationEngine(this);
                }

                return this.localizationEngine;
            }
            set { this.localizationEngine = value; }
        }

        /// <summary>
        /// Module manager of this module.
        /// </summary>
        [XmlIgnore]
        public ModuleManager ModuleManager
        {
            get { return this.moduleManager; }
            set { this.moduleManager = value; }
        }

        /// <summary>
        /// Application of this module.
        /// </summary>
        [XmlIgnore]
        public Applications.Application Application
        {
            get { return this.application; }
            set { this.application = value; }
        }

        /// <summary>
        /// Package of this module.
        /// </summary>
        [XmlIgnore]
        public Package Package
        {
            get { return this.package; }
            set { this.package = value; }
        }

        /// <summary>
        /// Module GUID.
        /// </summary>
        public Guid Guid
        {
            get { return this.guid; }
            set { this.guid = value; }
        }

        /// <summary>
        /// Module identification.
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Application identification of this module.
        /// </summary>
        public int ApplicationID
        {
            get { return this.applicationID; }
            set { this.applicationID = value; }
        }

        /// <summary>
        /// Package identification of this module.
        /// </summary>
        public int PackageID
        {
            get { return this.packageID; }
            set { this.packageID = value; }
        }

        /// <summary>
        /// Module name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Show signup link.
        /// </summary>
        public bool ShowSignUp
        {
            get { return this.showSignUp; }
            set { this.showSignUp = value; }
        }

        /// <summary>
        /// Redirects to signup path of this module.
        /// Set really when the application shows the link to sign up (The application redirects thru internal mechanism).
        /// </summary>
        public string SignUpPath
        {
            get { return this.signUpPath; }
            set { this.signUpPath = value; }
        }

        /// <summary>
        /// If logged action has not been specified, redirects to signup path of this module.
        /// </summary>
        public string SignUpModuleName
        {
            get { return this.signUpModuleName; }
            set { this.signUpModuleName = value; }
        }

        /// <summary>
        /// If logged action has not been specified, redirects to signup path of this module.
        /// </summary>
        public string SignUpWorkAreaName
        {
            get { return this.signUpWorkAreaName; }
            set { this.signUpWorkAreaName = value; }
        }

        /// <summary>
        /// Show recover password link.
        /// </summary>
        public bool ShowRecoverPassword
        {
            get { return this.showRecoverPassword; }
            set { this.showRecoverPassword = value; }
        }

        /// <summary>
        /// Redirects to recover password path of this module.
        /// Set really when the application shows the link to recover the password (The application redirects thru internal mechanism).
        /// </summary>
        public string RecoverPasswordPath
        {
            get { return this.recoverPasswordPath; }
            set { this.recoverPasswordPath = value; }
        }

        /// <summary>
        /// If logged action has not been a module name, redirects to recover password module.
        /// </summary>
        public string RecoverPasswordModuleName
        {
            get { return this.recoverPasswordModuleName; }
            set { this.recoverPasswordModuleName = value; }
        }

        /// <summary>
        /// If logged action has not been specified, redirects to recover workare name of this module.
        /// </summary>
        public string RecoverPasswordWorkAreaName
        {
            get { return this.recoverPasswordWorkAreaName; }
            set { this.recoverPasswordWorkAreaName = value; }
        }
        
        /// <summary>
        /// Image relative path related with the module (It represents the module).
        /// </summary>
        public string ImagePath
        {
            get { return this.imagePath; }
            set { this.imagePath = value; }
        }

        /// <summary>
        /// Identification of the template that represents the work area of this module.
        /// </summary>
        public int WorkAreaTemplateID
        {
            get { return this.workaAreaTemplateID; }
            set { this.workaAreaTemplateID = value; }
        }
        
        /// <summary>
        /// A short description of this module.
        /// </summary>
        public string ShortDescription
        {
            get { return this.shortDescription; }
            set { this.shortDescription = value; }
        }
        
        /// <summary>
        /// A complete description of this module.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Comments about this module.
        /// </summary>
        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Creates an instance of a module, without values on it.
        /// </summary>
        public Module()
        {
            // Every constructor creates the engine eagerly. The property getter covers
            // deserialized instances and an engine set to null.
            this.localizationEngine = new LocalizationEngine(this);
        }

        /// <summary>
        /// Constructs a module reference to the current package.
        /// </summary>
        /// <param name="package">Package of this module.</param>
        public Module(Package package)
        {
            this.package = package;
            this.localizationEngine = new LocalizationEngine(this);
        }

        /// <summary>
        /// Constructs an instance of the module with default initialization of its application. This means that this module belongs to an application.
        /// </summary>
        /// <param name="application">Application owner of this module.</param>
        internal Module(Applications.Application application, ModuleManager moduleManager)
        {
            this.application = application;
            this.moduleManager = moduleManager;
            this.localizationEngine = new LocalizationEngine(this);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns a translation of a key.
        /// </summary>
        /// <param name="key">Key that identifies the translation.</param>
        /// <returns>Translation.</returns>
        public string Localize(string key)
        {
            // Both overloads pass 1 as the first argument and Culture.CurrentCulture as the
            // culture; keep them in step. This overload passes null as the default translation.
            return LocalizationEngine.Localize(1, key, Culture.CurrentCulture, null);
        }

        /// <summary>
        /// Returns a translation of a key.
        /// </summary>
        /// <param name="key">Key that identifies the translation.</param>
        /// <param name="defaultTranslation">Default translation if this level does not have translation.</param>
        /// <returns>Translation.</returns>
        public string Localize(string key, string defaultTranslation)
        {
            return LocalizationEngine.Localize(1, key, Culture.CurrentCulture, defaultTranslation);
        }

        /// <summary>
        /// Fills values of this object with a sql datareader.
        /// </summary>
        /// <param name="moduleData">SqlDataReader object from where the object is going to be filled.</param>
        public void LoadData(SqlDataReader moduleData)
        {
            object objResult = null;

            // ModuleID is cast without a null check, so the column must exist and be non-null, or
            // the cast throws. The other columns keep their defaults (-1, empty or null) when they
            // are DBNull.
            ID = (int)moduleData["ModuleID"];

            objResult = moduleData["PackageID"];
            if (objResult != null && objResult != DBNull.Value)
            {
                // Unboxing needs the column to hold an int exactly; any other numeric type throws
                // InvalidCastException.
                PackageID = (int)objResult;
            }

            objResult = moduleData["ModuleName"];
            if (objResult != null && objResult != DBNull.Value)
            {
                Name = (string)objResult;
            }

            objResult = moduleData["ModuleWorkAreaTemplateID"];
            if (objResult != null && objResult != DBNull.Value)
            {
                WorkAreaTemplateID = (int)objResult;
            }

            objResult = moduleData["ShortDescription"];
            if (objResult != null && objResult != DBNull.Value)
            {
                // Text columns use ToString rather than a cast, so any non-null value is accepted.
                ShortDescription = objResult.ToString();
            }

            objResult = moduleData["Description"];
            if (objResult != null && objResult != DBNull.Value)
            {
                Description = objResult.ToString();
            }

            objResult = moduleData["Comments"];
            if (objResult != null && objResult != DBNull.Value)
            {
                Comments = objResult.ToString();
            }

            objResult = moduleData["ImagePath"];
            if (objResult != null && objResult != DBNull.Value)
            {
                ImagePath = objResult.ToString();
            }

            objResult = moduleData["ShowSignUp"];
            if (objResult != null && objResult != DBNull.Value)
            {
                // The column must hold a bit value; the unboxing cast accepts nothing else.
                ShowSignUp = (bool)objResult;
            }

            objResult = moduleData["SignUpPath"];
            if (objResult != null && objResult != DBNull.Value)
            {
                SignUpPath = objResult.ToString();
            }

            objResult = moduleData["SignUpModuleName"];
            if (objResult != null && objResult != DBNull.Value)
            {
                SignUpModuleName = objResult.ToString();
            }

            objResult = moduleData["SignUpWorkAreaName"];
            if (objResult != null && objResult != DBNull.Value)
            {
                SignUpWorkAreaName = objResult.ToString();
            }

            objResult = moduleData["ShowRecoverPassword"];
            if (objResult != null && objResult != DBNull.Value)
            {
                ShowRecoverPassword = (bool)objResult;
            }

            objResult = moduleData["RecoverPasswordPath"];
            if (objResult != null && objResult != DBNull.Value)
            {
                RecoverPasswordPath = objResult.ToString();
            }

            objResult = moduleData["RecoverPasswordModuleName"];
            if (objResult != null && objResult != DBNull.Value)
            {
                RecoverPasswordModuleName = objResult.ToString();
            }

            objResult = moduleData["RecoverPasswordWorkAreaName"];
            if (objResult != null && objResult != DBNull.Value)
            {
                RecoverPasswordWorkAreaName = objResult.ToString();
            }

            if(this.ModuleManager != null && this.ModuleManager.Application != null && this.ModuleManager.Application.PackageManager.Packages != null)
            {
                // TryGetValue takes an out argument, so this.package is always overwritten here,
                // even when a package was passed to the constructor. It has to run after PackageID
                // has been read above.
                this.ModuleManager.Application.PackageManager.Packages.TryGetValue(this.PackageID, out this.package);
            }
        }

        /// <summary>
        /// Gets all work areas of this module.
        /// </summary>
        /// <param name="connection">Sql connection.</param>
        /// <returns>List of work areas filled.</returns>
        public List<WorkArea> GetWorkAreas(SqlConnection connection)
        {
            List<WorkArea> modules = new List<WorkArea>();

            // A null reader gives an empty list. The reader is closed once all of its rows are
            // read.
            SqlDataReader moduleWorkAreas = SylaVan.Data.Framework.Module.GetModuleWorkAreas(connection, this.ID);
            if (moduleWorkAreas != null)
            {
                while (moduleWorkAreas.Read())
                {
                    WorkArea wa = new WorkArea(this);
                    wa.LoadData(moduleWorkAreas, false, false, false, true);
                    modules.Add(wa);
                }
                moduleWorkAreas.Close();
            }

            return modules;
        }

        /// <summary>
        /// Gets all views of this module.
        /// </summary>
        /// <param name="connection">Sql connection.</param>
        /// <returns>List of views filled.</returns>
        public List<View> GetViews(SqlConnection connection)
        {
            List<View> views = new List<View>();

            SqlDataReader moduleViews = SylaVan.Data.Framework.Module.GetModuleViews(connection, this.ID);
            if (moduleViews != null)
            {
                while (moduleViews.Read())
                {
                    // Views are built with a null owner and are not linked to this module's work
                    // areas.
                    View view = new View(null);
                    view.LoadData(moduleViews, true);
                    views.Add(view);
                }
                moduleViews.Close();
            }

            return views;
        }

        public List<WorkAreas.Template> GetModuleTemplates()
        {
            // The template methods reach the database through this.Application, not through
            // ModuleManager. Application must be set, and for account templates so must its
            // Account.
            SqlDataReader dr = WorkAreaTemplate.GetModuleTemplates(this.Application.PackageManager.System.DBManager.SqlConnection, this.ID);
            List<WorkAreas.Template> templates = new List<WorkAreas.Template>();
            // The Read loop alone would also give an empty list when there are no rows. The reader
            // is closed either way before the list is returned.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    WorkAreas.Template wat = new WorkAreas.Template(this);
                    wat.LoadData(dr);
                    templates.Add(wat);
                }
            }
            dr.Close();
            return templates;
        }

        public List<WorkAreas.Template> GetAccountTemplates()
        {
            SqlDataReader dr = WorkAreaTemplate.GetAccountTemplates(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.Account.ID);
            List<WorkAreas.Template> templates = new List<WorkAreas.Template>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    WorkAreas.Template wat = new WorkAreas.Template(this);
                    wat.LoadData(dr);
                    templates.Add(wat);
                }
            }
            dr.Close();
            return templates;
        }

        public List<WorkAreas.Template> GetApplicationTemplates()
        {
            SqlDataReader dr = WorkAreaTemplate.GetApplicationTemplates(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.ID);
            List<WorkAreas.Template> templates = new List<WorkAreas.Template>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    WorkAreas.Template wat = new WorkAreas.Template(this);
                    wat.LoadData(dr);
                    templates.Add(wat);
                }
            }
            dr.Close();
            return templates;
        }

        /// <summary>
        /// A template is never null here. When the ID has no row, an empty template built for this
        /// module is returned, so callers cannot test for null to detect a missing template.
        /// </summary>
        public WorkAreas.Template GetTemplate(int templateID)
        {
            WorkAreas.Template template = new WorkAreas.Template(this);
            SqlDataReader dr = WorkAreaTemplate.GetTemplate(this.Application.PackageManager.System.DBManager.SqlConnection, templateID);
            if (dr.HasRows)
            {
                dr.Read();
                template.LoadData(dr);
            }
            dr.Close();
            return template;
        }

        /// <summary>
        /// Returns -1 when no work area has the given ID. ModuleID.Value throws when the found row
        /// has a null module. Count and First each send their own query.
        /// </summary>
        private int GetParentModuleID(int parentID)
        {
            int moduleID = -1;
            SysDataContext dc = new SysDataContext(this.Application.PackageManager.System.DBManager.SqlConnection);
            // Take(1) limits the query to one row, since WorkAreaID picks a single work area.
            IQueryable<DBWorkArea> da = dc.tSys_WorkAreas.Where(c => c.WorkAreaID == parentID).Take(1);
            if (da != null)
            {
                if (da.Count() > 0)
                {
                    DBWorkArea wa = da.First();
                    moduleID = wa.ModuleID.Value;
                }
            }
            return moduleID;
        }

        public WorkArea CreateApplicationChildWorkArea(SylaVan.Core.Web.WorkPages.WorkPage workPage)
        {
            WorkArea workArea = new WorkArea(this);

            int moduleID = GetParentModuleID(workPage.WorkArea.ID);
            // Only an account admin in an APP type application may skip the parent check. Everyone
            // else is refused, with null, when the module found for the current work area, the new
            // parent, is 1000. GetParentModuleID gives -1 for an unknown parent, and -1 passes this check.
            if (this.Application.Type == ApplicationType.APP && this.Application.UserManager.CurrentUser != null && this.Application.UserManager.CurrentUser.IsAccountAdmin)
            {
                //It's a package, we can add a work area to be the child of a non application work area.
            }
            else
            {
                //It could be an application, we can only add work areas to be the child of application work areas.
                if (moduleID == 1000)
                {
                    //We need to provide a parent.
                    return null;
                }
            }

            // The work area is saved twice because its final name is built from the database ID,
            // which is unknown until the first insert. The GUID only makes the interim name
            // unique; hyphens become underscores, so a GUID of 1a2b-... gives "WA_EMPTY_1a2b_...".
            string waName = "WA_EMPTY_" + Guid.NewGuid().ToString().Replace("-", "_");

            workArea.ModuleID = this.ID;
            workArea.TypeID = 1;
            workArea.Name = waName;
            workArea.Order = 1000;
            workArea.Template.ID = workPage.WorkArea.Template.ID;
            workArea.TitleLocalizationKey = "$" + waName;
            // The $, @ and # prefixes keep the title, menu and description keys of one name apart.
            workArea.MenuLocalizationKey = "@" + waName;
            workArea.DescriptionLocalizationKey = "#" + waName;
            workArea.ParentID = workPage.WorkArea.ID;
            workArea.ExtensionApplicationID = workPage.Application.ID;

            // Save returns the new work area ID, which the reload below depends on.
            int workAreaID = workArea.Save();

            // The work area is reloaded through the work page by the ID that Save returned. If
            // this returns null, the row keeps its WA_EMPTY name, gets no authorizations and no
            // view, and the method returns null.
            WorkArea workAreaCreated = workPage.GetWorkArea(workPage.Application.ID, workAreaID);
            if (workAreaCreated != null)
            {
                // This is the final name, built from the new ID. For ID 4521 it gives
                // "WA_CUSTOM_4521", and the three keys become "$WA_CUSTOM_4521", "@WA_CUSTOM_4521"
                // and "#WA_CUSTOM_4521".
                workAreaCreated.Name = "WA_CUSTOM_" + workAreaCreated.ID;
                workAreaCreated.TitleLocalizationKey = "$" + workAreaCreated.Name;
                workAreaCreated.MenuLocalizationKey = "@" + workAreaCreated.Name;
                workAreaCreated.DescriptionLocalizationKey = "#" + workAreaCreated.Name;
                // The authorizations are given only to the reloaded work area and are stored by
                // the second Save. The first insert carries none.
                workAreaCreated.Authorizations = GetApplicationSpecificAuthorizations();
                // The template ID is set again because the reloaded object does not carry the
                // value given to the unsaved one.
                workAreaCreated.Template.ID = workPage.WorkArea.Template.ID;

                workAreaCreated.Save();

                // The view is created only after the final save, so it takes the WA_CUSTOM name.
                // The returned view is not used here.
                View view = SylaVan.Core.Web.Administration.WorkAreas.WorkAreaEdit.CreateView(workAreaCreated, SylaVan.Helpers.Constants.ViewDefinitionHtml, workAreaCreated.Name);
            }

            return workAreaCreated;
        }

        public WorkArea CreateApplicationSiblingWorkArea(SylaVan.Core.Web.WorkPages.WorkPage workPage)
        {
            WorkArea workArea = new WorkArea(this);

            int moduleID = GetParentModuleID(workPage.WorkArea.ParentID);
            if (this.Application.Type == ApplicationType.APP && this.Application.UserManager.CurrentUser != null && this.Application.UserManager.CurrentUser.IsAccountAdmin)
            {
                //It's a package, we can add a work area to be the child of a non application work area.
            }
            else
            {
                //It could be an application, we can only add work areas to be the child of application work areas.
                if (moduleID == 1000)
                {
                    //We need to provide a parent.
                    return null;
                }
            }

            string waName = "WA_EMPTY_" + Guid.NewGuid().ToString().Replace("-", "_");

            workArea.ModuleID = this.ID;
            workArea.TypeID = 1;
            workArea.Name = waName;
            workArea.Order = 1000;
            workArea.Template.ID = workPage.WorkArea.Template.ID;
            workArea.TitleLocalizationKey = "$" + waName;
            workArea.MenuLocalizationKey = "@" + waName;
            workArea.DescriptionLocalizationKey = "#" + waName;
            // This is the only step that differs from CreateApplicationChildWorkArea: the new work
            // area takes the current work area's parent instead of the current work area itself.
            workArea.ParentID = workPage.WorkArea.ParentID;
            workArea.ExtensionApplicationID = workPage.Application.ID;

            int workAreaID = workArea.Save();

            WorkArea workAreaCreated = workPage.GetWorkArea(workPage.Application.ID, workAreaID);
            if (workAreaCreated != null)
            {
                workAreaCreated.Name = "WA_CUSTOM_" + workAreaCreated.ID;
                workAreaCreated.TitleLocalizationKey = "$" + workAreaCreated.Name;
                workAreaCreated.MenuLocalizationKey = "@" + workAreaCreated.Name;
                workAreaCreated.DescriptionLocalizationKey = "#" + workAreaCreated.Name;
                workAreaCreated.Authorizations = GetApplicationSpecificAuthorizations();
                workAreaCreated.Template.ID = workPage.WorkArea.Template.ID;

                workAreaCreated.Save();

                View view = SylaVan.Core.Web.Administration.WorkAreas.WorkAreaEdit.CreateView(workAreaCreated, SylaVan.Helpers.Constants.ViewDefinitionHtml, workAreaCreated.Name);
            }

            return workAreaCreated;
        }

        /// <summary>
        /// Role 0 gets "*". Role 100 gets "V" and "P" as two separate entries. A new list and new
        /// Role objects are built on every call, so callers may change them freely.
        /// </summary>
        private List<Authorization> GetApplicationSpecificAuthorizations()
        {
            List<Authorization> authorizations = new List<Authorization>();
            Role role;
            //Admins
            role = new Role();
            role.ID = 0;
            authorizations.Add(new Authorization(role, "*"));
            //Viewer
            role = new Role();
            role.ID = 100;
            authorizations.Add(new Authorization(role, "V"));
            role = new Role();
            role.ID = 100;
            authorizations.Add(new Authorization(role, "P"));

            return authorizations;
        }

        public WorkArea CreatePackageWorkArea(SylaVan.Core.Web.WorkPages.WorkPage workPage)
        {
            WorkArea workArea = new WorkArea(this);

            // Unlike the application variants, this name keeps the GUID hyphens and is final. The
            // work area is found again below by module name and work area name, so the name must
            // be unique.
            string waName = "WA_" + Guid.NewGuid().ToString();

            workArea.ModuleID = this.ID;
            workArea.TypeID = 1;
            workArea.Name = waName;
            // Order 9999 and template -1 are stored by the first Save. The template is set to -1
            // again on the reloaded work area before the second Save.
            workArea.Order = 9999;
            workArea.Template.ID = -1;
            workArea.TitleLocalizationKey = "$" + waName;
            workArea.MenuLocalizationKey = "@" + waName;
            workArea.DescriptionLocalizationKey = "#" + waName;

            workArea.Save();

            // The value returned by Save is not used. The lookup is by name, and if it fails the
            // row stays saved with no authorizations.
            WorkArea workAreaCreated = workPage.GetWorkArea(workPage.Application.ID, this.Name, workArea.Name, true);

            if (workAreaCreated != null)
            {
                List<Authorization> authorizations = new List<Authorization>();
                // Here only role 0 gets access, unlike GetApplicationSpecificAuthorizations, which
                // also adds role 100.
                Role role = new Role();
                role.ID = 0;
                authorizations.Add(new Authorization(role, "*"));
                workAreaCreated.Authorizations = authorizations;
                workAreaCreated.Template.ID = -1;

                workAreaCreated.Save();
            }

            return workAreaCreated;
        }

        #endregion Methods
    }
}
