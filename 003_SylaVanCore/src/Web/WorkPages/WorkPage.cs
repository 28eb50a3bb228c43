/*
 * Serves as the base ASP.NET page for work-area screens. It resolves the active work area from
 * query-string and request parameters, trying an in-memory cache, an optional file cache and the
 * database in turn. OnPreInit then picks the master page, and OnLoad registers stylesheets, writes
 * hidden fields, checks view authorization and adds footer and sponsor markup. Stylesheet,
 * script-file and script-block registrations are kept in sorted lists keyed by lowercased keys.
 * Render hands header and footer-script output to a RenderEngine that the constructor creates with
 * a reference to this page. Most members go through the lazy WorkArea property, so the first read
 * anywhere triggers LoadActiveWorkArea and its possible calls to the application's redirect
 * helper.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.SilverlightControls;
using System.Web.UI.HtmlControls;

using SylaVan.Data.Framework;
using SylaVan.Helpers;
using XView = SylaVan.Helpers.XView;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;

using SylaVan.Core.Web.Views;
using SylaVan.Core.Configuration;
using SylaVan.Core;

using Application = SylaVan.Core.Applications.Application;
using WorkArea = SylaVan.Core.Packages.Modules.WorkAreas.WorkArea;
using Module = SylaVan.Core.Packages.Modules.Module;
using View = SylaVan.Core.Packages.Modules.Views.View;

namespace SylaVan.Core.Web.WorkPages
{
    public class WorkPage : Page, IGComponent
    {
        #region Private Members

        /// <summary>
        /// Backing value for LoadToolkitScriptManager; it defaults to false and is only changed
        /// through that property.
        /// </summary>
        private bool loadToolkitScriptManager = false;

        /// <summary>
        /// Stays null until CssAccountCollection first builds it from CssCollection. Stylesheets
        /// registered after that first read are not added unless the setter resets it to null.
        /// </summary>
        private List<string> cssAccountCollection = null;
        /// <summary>
        /// SortedList enumerates its Values in key order, so the numbered keys used at registration
        /// decide the sequence a consumer walking Values sees. For example, "0010.sylavan" comes
        /// before "0020.sylavan", and digits sort ahead of letters, so "0030.sylavan" precedes
        /// "xview0030".
        /// </summary>
        private SortedList cssCollection = new SortedList();
        private SortedList scriptCollection = new SortedList();
        private SortedList scriptHeaderBlockCollection = new SortedList();
        private SortedList scriptFooterBlockCollection = new SortedList();

        /// <summary>
        /// Created once per page instance in the constructor and used by Render and OnLoad for
        /// header, footer and footer-script output.
        /// </summary>
        private RenderEngine renderEngine = null;

        /// <summary>
        /// Cached copy of Application.Current, filled on the first non-null read of the Application
        /// property.
        /// </summary>
        private Application application = null;
        /// <summary>
        /// Filled by LoadActiveWorkArea on the first read of WorkArea; null means resolution has
        /// not run yet or found nothing.
        /// </summary>
        private WorkArea workArea = null;
        /// <summary>
        /// Null means the account has not been asked yet. Any string returned by the account
        /// lookup, including an empty one, is cached and not requested again.
        /// </summary>
        private string accountMasterPageFile = null;

        /// <summary>
        /// Null leaves EnableViewState as the page declares it; a value is pushed into
        /// EnableViewState by the setter and into the template master in OnInit.
        /// </summary>
        private bool? pageViewState = null;
        private bool forceSponsorRendering = false;

        /// <summary>
        /// Null means the title has not been composed yet; WorkAreaTitle fills it on first read
        /// unless a value was assigned first.
        /// </summary>
        private string workAreaTitle = null;
        private bool isServiceMode = false;
        private string viewDocID = string.Empty;
        /// <summary>
        /// Used by UpdateMetaData as the key when no meta page matches the work-area ID.
        /// </summary>
        private string civType = string.Empty;
        /// <summary>
        /// Substituted for the $CIV_Q$ and $CIV_UQ$ placeholders in UpdateMetaData; CivTerms plays
        /// the same role for $CIV_T$.
        /// </summary>
        private string civQuery = string.Empty;
        private string civTerms = string.Empty;
        /// <summary>
        /// Starts true and is switched off by CssAccountCollection as soon as any account-specific
        /// stylesheet replaces a registered one.
        /// </summary>
        private bool mergeCssFiles = true;
        private bool mergeJsFiles = true;
        /// <summary>
        /// When true, Render skips the header and footer scripts and OnLoad skips the footer and
        /// sponsor markup.
        /// </summary>
        private bool isInAsyncPostBack = false;
        #endregion

        #region Protected Members

        /// <summary>
        /// Fallback containers used by WorkPageHeader, WorkPageBody and WorkPageFooter when the
        /// master page is not a TemplatePage.
        /// </summary>
        protected HtmlGenericControl PageHeader;
        protected HtmlGenericControl PageBody;
        protected HtmlGenericControl PageFooter;

        #endregion

        #region Constructor

        public WorkPage()
            : base()
        {
            // The engine receives this page, so it is built here before any lifecycle method that
            // renders through it.
            renderEngine = new RenderEngine(this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The current application used by this user control
        /// </summary>
        public Application Application
        {
            get
            {
                // If Application.Current is null, nothing is cached and the next read asks again.
                if (application == null)
                {
                    application = Application.Current;
                }

                return application;
            }
        }

        /// <summary>
        /// The current workarea used by this user control
        /// </summary>
        public WorkArea WorkArea
        {
            get
            {
                if (workArea == null)
                {
                    // LoadActiveWorkArea assigns the workArea field itself. It may also call the
                    // application's redirect helper with a code while resolving.
                    this.LoadActiveWorkArea();

                    // Publishes the resolved work area, which may be null, to the application on
                    // every access that found the field empty, including repeated attempts after a
                    // failed resolution.
                    Application.ActiveWorkArea = workArea;
                }

                return workArea;
            }
        }

        /// <summary>
        /// Gets the Account Master Page File for this Page
        /// </summary>
        public string AccountMasterPageFile
        {
            get
            {
                if (accountMasterPageFile == null)
                {
                    // Reading WorkArea here can trigger work-area resolution. The account is asked
                    // for a master page that matches the application ID and the template's master
                    // path, and the answer is cached in the field.
                    accountMasterPageFile = Application.Account.ExistsMasterPage(Application.ID, this.WorkArea.Template.TemplatePath);
                }

                return accountMasterPageFile;
            }
            set
            {
                // An assigned value, including an empty string, suppresses the account lookup for
                // the rest of this page instance.
                accountMasterPageFile = value;
            }
        }

        public System.Web.UI.SilverlightControls.Silverlight SNavigator
        {
            get
            {
                // Returns null whenever the master is absent or is not a TemplatePage. OnLoad uses
                // that null to skip the hidden-field block.
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.SNavigator;
                }
                else
                {
                    return null;
                }
            }
        }

        public HtmlGenericControl WorkPageHeader
        {
            get
            {
                // With a TemplatePage master, the template's header container is used; otherwise
                // the page's own PageHeader field is used. The body and footer properties below
                // follow the same rule.
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.SylaVan_H;
                }
                else
                {
                    return this.PageHeader;
                }
            }
        }

        public HtmlGenericControl WorkPageBody
        {
            get
            {
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.SylaVan_B;
                }
                else
                {
                    return this.PageBody;
                }
            }
        }

        public HtmlGenericControl WorkPageFooter
        {
            get
            {
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.SylaVan_F;
                }
                else
                {
                    return this.PageFooter;
                }
            }
        }

        public HtmlGenericControl PageSponsorLocator1
        {
            get
            {
                // Null without a TemplatePage master. LoadSponsors treats a null locator as
                // absent, and all four being absent turns on ForceSponsorRendering.
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.PageSponsorLocator1;
                }
                else
                {
                    return null;
                }
            }
        }

        public HtmlGenericControl PageSponsorLocator2
        {
            get
            {
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.PageSponsorLocator2;
                }
                else
                {
                    return null;
                }
            }
        }

        public HtmlGenericControl PageSponsorLocator3
        {
            get
            {
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.PageSponsorLocator3;
                }
                else
                {
                    return null;
                }
            }
        }

        public HtmlGenericControl PageSponsorLocator4
        {
            get
            {
                if (this.TemplatePage != null)
                {
                    return this.TemplatePage.PageSponsorLocator4;
                }
                else
                {
                    return null;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool DoLogoff
        {
            get
            {
                // bool.Parse accepts only "true" or "false" in any letter case. Any other value,
                // such as "1" or "yes", is caught and reads as false.
                object o = HttpContext.Current.Request.QueryString["logoff"];

                if (o != null)
                {
                    try { return bool.Parse(o.ToString()); }
                    catch { return false; }
                }
                else return false;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool HideAnonymous
        {
            get
            {
                // Same parsing rule as DoLogoff, applied to the "hidean" query-string value.
                object o = HttpContext.Current.Request.QueryString["hidean"];

                if (o != null)
                {
                    try { return bool.Parse(o.ToString()); }
                    catch { return false; }
                }
                else return false;
            }
        }

        public string UrlPartWorkArea
        {
            get
            {
                string url = string.Empty;

                // Reading this.WorkArea may start work-area resolution. The result stays empty
                // when the application, its package manager or the work area is missing.
                if (this.Application != null && Application.PackageManager != null && this.WorkArea != null)
                {
                    url = Application.PackageManager.GetUrlPartWorkArea(this.WorkArea.ID);
                }

                return url;
            }
        }

        #region experimental

        /// <summary>
        /// Returns the normalized path to an image resource
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string GetImagePath(string path, bool isSystemImage)
        {
            string imgPath = string.Empty;

            // Returns an empty string unless the application, its module manager, the work area
            // and its template are all present; otherwise the template builds the path.
            if (this.Application != null && this.Application.ModuleManager != null && this.WorkArea != null && this.WorkArea.Template != null)
                imgPath = this.WorkArea.Template.GetImagePath(path, isSystemImage);

            return imgPath;
        }

        /// <summary>
        /// The application name
        /// </summary>
        public string ApplicationName
        {
            get
            {
                string applicationName = string.Empty;

                // Empty when no application is available, so callers never receive null from this
                // property.
                if (this.Application != null)
                    applicationName = this.Application.Name;

                return applicationName;

            }
        }
        #endregion

        public TemplatePage TemplatePage
        {
            get
            {
                // The type test also rejects a null master, so a master that is not a TemplatePage
                // gives null, as does no master at all.
                if (this.Master != null && this.Master is TemplatePage)
                    return (TemplatePage)this.Master;
                else
                    return null;
            }
        }

        public bool? PageViewState
        {
            get { return pageViewState; }
            set
            {
                // Setting null only records the value; EnableViewState keeps whatever it was
                // before.
                pageViewState = value;
                if (value != null)
                {
                    this.EnableViewState = value.Value;
                }
            }
        }

        /// <summary>
        /// Returns true to force sponsor rendering. This is for sponsors that does not fit in the predefined declarative locations.
        /// </summary>
        public bool ForceSponsorRendering
        {
            // Set to true by LoadSponsors when an active sponsor exists but none of the four
            // sponsor locators is available on the master page.
            get { return forceSponsorRendering; }
            set { forceSponsorRendering = value; }
        }

        /// <summary>
        /// The page title
        /// </summary>
        public string Title
        {
            get
            {
                // Delegates to WorkAreaTitle, so reading it triggers the same lazy composition and
                // may resolve the work area.
                return WorkAreaTitle; 
            }
        }

        public string WorkAreaTitle
        {
            get
            {
                // Composition example: with template DocTitle "Portal" and a non-empty
                // localization key whose LocalizedTitle is "Orders", the result is "Portal -
                // Orders". With an empty key and an empty DocTitle, the work area's Name is used.
                // A null TitleLocalizationKey is not equal to string.Empty, so it takes the
                // localized branch.
                if (workAreaTitle == null)
                {
                    string applicationTitle = string.Empty;

                    if (this.WorkArea.Template != null)
                    {
                        applicationTitle = this.WorkArea.Template.DocTitle;
                    }

                    string workAreaKey = (string)this.WorkArea.TitleLocalizationKey;

                    if (workAreaKey != string.Empty)
                    {
                        if (applicationTitle != string.Empty)
                        {
                            workAreaTitle = applicationTitle + " - " + this.WorkArea.LocalizedTitle;
                        }
                        else
                        {
                            workAreaTitle = this.WorkArea.LocalizedTitle;
                        }
                    }
                    else
                    {
                        workAreaTitle = applicationTitle;

                        if (workAreaTitle == string.Empty)
                        {
                            workAreaTitle = this.WorkArea.Name;
                        }
                    }
                }

                return workAreaTitle;
            }

            set
            {
                // A value assigned here wins over composition because the getter only composes
                // while the field is null; assigning null makes the next read compose again.
                workAreaTitle = value;
            }
        }

        public bool IsServiceMode
        {
            get { return isServiceMode; }
            set { isServiceMode = value; }
        }

        public string ViewDocID
        {
            get { return viewDocID; }
            set { viewDocID = value; }
        }

        public string CivType
        {
            get { return civType; }
            set { civType = value; }
        }

        public string CivQuery
        {
            get { return civQuery; }
            set { civQuery = value; }
        }

        public string CivTerms
        {
            get { return civTerms; }
            set { civTerms = value; }
        }

        public string UrlReferrer
        {
            get 
            { 
                // Stored in ViewState so the first request's referrer survives postbacks; OnLoad
                // writes it only on the initial GET.
                if (this.ViewState["UrlReferrer"] != null)
                    return (string)this.ViewState["UrlReferrer"];
                else
                    return Application.ModuleManager.BuildUrl(string.Empty, -1, 0, null, string.Empty);
            }
            set
            {
                this.ViewState["UrlReferrer"] = value;
            }
        }

        /// <summary>
        /// The default behavior is set to a True value
        /// </summary>
        public bool MergeCssFiles
        {
            // Read-write, but CssAccountCollection sets it to false whenever an account stylesheet
            // override is found, even if a caller set it to true.
            get { return mergeCssFiles; }
            set { mergeCssFiles = value; }
        }

        /// <summary>
        /// The default behavior is set to a True value
        /// </summary>
        public bool MergeJsFiles
        {
            get { return mergeJsFiles; }
            set { mergeJsFiles = value; }
        }

        public bool IsInAsyncPostBack
        {
            get { return isInAsyncPostBack; }
            set { isInAsyncPostBack = value; }
        }


        #endregion

        #region Internal Properties

        /// <summary>
        /// A collection of css files (in this package) which will be used by the RegisterCss method to automatically
        /// generate script references into the page Header
        /// </summary>
        internal List<string> CssAccountCollection
        {
            get
            {
                // Built once from CssCollection in key order. Each registered path is offered to
                // the account. A non-empty answer replaces the path and disables merging. For
                // example, if "/sys/UI/Styles/sys.css" is registered and the account returns its
                // own copy, that copy is listed instead and MergeCssFiles becomes false.
                if (cssAccountCollection == null)
                {
                    cssAccountCollection = new List<string>();

                    foreach (string s in CssCollection.Values)
                    {
                        string sf = Application.Account.ExistsStyle(Application.ID, s);

                        if (sf != string.Empty)
                        {
                            this.MergeCssFiles = false;
                            cssAccountCollection.Add(sf);
                        }
                        else
                        {
                            cssAccountCollection.Add(s);
                        }
                    }
                }

                return cssAccountCollection;
            }
            // Assigning null causes the next read to rebuild the list from the current
            // CssCollection.
            set { cssAccountCollection = value; }
        }

        /// <summary>
        /// A collection of css files (in this package) which will be used by the RegisterCss method to automatically
        /// generate script references into the page Header
        /// </summary>
        internal SortedList CssCollection
        {
            // Keys are lowercased registration keys and values are full web paths built by
            // RegisterCssFile.
            get { return cssCollection; }

            set { cssCollection = value; }
        }


        /// <summary>
        /// A collection of js files (in this package) which will be used by the RegisterJavaScript method to automatically
        /// generate script references into the page Header
        /// </summary>
        internal SortedList ScriptCollection
        {
            // Keys are lowercased registration keys and values are full client-script paths built
            // by RegisterScriptFile.
            get { return scriptCollection; }
            set { scriptCollection = value; }
        }


        /// <summary>
        /// A collection of js blocks (in this package) which will be used by the RegisterJavaScript method to automatically
        /// generate script references into the page Header
        /// </summary>
        internal SortedList ScriptHeaderBlockCollection
        {
            // Keys are lowercased and values are raw script text exactly as passed to
            // RegisterHeaderBlockScript.
            get { return scriptHeaderBlockCollection; }
            set { scriptHeaderBlockCollection = value; }
        }


        /// <summary>
        /// A collection of js blocks (in this package) which will be used by the RegisterJavaScript method to automatically
        /// generate script references into the page Footer.
        /// </summary>
        internal SortedList ScriptFooterBlockCollection
        {
            // Keys are lowercased and values are raw script text exactly as passed to
            // RegisterFooterBlockScript.
            get { return scriptFooterBlockCollection; }
            set { scriptFooterBlockCollection = value; }
        }
        #endregion

        #region Public Methods


        /// <summary>
        /// Returns true if a particular CSS file has been registered for render.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsCssFileRegistered(string key)
        {
            // Lookups lowercase the key, matching how RegisterCssFile stores it; a null key throws
            // NullReferenceException from ToLower.
            if (CssCollection.ContainsKey(key.ToLower()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Registers a CSS file to have the corresponding CSS reference to it rendered into the body of the page.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="filePath"></param>
        public void RegisterCssFile(string key, string filePath, bool isSystemCss)
        {
            // The system flag maps to isPackageSys, with no package path and no package name, so
            // the file resolves under the system package or the current work area's package.
            RegisterCssFile(key, filePath, isSystemCss, false, null);
        }

        public void RegisterCssFile(string key, string filePath, bool isSystemCss, string moduleName)
        {
            // The module name is passed as the package name, so the file resolves under that
            // package's normalized "/UI/Styles/" folder unless isSystemCss is true.
            RegisterCssFile(key, filePath, isSystemCss, false, moduleName);
        }

        public void RegisterCssFile(string key, string filePath, bool isPackageSys, bool isPackagePath, string packageName)
        {
            StringBuilder sb = new StringBuilder();

            // The app setting must be present and parse as a boolean, or bool.Parse throws. When
            // it is true, every ".css" in the path becomes "-m.css", so "sys.css" is registered as
            // "sys-m.css".
            if (bool.Parse(ConfigurationManager.AppSettings.Get("SylaVan.Enable.CSS.Compressed")))
            {
                filePath = filePath.Replace(".css", "-m.css");
            }

            if (isPackageSys)
            {

                // Example: with a system web path of "/Sys" and file "sys-m.css", the stored path
                // is "/Sys/UI/Styles/sys-m.css".
                sb.Append(Application.PackageManager.System.WebPath);
                sb.Append("/UI/Styles/");
                sb.Append(filePath);
            }
            else
            {
                if (isPackagePath)
                {
                    // In this branch filePath is treated as a complete package-relative path and
                    // passed whole to the package manager for normalization.
                    string normalizedPath = string.Empty;

                    Application.PackageManager.NormalizePathFromWebPath(filePath, ref normalizedPath);

                    sb.Append(normalizedPath);
                }
                else
                {
                    if (packageName != null)
                    {
                        // The package's style folder is normalized first and the file name is
                        // appended afterwards, so filePath should be a bare file name here.
                        string pckNameX = packageName + "/UI/Styles/";
                        string normalizedPath = string.Empty;

                        Application.PackageManager.NormalizePathFromWebPath(pckNameX, ref normalizedPath);
                        sb.Append(normalizedPath);
                        sb.Append(filePath);
                    }
                    else
                    {
                        // Default case: the stylesheet belongs to the package of the module that
                        // owns the current work area, which requires WorkArea to have resolved.
                        sb.Append(WorkArea.Module.Package.WebPath);
                        sb.Append("/UI/Styles/");
                        sb.Append(filePath);
                    }
                }
            }

            // SortedList.Contains checks keys. The first registration of a key wins and later
            // calls with the same key are ignored, even with a different file.
            if (!CssCollection.Contains(key.ToLower()))
            {
                bool dup = false;

                foreach (string s in CssCollection.Values)
                {
                    // A second key pointing at a path that differs only in letter case is also
                    // rejected, so one stylesheet is never listed twice under different keys.
                    if (s.ToLower() == sb.ToString().ToLower())
                    {
                        dup = true;
                    }

                }

                if (!dup)
                {
                    CssCollection.Add(key.ToLower(), sb.ToString());
                }
            }
        }

        public void LoadXViewJS()
        {
            // "Yui/connection.js" is also registered by OnInit under "0026.SylaVan". If that
            // happened first, the path check drops this registration and
            // IsScriptFileRegistered("XView0030") keeps returning false.
            if (!this.IsScriptFileRegistered("XView0030"))
                this.RegisterScriptFile("XView0030", "Yui/connection.js", true);

            if (!this.IsScriptFileRegistered("XView0050"))
                this.RegisterScriptFile("XView0050", "XView.js", true);

            if (!this.IsScriptFileRegistered("XView0055"))
                this.RegisterScriptFile("XView0055", "Region.js", true);

            if (!this.IsScriptFileRegistered("XView0060"))
                this.RegisterScriptFile("XView0060", "ValidatorManager.js", true);

            if (!this.IsScriptFileRegistered("XView0080"))
                this.RegisterScriptFile("XView0080", "OperationManager.js", true);

            if (!this.IsScriptFileRegistered("XView0090"))
                this.RegisterScriptFile("XView0090", "LookupManager.js", true);

            if (!this.IsScriptFileRegistered("XView0095"))
                this.RegisterScriptFile("XView0095", "GridManager.js", true);
        }

        /// <summary>
        /// Determines if a script is already registered.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsScriptFileRegistered(string key)
        {
            // Matches on the lowercased key only; a path registered under a different key is not
            // reported here.
            if (ScriptCollection.ContainsKey(key.ToLower()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Determines if a script (HEADER BLOCK) is already registered.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsScriptHeaderBlockRegistered(string key)
        {
            return ScriptHeaderBlockCollection.ContainsKey(key.ToLower());
        }


        /// <summary>
        /// Determines if a script (FOOTER BLOCK) is already registered.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsScriptFooterBlockRegistered(string key)
        {
            return ScriptFooterBlockCollection.ContainsKey(key.ToLower());
        }

        /// <summary>
        /// Registers a new JavaScript file to have the corresponding js file reference rendered into the HEADER of the page.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="filePath"></param>
        public void RegisterScriptFile(string key, string filePath, bool isSystemScript)
        {
            // A null module name sends non-system scripts to the current work area's package.
            RegisterScriptFile(key, filePath, isSystemScript, null);
        }

        public void RegisterScriptFile(string key, string filePath, bool isSystemScript, string moduleName)
        {
            StringBuilder sb = new StringBuilder();

            // Same rule as the CSS setting: the app setting must exist and parse, and when it is
            // true "XView.js" becomes "XView-m.js".
            if (bool.Parse(ConfigurationManager.AppSettings.Get("SylaVan.Enable.JS.Compressed")))
            {
                filePath = filePath.Replace(".js", "-m.js");
            }

            if (isSystemScript)
            {
                // Example: system web path "/Sys" with "SylaVan.js" gives
                // "/Sys/UI/ClientScripts/SylaVan.js".
                sb.Append(Application.PackageManager.System.WebPath);
                sb.Append("/UI/ClientScripts/");
                sb.Append(filePath);
            }
            else
            {
                if (moduleName != null)
                {
                    // Unlike RegisterCssFile, there is no option here to normalize a complete file
                    // path; only the package's script folder is normalized before the file name is
                    // appended.
                    string pckNameX = moduleName + "/UI/ClientScripts/";
                    string normalizedPath = string.Empty;

                    Application.PackageManager.NormalizePathFromWebPath(pckNameX, ref normalizedPath);
                    sb.Append(normalizedPath);
                    sb.Append(filePath);
                }
                else
                {
                    sb.Append(WorkArea.Module.Package.WebPath);
                    sb.Append("/UI/ClientScripts/");
                    sb.Append(filePath);
                }
            }

            // Like the CSS registration, the first key wins, and a path already present under any
            // key, compared without letter case, is not added again.
            if (!ScriptCollection.Contains(key.ToLower()))
            {
                bool dup = false;

                foreach (string s in ScriptCollection.Values)
                {
                    if (s.ToLower() == sb.ToString().ToLower())
                    {
                        dup = true;
                    }
                }

                if (!dup)
                {
                    ScriptCollection.Add(key.ToLower(), sb.ToString());
                }
            }
        }

        /// <summary>
        /// Registers a script HEADER block to have it rendered at the HEADER section of the page. Is the similar to placing a script
        /// block in the head section (after the css references) of the resulting page but passing the parameters to a collection for
        /// easier management.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="script"></param>
        public void RegisterHeaderBlockScript(string key, string script)
        {
            // Only the key is checked for duplicates. Two keys carrying identical script text are
            // both stored, and the text is kept exactly as passed.
            if (!ScriptHeaderBlockCollection.Contains(key.ToLower()))
            {
                ScriptHeaderBlockCollection.Add(key.ToLower(), script);
            }
        }

        /// <summary>
        /// Registers a script FOOTER block to have it rendered at the FOOTER section of the page. Is the similar to placing a script
        /// block in the body section (after the webform) of the resulting page but passing the parameters to a collection for
        /// easier management.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="script"></param>
        public void RegisterFooterBlockScript(string key, string script)
        {
            // Same first-key-wins rule as the header blocks; the stored text is emitted as given,
            // without any escaping here.
            if (!ScriptFooterBlockCollection.Contains(key.ToLower()))
            {
                ScriptFooterBlockCollection.Add(key.ToLower(), script);
            }
        }

        /// <summary>
        /// Binds the specified button to the cancel operation click handler.
        /// </summary>
        /// <param name="btnCancel"></param>
        public void InitializeCancelOperation(Button btnCancel)
        {
            //Init Cancel Button
            if (btnCancel != null)
            {
                // Requires a resolved work area with a template; the image path is resolved as a
                // system image.
                string imgPath = this.WorkArea.Template.GetImagePath("cancel2.gif", true);
                string languageText = WorkArea.Localize("LCL_BUTTONS_CANCEL");

                // Wiring the click to CancelOperationClickHandler routes a press through
                // OnCancelOperation, which raises CancelOperation and then redirects back.
                btnCancel.Click += new EventHandler(this.CancelOperationClickHandler);
                btnCancel.Style.Add("WIDTH", "30px");
                btnCancel.Style.Add("HEIGHT", "30px");
                btnCancel.Style.Add("background-image", "url('" + imgPath + "')");
                btnCancel.Style.Add("background-position", "center center");
                btnCancel.Style.Add("background-repeat", "no-repeat");
                btnCancel.Style.Add("background-color", "#ECE9D8");
                // The tooltip text comes from the work area's localization for the cancel key, so
                // it follows the current language.
                btnCancel.Attributes["title"] = languageText;             
            }
        }

        /// <summary>
        /// Binds the specified button to the update operation click handler.
        /// </summary>
        /// <param name="btnUpdate"></param>
        public void InitializeUpdateOperation(Button btnUpdate)
        {
            //Init Update Button
            if (btnUpdate != null)
            {
                // Mirrors InitializeCancelOperation, with the save image and save localization
                // key, and routes clicks to OnUpdateOperation.
                string imgPath = this.WorkArea.Template.GetImagePath("save2.gif", true);
                string languageText = WorkArea.Localize("LCL_BUTTONS_SAVE");

                btnUpdate.Click += new EventHandler(this.UpdateOperationClickHandler);
                btnUpdate.Style.Add("WIDTH", "30px");
                btnUpdate.Style.Add("HEIGHT", "30px");
                btnUpdate.Style.Add("background-image", "url('" + imgPath + "')");
                btnUpdate.Style.Add("background-position", "center center");
                btnUpdate.Style.Add("background-repeat", "no-repeat");
                btnUpdate.Style.Add("background-color", "#ECE9D8");
                btnUpdate.Attributes["title"] = languageText;                
            }
        }

        public void CancelOperationClickHandler(object sender, EventArgs e)
        {
            // Adapter from the button's Click signature to the protected virtual raiser, so
            // subclasses can override the behaviour in one place.
            this.OnCancelOperation(e);
        }

        public void UpdateOperationClickHandler(object sender, EventArgs e)
        {
            this.OnUpdateOperation(e);
        }

        public event EventHandler UpdateOperation = null;

        /// <summary>
        /// Subscribers run first. The application's memory cache is then cleared even when nobody
        /// subscribed, so reads made inside the handlers still see cached values.
        /// </summary>
        protected virtual void OnUpdateOperation(EventArgs e)
        {
            if (UpdateOperation != null)
            {
                UpdateOperation(this, e);
            }

            CacheManager.ClearMemoryCacheByApplication(this.Application.ID);
        }

        public event EventHandler CancelOperation = null;

        /// <summary>
        /// Handlers run before the redirect; once RedirectBackToReferringPage ends the response,
        /// nothing after it in the request runs.
        /// </summary>
        protected virtual void OnCancelOperation(EventArgs e)
        {
            if (CancelOperation != null)
            {
                CancelOperation(this, e);
            }

            // Sends the browser to UrlReferrer, which is either the stored first referrer or the
            // module manager's fallback URL.
            this.RedirectBackToReferringPage();
       }

        /// <summary>
        /// Updates the meta data for a page based on the metadata parameters defined for the current work area and application
        /// </summary>
        /// <param name="metaTitle"></param>
        /// <param name="metaDescription"></param>
        /// <param name="metaKeyWords"></param>
        public void UpdateMetaData(ref string metaTitle, ref string metaDescription, ref string metaKeyWords)
        {
            // The ref arguments are left untouched unless a meta page is found and its text, after
            // substitution, is longer than one character.
            string dataTitle = string.Empty;
            string dataDesc = string.Empty;
            string dataKeywords = string.Empty;

            MetaPage metaPage = null;
            string workingLanguage = SylaVan.Core.Applications.Culture.CurrentLanguage;
            SylaVan.Core.Configuration.WorkAreas workAreas = SylaVan.Core.Configuration.WorkAreas.Settings;

            List<MetaPage> lstMetaPages = MetaPage.GetMetaPagesByAppID(this.Application.ID, string.Empty, workAreas.MetaPages);

            // Lookup order: meta pages for this application ID are searched first, preferring a
            // work-area match and then a CivType key match. Only when the application has none are
            // all configured meta pages searched the same way, and that key lookup passes true
            // instead of false.
            if (lstMetaPages.Count > 0)
            {
                List<MetaPage> lstMetaPages1 = MetaPage.GetMetaPagesByWID(this.WorkArea.ID, string.Empty, lstMetaPages);

                if (lstMetaPages1.Count > 0)
                {
                    // Only the first match is used; any further matches are ignored.
                    metaPage = lstMetaPages1[0];
                }
                else
                {
                    List<MetaPage> lstMetaPages2 = MetaPage.GetMetaPagesByKey(civType, string.Empty, false, lstMetaPages);

                    if (lstMetaPages2.Count > 0)
                    {
                        metaPage = lstMetaPages2[0];
                    }
                }
            }
            else
            {
                List<MetaPage> lstMetaPages1 = MetaPage.GetMetaPagesByWID(this.WorkArea.ID, string.Empty, workAreas.MetaPages);

                if (lstMetaPages1.Count > 0)
                {
                    metaPage = lstMetaPages1[0];
                }
                else
                {
                    List<MetaPage> lstMetaPages2 = MetaPage.GetMetaPagesByKey(civType, string.Empty, true, workAreas.MetaPages);

                    if (lstMetaPages2.Count > 0)
                    {
                        metaPage = lstMetaPages2[0];
                    }
                }
            }

            if (metaPage != null)
            {
                dataTitle = metaPage.DataTitle;
                dataDesc =  metaPage.DataDesc;
                dataKeywords =  metaPage.DataKeywords;

                string templateTitle = this.WorkArea.Template.DocTitle;
                string templateDescription = this.WorkArea.Template.MetaDescription;
                string templateKeywords = this.WorkArea.Template.MetaKeywords;
                string workareaTitle = this.WorkArea.LocalizedTitle;
                string workareaDescription = this.WorkArea.LocalizedDescription;
                string DataCivQuery = this.CivQuery;
                string DataCivTerms = this.CivTerms;

                // Each placeholder is replaced with template, work-area or CIV values. Example:
                // "$W_T$ for $CIV_Q$" with work-area title "deals" and query "shoes" becomes
                // "deals for shoes".
                if (dataTitle != string.Empty)
                {
                    dataTitle = dataTitle.Replace("$T_T$", templateTitle);
                    dataTitle = dataTitle.Replace("$T_D$", templateDescription);
                    dataTitle = dataTitle.Replace("$T_K$", templateKeywords);
                    dataTitle = dataTitle.Replace("$W_T$", workareaTitle);
                    dataTitle = dataTitle.Replace("$W_D$", workareaDescription);
                    dataTitle = dataTitle.Replace("$CIV_Q$", DataCivQuery);
                    dataTitle = dataTitle.Replace("$CIV_T$", DataCivTerms);

                    dataTitle = dataTitle.Replace("$T_UT$", Helpers.Utils.UppercaseWords(templateTitle));
                    dataTitle = dataTitle.Replace("$W_UT$", Helpers.Utils.UppercaseWords(workareaTitle));
                    dataTitle = dataTitle.Replace("$CIV_UQ$", Helpers.Utils.UppercaseWords(DataCivQuery));

                    // A one-character result is skipped, so the caller keeps its own title.
                    // Otherwise the first letter is uppercased, turning "deals for shoes" into
                    // "Deals for shoes".
                    if (dataTitle.Length > 1)
                    {
                        string strTitle = dataTitle[0].ToString().ToUpper() + dataTitle.Substring(1);
                        // Titles are cut to 65 characters with no ellipsis, so a 70-character
                        // title loses its last 5 characters.
                        metaTitle = strTitle.Length <= 65 ? strTitle : strTitle.Substring(0, 65);
                    }
                }

                if (dataDesc != string.Empty)
                {
                    dataDesc = dataDesc.Replace("$T_T$", templateTitle);
                    dataDesc = dataDesc.Replace("$T_D$", templateDescription);
                    dataDesc = dataDesc.Replace("$T_K$", templateKeywords);
                    dataDesc = dataDesc.Replace("$W_T$", workareaTitle);
                    dataDesc = dataDesc.Replace("$W_D$", workareaDescription);
                    dataDesc = dataDesc.Replace("$CIV_Q$", DataCivQuery);
                    dataDesc = dataDesc.Replace("$CIV_T$", DataCivTerms);

                    dataDesc = dataDesc.Replace("$T_UT$", Helpers.Utils.UppercaseWords(templateTitle));
                    dataDesc = dataDesc.Replace("$W_UT$", Helpers.Utils.UppercaseWords(workareaTitle));
                    dataDesc = dataDesc.Replace("$CIV_UQ$", Helpers.Utils.UppercaseWords(DataCivQuery));

                    if (dataDesc.Length > 1)
                    {
                        string strTitle = dataDesc[0].ToString().ToUpper() + dataDesc.Substring(1);
                        // Descriptions over 147 characters keep the first 147 and gain "...", so
                        // the result is at most 150 characters long.
                        metaDescription = strTitle.Length <= 147 ? strTitle : strTitle.Substring(0, 147) + "...";
                    }
                }

                if (dataKeywords != string.Empty)
                {
                    dataKeywords = dataKeywords.Replace("$T_T$", templateTitle);
                    dataKeywords = dataKeywords.Replace("$T_D$", templateDescription);
                    dataKeywords = dataKeywords.Replace("$T_K$", templateKeywords);
                    dataKeywords = dataKeywords.Replace("$W_T$", workareaTitle);
                    dataKeywords = dataKeywords.Replace("$W_D$", workareaDescription);
                    dataKeywords = dataKeywords.Replace("$CIV_Q$", DataCivQuery);
                    dataKeywords = dataKeywords.Replace("$CIV_T$", DataCivTerms);

                    dataKeywords = dataKeywords.Replace("$T_UT$", Helpers.Utils.UppercaseWords(templateTitle));
                    dataKeywords = dataKeywords.Replace("$W_UT$", Helpers.Utils.UppercaseWords(workareaTitle));
                    dataKeywords = dataKeywords.Replace("$CIV_UQ$", Helpers.Utils.UppercaseWords(DataCivQuery));

                    if (dataKeywords.Length > 1)
                    {
                        string strTile = dataKeywords[0].ToString().ToUpper() + dataKeywords.Substring(1);
                        // Keywords are cut at 250 characters with no marker, which may split a
                        // keyword in the middle.
                        metaKeyWords = strTile.Length <= 250 ? strTile : strTile.Substring(0, 250);
                    }
                }
            }
        }
        #endregion


        #region Lifecycle

        protected override void OnInit(EventArgs e)
        {
            //Apply the PageViewState property
            if (this.TemplatePage != null && this.PageViewState != null)
            {
                this.TemplatePage.EnableViewState = this.PageViewState.Value;
            }

            //YUI : YAHOO
            if (!this.IsScriptFileRegistered("0010.SylaVan"))
                this.RegisterScriptFile("0010.SylaVan", "Yui/YAHOO.js", true);

            //YUI : DOM
            if (!this.IsScriptFileRegistered("0020.SylaVan"))
                this.RegisterScriptFile("0020.SylaVan", "Yui/Dom.js", true);

            //YUI : EVENT
            if (!this.IsScriptFileRegistered("0024.SylaVan"))
                this.RegisterScriptFile("0024.SylaVan", "Yui/event.js", true);

            //YUI : connection
            if (!this.IsScriptFileRegistered("0026.SylaVan"))
                this.RegisterScriptFile("0026.SylaVan", "Yui/connection.js", true);

            if (!this.IsScriptFileRegistered("0030.SylaVan"))
                this.RegisterScriptFile("0030.SylaVan", "SylaVan.js", true);

            // The three-argument RegisterClientScriptBlock overload does not add script tags,
            // which is why the tags are written into the string by hand.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered("0000.SylaVan.GlobalVariables"))
            {
                string script = "<script type=\"text/javascript\">";
                script = script + "var caseFormName = 'caseForm';\n";
                script = script + "</script>";
                this.Page.ClientScript.RegisterClientScriptBlock(GetType(), "0000.SylaVan.GlobalVariables", script);
            }

            // The base call comes after the registrations, so handlers of the Init event already
            // see these scripts registered.
            base.OnInit(e);
        }

        public bool LoadToolkitScriptManager
        {
            get { return loadToolkitScriptManager; }
            set { loadToolkitScriptManager = value; }
        }

        /// <summary>
        /// LoadAll
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Returning early also skips base.OnLoad, so the Load event is not raised for this
            // page or its subscribers when no work area resolves.
            if (Application == null || WorkArea == null)
                return;

            // Registered here rather than in OnInit because it needs the resolved work area's
            // template.
            this.RegisterCSS();

            if (!this.Page.IsPostBack)
            {
                // Only the first non-postback request records the referrer; later postbacks would
                // report this page itself.
                if (Request.UrlReferrer != null)
                    this.UrlReferrer = Request.UrlReferrer.ToString();
            }

            if (this.DoLogoff)
                this.Application.UserManager.SignOut(this.Application.ModuleManager.BuildUrl(string.Empty, this.WorkArea.ID, 0, null, string.Empty));

            if (this.SNavigator != null)
            {
                // The client control's source URL comes from app settings, and the hidden fields
                // that follow give client code the application, account, user, culture and
                // work-area identifiers.
                this.SNavigator.Source = ConfigurationManager.AppSettings["SylaVan.WebServices.SNavigator.XAP.URL"];

                ClientScript.RegisterHiddenField("_appid", Application.ID.ToString());
                ClientScript.RegisterHiddenField("_appgid", Application.Guid.ToString());
                ClientScript.RegisterHiddenField("_accid", Application.AccountID.ToString());
                ClientScript.RegisterHiddenField("_cntID", this.SNavigator.ClientID);

                if (Application.UserManager.CurrentUser.IsAuthenticated)
                {
                    ClientScript.RegisterHiddenField("_usrid", Application.UserManager.CurrentUser.ID.ToString());
                }
                else
                {
                    ClientScript.RegisterHiddenField("_usrid", "-1"); // -1 for anonymous user
                }

                ClientScript.RegisterHiddenField("_cltid", SylaVan.Core.Applications.Culture.CurrentCulture.Name);
                // Both paths are URL-encoded so characters in them survive as hidden form values.
                ClientScript.RegisterHiddenField("_webPath", HttpUtility.UrlEncode(SystemManager.RawFullWebPath));
                ClientScript.RegisterHiddenField("_webPagePath", HttpUtility.UrlEncode(WorkArea.Path));
                ClientScript.RegisterHiddenField("_waid", WorkArea.ID.ToString());
            }

            // Requests whose file path ends with this page name bypass the authorization check,
            // footer and sponsor output entirely and only run the base load.
            if (this.Request.FilePath.ToLower().EndsWith("/paypalipn.aspx"))
            {
                base.OnLoad(e);
            }
            else
            {
                // The current user is checked against the work area's authorization list with the
                // fixed arguments "V" and "*".
                bool isAuthorized = Application.UserManager.CurrentUser.IsAuthorized(WorkArea.Authorizations, "V", "*");

                if (!isAuthorized)
                {
                    if (this.Master != null)
                    {
                        // The sign-in table goes into the master's placeholder named "c1". If the
                        // master has no such placeholder, base.OnLoad is not called. Errors while
                        // building the table are swallowed, so the page loads without it.
                        ContentPlaceHolder cph = (ContentPlaceHolder)this.Master.FindControl("c1");

                        if (cph != null)
                        {
                            try { cph.Controls.Add(GetNotAuthorizedTable(false)); }
                            catch { }

                            base.OnLoad(e);
                        }
                    }
                    else
                        base.OnLoad(e);
                }
                else
                base.OnLoad(e);



                // This block runs whether or not the user was authorized. Footer and sponsors are
                // skipped during async postbacks and in explorer mode.
                if (!IsInAsyncPostBack && !IsExlorerRunning)
                {
                    if (WorkPageFooter != null)
                    {
                        // The footer markup comes from the render engine and is added as a literal
                        // only when the application enables the footer.
                        if (Application.ShowFooter)
                        {
                            WorkPageFooter.Controls.Add(new LiteralControl(this.renderEngine.RenderFooter()));
                        }
                    }

                    this.LoadSponsors();
                }
            }
        }

        private void LoadSponsors()
        {
            
            // Runs only when an active sponsor exists with a non-empty name; otherwise no sponsor
            // output or forced-rendering flag is set.
            if (this.Application.SponsorManager.ActiveSponsor != null && this.Application.SponsorManager.ActiveSponsor.SponsorName != null && this.Application.SponsorManager.ActiveSponsor.SponsorName != string.Empty)
            {
                // Stays true only if all four locators are null; any available locator, even one
                // that receives empty markup, clears it.
                bool processedHordes = true;

                string sponsorCode;

                if (this.PageSponsorLocator1 != null)
                {
                    // RenderSponsor returns an empty string when the work area is excluded or when
                    // both URL and HTML are empty, in which case nothing is added to the locator.
                    sponsorCode = RenderSponsor(this.Application.SponsorManager.ActiveSponsor.SponsorUrl1, this.Application.SponsorManager.ActiveSponsor.SponsorHtml1);

                    if (sponsorCode != string.Empty)
                    {
                        this.PageSponsorLocator1.Controls.Add(new LiteralControl(sponsorCode));
                    }	
                    
                    processedHordes = false;
                }

                if (this.PageSponsorLocator2 != null)
                {
                    sponsorCode = RenderSponsor(this.Application.SponsorManager.ActiveSponsor.SponsorUrl2, this.Application.SponsorManager.ActiveSponsor.SponsorHtml2);

                    if (sponsorCode != string.Empty)
                    {
                        this.PageSponsorLocator2.Controls.Add(new LiteralControl(sponsorCode));
                    }	

                    processedHordes = false;
                }

                if (this.PageSponsorLocator3 != null)
                {
                    sponsorCode = RenderSponsor(this.Application.SponsorManager.ActiveSponsor.SponsorUrl3, this.Application.SponsorManager.ActiveSponsor.SponsorHtml3);

                    if (sponsorCode != string.Empty)
                    {
                        this.PageSponsorLocator3.Controls.Add(new LiteralControl(sponsorCode));
                    }	
                    
                    processedHordes = false;
                }

                if (this.PageSponsorLocator4 != null)
                {
                    sponsorCode = RenderSponsor(this.Application.SponsorManager.ActiveSponsor.SponsorUrl4, this.Application.SponsorManager.ActiveSponsor.SponsorHtml4);

                    if (sponsorCode != string.Empty)
                    {
                        this.PageSponsorLocator4.Controls.Add(new LiteralControl(sponsorCode));
                    }	

                    processedHordes = false;
                }

                if (processedHordes)
                {
                    // Tells later rendering that the sponsor must be output outside the four
                    // declarative locator slots.
                    this.ForceSponsorRendering = true;
                }
            }
        }

        private void RegisterCSS()
        {
            if (Application != null && WorkArea != null)
            {
                // The LoadDefaultStyles flag decides whether sys.css comes from the system package
                // (true) or from the current work area's package (false).
                this.RegisterCssFile("SYS_CSS", "sys.css", this.WorkArea.Template.LoadDefaultStyles);

                // The template's own stylesheet is lowercased and registered under WORKAREA_CSS
                // unless it is empty or is sys.css, which was registered just above.
                string templateStyle = WorkArea.Template.StylePath.ToLower();

                if (templateStyle != string.Empty && templateStyle != "sys.css")
                {
                    this.RegisterCssFile("WORKAREA_CSS", templateStyle, false);
                }
            }
        }

        protected override void OnPreLoad(EventArgs e)
        {
            base.OnPreLoad (e);
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // The request URL is lowercased before the default-page check further down.
            string url = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();

            // Without an application or work area nothing at all is written, not even the base
            // page output.
            if (this.Application == null || WorkArea == null)
                return;

            if (Header != null && !IsInAsyncPostBack)
            {
                // The header is written straight to the writer before base.Render, so it precedes
                // the page's own markup.
                this.renderEngine.RenderHeader(writer);
            }

            if (WorkArea.Template.CustomHtmlFooter != string.Empty)
            {
                // The template's custom footer HTML is only appended on the default page and
                // outside async postbacks. It is added to the body's controls before base.Render,
                // so it is rendered with them.
                if (url.Contains(Global.DefaultPageName) && !IsInAsyncPostBack && WorkPageBody != null)
                {
                    WorkPageBody.Controls.Add(new LiteralControl(WorkArea.Template.CustomHtmlFooter));
                }
            }

            base.Render(writer);

            if (!IsInAsyncPostBack)
            {
                // Footer scripts are written after base.Render, so they land after the page's own
                // markup.
                this.renderEngine.RenderFooterScripts(writer);
            }

            bool isAsync = false;

            if (HttpContext.Current.Request.Form != null)
            {
                object oFormInAsync = HttpContext.Current.Request.Form["__ASYNCPOST"];

                if (oFormInAsync != null)
                {
                    isAsync = bool.Parse(oFormInAsync.ToString());
                }
            }

            // The usage-logging setting must exist and parse as a boolean; when true, logging
            // starts after all rendering has been written.
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.ApplicationUsage"]))
            {
                SaveApplicationUsage();
            }
        }

        /// <summary>
        /// MasterPageFile can only be changed at or before PreInit in ASP.NET, so master selection
        /// happens here. Reading Application and WorkArea at this point also resolves the work area
        /// before any control initialization.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            if (Application != null && WorkArea != null)
            {
                if (this.IsExlorerRunning)
                {
                    // Explorer mode, set by exp=true in the query string, always switches to the
                    // system package's explorer.master.
                    this.MasterPageFile = Application.PackageManager.System.WebPath + "/UI/Templates/explorer.master";
                }
                else
                {
                    // Pages that declare no master keep none. Otherwise an account-specific master
                    // wins and the template's master path is the fallback.
                    if (this.MasterPageFile != null)
                    {
                        if (Application != null && WorkArea != null)
                        {
                            if (this.AccountMasterPageFile != string.Empty)
                                this.MasterPageFile = this.AccountMasterPageFile;
                            else
                                this.MasterPageFile = this.WorkArea.Template.TemplatePath;
                        }
                    }
                }
            }

            base.OnPreInit(e);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Loads a user control and invokes the constructor of its base type that matches the given parameters.
        /// </summary>
        /// <param name="userControlPath"></param>
        /// <param name="constructorParameters"></param>
        /// <returns></returns>
        public UserControl LoadControl(string userControlPath, params object[] constructorParameters)
        {
            // Parameter types come from the arguments' runtime types; a null argument throws
            // NullReferenceException at GetType.
            List<Type> constructorParameterTypes = new List<Type>();

            foreach (object constructorParameter in constructorParameters)
            {
                constructorParameterTypes.Add(constructorParameter.GetType());
            }

            // If the loaded control is not a UserControl, the as-cast gives null and the next line
            // throws NullReferenceException.
            UserControl control = this.Page.LoadControl(userControlPath) as UserControl;

            // The constructor is looked up on the base type of the loaded control's runtime type.
            // With no arguments this finds the parameterless constructor, as the table builders
            // below rely on.
            ConstructorInfo constructor = control.GetType().BaseType.GetConstructor(constructorParameterTypes.ToArray());

            if (constructor == null)
            {
                throw new MemberAccessException("The requested constructor was not found on : " + control.GetType().BaseType.ToString());
            }

            // Invoking a ConstructorInfo with a target instance runs that constructor's body again
            // on the already-created control, so its fields are set from the given arguments.
            constructor.Invoke(control, constructorParameters);

            return control;
        }

        #endregion

        #region ApplicationUsage

        /// <summary>
        /// Inserts into the ApplicationUsage2 table the data required for the ApplicationUsagePieChart
        /// to render the source usage information
        /// </summary>
        private void SaveApplicationUsage()
        {
            string sUrlReferrer = string.Empty;

            if (HttpContext.Current.Request.UrlReferrer != null)
            {
                sUrlReferrer = HttpContext.Current.Request.UrlReferrer.ToString();
            }

            // When the host name equals the address, it is blanked, since it adds nothing.
            string userHostAddress = HttpContext.Current.Request.UserHostAddress;
            string userHostName = HttpContext.Current.Request.UserHostName;

            if (userHostAddress.Equals(userHostName))
                userHostName = string.Empty;

            // Logging needs the user agent to pass the exclusion filter, plus every object used in
            // the call chain to be present; otherwise nothing is logged.
            if (ApplicationUsageDetailAllowSaveAgent
                && Application != null
                && Application.PackageManager != null
                && Application.PackageManager.System != null
                && Application.PackageManager.System.DBManager != null
                && WorkArea != null
                && WorkArea.Module != null
                && Application.UserManager.CurrentUser != null)
            {
                //Filter the user agents to append detail element in the ApplicationUsage2 table
                AsyncSaveApplicationUsageDelegate dlgtAsyncSaveApplicationUsage = new AsyncSaveApplicationUsageDelegate(SaveApplicationUsageHelper);

                // BeginInvoke runs the helper on a thread-pool thread. All arguments, including
                // request data, are read here on the request thread, so the worker never touches
                // HttpContext. The address is passed as source, the URL as detail1 and the
                // referrer as detail2.
                IAsyncResult ar = dlgtAsyncSaveApplicationUsage.BeginInvoke(
                                        Application.PackageManager.System.DBManager.SqlConnection,
                                        Application.ID,
                                        WorkArea.Module.ID,
                                        WorkArea.ID,
                                        SystemManager.ProductVersion,
                                        Thread.CurrentThread.CurrentCulture.ToString(),
                                        Application.UserManager.CurrentUser.ID,
                                        HttpContext.Current.Request.UserAgent,
                                        userHostAddress,
                                        HttpContext.Current.Request.Url.ToString(),
                                        sUrlReferrer,
                                        bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.ApplicationUsage.Detail"]),
                                        new AsyncCallback(AsyncSaveApplicationUsageEndInvoke),
                                        dlgtAsyncSaveApplicationUsage);
            }
        }

        /// <summary>
        /// Delegate used to save from an async context.
        /// </summary>
        private delegate void AsyncSaveApplicationUsageDelegate(
                                                                    SqlConnection connection,
                                                                    int applicationID,
                                                                    int moduleID,
                                                                    int workAreaID,
                                                                    string productVersion,
                                                                    string culture,
                                                                    int userID,
                                                                    string agent,
                                                                    string source,
                                                                    string detail1,
                                                                    string detail2,
                                                                    bool saveDetail);

        /// <summary>
        /// Runs off the request thread and only forwards its arguments to the data layer's usage
        /// insert.
        /// </summary>
        public void SaveApplicationUsageHelper(
                                                    SqlConnection connection,
                                                    int applicationID,
                                                    int moduleID,
                                                    int workAreaID,
                                                    string productVersion,
                                                    string culture,
                                                    int userID,
                                                    string agent,
                                                    string source,
                                                    string detail1,
                                                    string detail2,
                                                    bool saveDetail)
        {
            Data.Framework.Application.SaveApplicationUsage(
                                                    connection,
                                                    applicationID,
                                                    moduleID,
                                                    workAreaID,
                                                    productVersion,
                                                    culture,
                                                    userID,
                                                    agent,
                                                    source,
                                                    detail1,
                                                    detail2,
                                                    saveDetail);
        }


        /// <summary>
        /// Ends the async context for saving usage information.
        /// </summary>
        /// <param name="ar"></param>
        private static void AsyncSaveApplicationUsageEndInvoke(IAsyncResult ar)
        {
            // The delegate itself is passed as the async state, which lets the callback call
            // EndInvoke on it; EndInvoke rethrows any exception raised by the helper.
            AsyncSaveApplicationUsageDelegate dlgtAsyncSaveApplicationUsage = (AsyncSaveApplicationUsageDelegate)ar.AsyncState;

            if (dlgtAsyncSaveApplicationUsage != null)
            {
                dlgtAsyncSaveApplicationUsage.EndInvoke(ar);
            }
        }

        public static bool ApplicationUsageDetailAllowSaveAgent
        {
            get
            {
                bool allow = true;

                // A semicolon-separated list. Each non-empty entry is matched as a substring of
                // the lowercased user agent, so entries must be written in lower case to match.
                // Example: "bot;crawler" with agent "SomeBot/1.0" gives false.
                string excludeAgentsList = ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.ApplicationUsage.Detail.Agents.Exclude"];

                if (excludeAgentsList != string.Empty && HttpContext.Current.Request.UserAgent != null)
                {
                    string[] excludeAgents = excludeAgentsList.Split(";".ToCharArray());

                    foreach (string agent in excludeAgents)
                    {
                        if (agent != string.Empty)
                        {
                            if (HttpContext.Current.Request.UserAgent.ToLower().Contains(agent))
                            {
                                allow = false;
                                break;
                            }
                        }
                    }
                }

                return allow;
            }
        }
       
        #endregion

        #region URL Redirection

        public void RedirectBackToReferringPage()
        {
            try
            {
                // The one-argument Response.Redirect ends the response by aborting the thread; the
                // catch keeps that abort from being handled as an error here.
                Response.Redirect(this.UrlReferrer);
            }
            catch (System.Threading.ThreadAbortException)
            {
                //do nothing
            }
        }


        #endregion

        #region Web Controls

        public string RenderSponsor(string sponsorUrl, string sponsorHtml)
        {
            StringBuilder sb = new StringBuilder();

            if (this.Application.SponsorManager.ActiveSponsor.SponsorExcludePages != null && this.Application.SponsorManager.ActiveSponsor.SponsorExcludePages != string.Empty)
            {
                // Exclusion is a text search for the work-area ID followed by ";". For example,
                // the list "5;9;" with work area 9 returns an empty string.
                if (this.Application.SponsorManager.ActiveSponsor.SponsorExcludePages.Contains(WorkArea.ID.ToString() + ";"))
                {
                    return string.Empty;
                }
            }

            // With a URL, the sponsor is wrapped in a single-cell table whose link opens in a new
            // window, showing the custom HTML or, if that is empty, the sponsor name.
            if (sponsorUrl != string.Empty && sponsorUrl != null)
            {
                sb.Append("<TABLE border=0 cellpadding=0 cellspacing=0 ");
                sb.Append("><TR>");
                sb.Append("<TD noWrap align=center>");
                sb.Append("<A href='");
                sb.Append(sponsorUrl);
                sb.Append("' target='_blank'>");
                if (sponsorHtml != string.Empty && sponsorHtml != null)
                {
                    sb.Append(sponsorHtml);
                }
                else {
                    sb.Append(this.Application.SponsorManager.ActiveSponsor.SponsorName);
                }
                sb.Append("</A>");
                sb.Append("</TD>");
                sb.Append("</TR>");
                sb.Append("</TABLE>");
            }
            else
            {
                // Without a URL, the HTML is returned as is; a null HTML value appends nothing, so
                // the result is an empty string.
                sb.Append(sponsorHtml);
            }

            return sb.ToString();
        }

        public bool IsExlorerRunning
        {
            get
            {
                bool isExlorerRunning = false;

                object oRenderExplorer = HttpContext.Current.Request.QueryString["exp"];

                if (oRenderExplorer != null && oRenderExplorer.ToString() != string.Empty)
                {
                    // TryParse leaves the value false for anything other than "true" or "false",
                    // in any letter case.
                    bool.TryParse(oRenderExplorer.ToString(), out isExlorerRunning);
                }

                return isExlorerRunning;
            }
        }

        public Table GetNotAuthorizedTable(bool showWarning)
        {
            Table t = new Table();
            t.CssClass = "CSS_T";
            t.Style.Add("width", "100%");

            TableRow tr = null;
            TableCell td = null;

            if (showWarning)
            {
                tr = new TableRow();
                td = new TableCell();
                // The optional warning row is a fixed English message; the sign-in view is added
                // on every call, with or without the warning.
                td.Controls.Add(new LiteralControl("<SPAN class='CSS_WARNING'>Not Authorized. Please Sign In.</SPAN>"));
                td.HorizontalAlign = HorizontalAlign.Center;
                tr.Cells.Add(td);
                t.Rows.Add(tr);
            }

            string path = Application.PackageManager.System.WebPath + "/UI/Web/Views/SignIn3.ascx";
            // Uses this class's LoadControl with no arguments, so the control's base type must
            // have a parameterless constructor or MemberAccessException is thrown.
            SylaVan.Core.Web.Views.ViewControl vc = (SylaVan.Core.Web.Views.ViewControl)LoadControl(path, new object[] { });
            View v = new View(WorkArea);

            // The view is created over the current work area and handed to the control;
            // ShowRequest is changed on the view object after Initialize has received it.
            vc.Initialize(Application, v);
            v.ShowRequest = false;

            tr = new TableRow();
            td = new TableCell();
            td.HorizontalAlign = HorizontalAlign.Center;
            td.Controls.Add(vc);
            tr.Cells.Add(td);
            t.Rows.Add(tr);

            return t;
        }


        public Table GetLKTable()
        {
            Table t = new Table();
            t.CssClass = "CSS_T";
            t.Style.Add("width", "100%");

            TableRow tr = null;
            TableCell td = null;

            string path = Application.PackageManager.System.WebPath + "/UI/Web/Views/LK.ascx";
            // Same construction as GetNotAuthorizedTable, loading the system package's LK.ascx
            // view instead of the sign-in view.
            SylaVan.Core.Web.Views.ViewControl vc = (SylaVan.Core.Web.Views.ViewControl)LoadControl(path, new object[] { });
            View v = new View(WorkArea);

            vc.Initialize(Application, v);
            v.ShowRequest = false;

            tr = new TableRow();
            td = new TableCell();
            td.HorizontalAlign = HorizontalAlign.Center;
            td.Controls.Add(vc);
            tr.Cells.Add(td);
            t.Rows.Add(tr);

            return t;
        }

        #endregion

        #region WorkArea Helper

        private static Object objWorkAreaByNameLock = new Object();
        private static Object objWorkAreaByIDLock = new Object();

        public bool ExistsWorkAreaName(string workAreaName, bool checkAll)
        {
            bool exist = false;

            // The query runs on the system database manager's connection, and the reader is closed
            // only on the normal path below.
            SqlDataReader rdr = Data.Framework.WorkArea.GetWorkAreaByName(Application.PackageManager.System.DBManager.SqlConnection, workAreaName);

            if (rdr.HasRows)
            {
                // With checkAll, any row means the name is taken. Otherwise only the first row's
                // ID is compared: true means another work area uses the name. For example, a name
                // owned by ID 12 while the current work area is 12 gives false.
                if (checkAll)
                {
                    exist = true;
                }
                else
                {
                    rdr.Read();
                    int workAreaID = -1;

                    object oWorkAreaID = rdr["WorkAreaID"];

                    if (oWorkAreaID != null && oWorkAreaID != DBNull.Value)
                    {
                        workAreaID = (int)oWorkAreaID;
                    }

                    exist = (workAreaID != this.WorkArea.ID);
                }
            }

            rdr.Close();

            return exist;
        }

        /// <summary>
        /// Returns the Work Area for a given Application, Module Name and Work Area Name. If the checkApplicationID flag is false, then 
        /// ApplicationID will be disregarded when testing and instead, ApplicationID of the SYS database will be used used instead.
        /// </summary>
        /// <param name="applicationID"></param>
        /// <param name="moduleName"></param>
        /// <param name="workAreaName"></param>
        /// <param name="checkApplicationID"></param>
        /// <returns></returns>
        /// <remarks>Typically DAS and XView workareas are stored in the SYS database regardless of which application they are being used, therefore checkApplicationID can
        /// be set to false to avoid any problems.</remarks>
        public WorkArea GetWorkArea(int applicationID, string moduleName, string workAreaName, bool checkApplicationID)
        {
            WorkArea workArea = null;

            // The setting must exist and parse. When the file cache is off, every call goes to the
            // database; otherwise the in-memory, then file, then database layers are tried.
            if (!bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.WorkArea"]))
            {
                workArea = this.LoadFromDB(applicationID, moduleName, workAreaName, checkApplicationID);
            }
            else
            {
                // The cache entry is keyed by application, module and work-area names, the ID flag
                // and the "WK2" tag; GetCache fills the entry through the ref argument on a hit.
                CachedWorkArea cachedWA = new CachedWorkArea(applicationID, 0, moduleName, workAreaName, checkApplicationID, "WK2");

                if (!cachedWA.GetCache(ref cachedWA))
                {
                    LogHelper.Debug("CachedWorkAreaDictionary -> LOADING FROM FILE [" + cachedWA.UniqueID + "]");

                    if (!cachedWA.FileCacheExists())
                    {
                        // Only a work area actually found in the database is written to the file
                        // cache, so misses are retried on the next call.
                        workArea = this.LoadFromDB(applicationID, moduleName, workAreaName, checkApplicationID);

                        if (workArea != null)
                        {
                            cachedWA.Data = workArea;
                            cachedWA.Serialize();
                        }
                    }
                    else
                        cachedWA = cachedWA.Deserialize();
                }

                // When the database also returned nothing, Data stays null, so the method logs a
                // cache event and returns null.
                if (cachedWA != null && cachedWA.Data != null)
                {
                    workArea = cachedWA.Data;
                    
                    //###############################
                    //# SET THE APP AND MODULE OBJECT
                    //###############################
                    Module module = null;

                    // Attaches the module object held by this application's module manager,
                    // fetching it and adding it to the Modules dictionary when absent, and sets it
                    // on both the work area and its template.
                    if (!this.Application.ModuleManager.Modules.TryGetValue(workArea.ModuleID, out module))
                    {
                        module = Application.ModuleManager.GetModule(workArea.ModuleID);
                        
                        if(!Application.ModuleManager.Modules.ContainsKey(module.ID))
                        {
                            Application.ModuleManager.Modules.Add(module.ID, module);
                        }
                    }


                    workArea.Module = module;
                    workArea.Template.Module = module;
                    //###############################
                    
                }
                else
                    LogHelper.LogFileCacheEvent("GetWorkArea1.Deserialize INVALID FILE");
            }

            // Applies to work areas from both the cache and the database. Those with ModuleID 0
            // and the name CIV have their template pointed at cintel.master in their module
            // package.
            if (workArea != null && workArea.ModuleID == 0)
            {
                //## WORK AREA THAT ARE PART OF THE SYS MODULE
                //## MUST BE HANDLED DIFFERENTLY

                if (workArea.Name == "CIV")
                {
                    workArea.Template.Page = "cintel.master";
                    workArea.Template.ApplicationTemplatePage = "cintel.master";
                    workArea.Template.TemplatePath = workArea.Module.Package.WebPath + "/UI/Templates/cintel.master";
                }
            }

            return workArea;
        }

        private WorkArea LoadFromDB(int applicationID, string moduleName, string workAreaName, bool checkApplicationID)
        {
            WorkArea workArea = null;

            SqlConnection workAreaConnection = null;
            SqlDataReader sqlRdr = null;

            try
            {
                // A fresh connection is made from the app setting on every call. The finally block
                // closes the reader and the connection even when the query throws.
                string sqlConnection = ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"];

                workAreaConnection = new SqlConnection(sqlConnection);

                // With checkApplicationID false, the lookup ignores the application ID and queries
                // through the system application's work areas instead.
                if (!checkApplicationID)
                {
                    sqlRdr = Data.Framework.WorkArea.GetSysApplicationWorkArea(workAreaConnection, moduleName, workAreaName);
                }
                else
                {
                    sqlRdr = Data.Framework.WorkArea.GetWorkArea(workAreaConnection, applicationID, moduleName, workAreaName);
                }

                // If the first result set is empty, the reader moves to the next one, and HasRows
                // after Read then reflects that second set.
                if (!sqlRdr.HasRows)
                {
                    sqlRdr.NextResult();
                }

                sqlRdr.Read();

                if (sqlRdr.HasRows)
                {
                    object oModuleID = sqlRdr["ModuleID"];

                    // A row with a null ModuleID produces no work area, so the method returns
                    // null.
                    if (oModuleID != null && oModuleID != DBNull.Value)
                    {
                        Module module = null;

                        // Reuses the module already registered with the application; otherwise it
                        // fetches the module and registers it for later lookups.
                        if (Application.ModuleManager.Modules.TryGetValue((int)oModuleID, out module))
                        {
                            workArea = new WorkArea(module, sqlRdr);
                        }
                        else
                        {
                            module = Application.ModuleManager.GetModule((int)oModuleID);

                            workArea = new WorkArea(module, sqlRdr);

                            if (!Application.ModuleManager.Modules.ContainsKey(module.ID))
                            {
                                Application.ModuleManager.Modules.Add(module.ID, module);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the lookup parameters and swallowed, so callers see a
                // null work area rather than an exception.
                LogHelper.SaveException("WorkArea LoadFromDB exception at AppID:" + applicationID +
                    " MN:" + moduleName + " WN:" + workAreaName + " CA:" + checkApplicationID.ToString()
                    , ex);
            }
            finally
            {
                if (sqlRdr != null)
                {
                    sqlRdr.Close();
                }

                if (workAreaConnection != null && workAreaConnection.State != ConnectionState.Closed)
                {
                    workAreaConnection.Close();
                }
            }

            return workArea;

        }

        /// <summary>
        /// Returns the Work Area for a given Application and Work Area ID
        /// </summary>
        /// <param name="applicationID"></param>
        /// <param name="workAreaID"></param>
        /// <returns></returns>
        public WorkArea GetWorkArea(int applicationID, int workAreaID)
        {
            WorkArea workArea = null;

            if (!bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.WorkArea"]))
            {
                workArea = this.LoadFromDB(applicationID, workAreaID);
            }
            else
            {
                // Same layered lookup as the name-based overload, keyed by application and
                // work-area ID with the "WK1" tag and without the CIV adjustment.
                CachedWorkArea cachedWA = new CachedWorkArea(applicationID, workAreaID, string.Empty, string.Empty, false, "WK1");

                if (!cachedWA.GetCache(ref cachedWA))
                {
                    LogHelper.Debug("CachedWorkAreaDictionary -> LOADING FROM FILE [" + cachedWA.UniqueID + "]");

                    if (!cachedWA.FileCacheExists())
                    {
                        workArea = this.LoadFromDB(applicationID, workAreaID);

                        if (workArea != null)
                        {
                            cachedWA.Data = workArea;
                            cachedWA.Serialize();
                        }
                    }
                    else
                        cachedWA = cachedWA.Deserialize();
                }

                if (cachedWA != null && cachedWA.Data != null)
                {
                    workArea = cachedWA.Data;

                    //###############################
                    //# SET THE APP AND MODULE OBJECT
                    //###############################
                    Module module = null;

                    if (!Application.ModuleManager.Modules.TryGetValue(workArea.ModuleID, out module))
                    {
                        module = Application.ModuleManager.GetModule(workArea.ModuleID);

                        if (!Application.ModuleManager.Modules.ContainsKey(module.ID))
                        {
                            Application.ModuleManager.Modules.Add(module.ID, module);
                        }
                    }

                    workArea.Module = module;
                    workArea.Template.Module = module;
                    //###############################

                }
                else
                    LogHelper.LogFileCacheEvent("GetWorkArea2.Deserialize INVALID FILE");
            }

            return workArea;
        }

        private WorkArea LoadFromDB(int applicationID, int workAreaID)
        {
            WorkArea workArea = null;

            SqlConnection workAreaConnection = null;
            SqlDataReader sqlRdr = null;

            try
            {
                string sqlConnection = ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"];

                workAreaConnection = new SqlConnection(sqlConnection);

                sqlRdr = Data.Framework.WorkArea.GetWorkArea(workAreaConnection, applicationID, workAreaID);

                // Same two-result-set handling as the name-based LoadFromDB.
                if (!sqlRdr.HasRows)
                {
                    sqlRdr.NextResult();
                }

                sqlRdr.Read();

                if (sqlRdr.HasRows)
                {
                    int moduleID = -1;

                    object oModuleID = sqlRdr["ModuleID"];

                    // A null ModuleID becomes -1, which is then looked up like any other module
                    // ID.
                    if (oModuleID != null && oModuleID != DBNull.Value)
                    {
                        moduleID = (int)oModuleID;
                    }

                    Module module = null;

                    if (Application.ModuleManager.Modules.TryGetValue(moduleID, out module))
                    {
                        workArea = new WorkArea(module, sqlRdr);
                    }
                    else
                    {
                        module = Application.ModuleManager.GetModule(moduleID);

                        // Unlike the name-based overload, a module that cannot be fetched leaves
                        // the work area null instead of being passed to the constructor.
                        if (module != null)
                        {
                            workArea = new WorkArea(module, sqlRdr);

                            if (!Application.ModuleManager.Modules.ContainsKey(moduleID))
                            {

                                Application.ModuleManager.Modules.Add(moduleID, module);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("WorkArea LoadFromDB exception at AppID:" + applicationID +
                    " WID:" + workAreaID, ex);
            }
            finally
            {
                if (sqlRdr != null)
                {
                    sqlRdr.Close();
                }

                if (workAreaConnection != null && workAreaConnection.State != ConnectionState.Closed)
                {
                    workAreaConnection.Close();
                }
            }

            return workArea;
        }
        #endregion

        #region Load Active Components

        /// <summary>
        /// Loads the application's active workarea into the internal property named workArea. The ActiveWorkAreaedby this Page
        /// object is determined by the corresponding workarea name in the query string and the corresponding module name in the query string.
        /// </summary>
        private void LoadActiveWorkArea()
        {
            string wName = string.Empty;
            int appID = Application.ID;

            // The redirect helper is called before any work-area parameter is read whenever the
            // application asks for 301 redirects.
            if (Application.Redirect301)
            {
                Application.Redirect301ToDomain("APP1");
            }

            object oWN = HttpContext.Current.Request.QueryString[XView.QS_WorkAreaName];

            if (oWN != null)
            {
                wName = oWN.ToString();
            }

            string mName = string.Empty;

            oWN = HttpContext.Current.Request.QueryString[XView.QS_ModuleName];

            if (oWN != null)
            {
                mName = oWN.ToString();
            }

            #region wid
            int wID = -1;

            // Request.Params also covers form, cookie and server variables. A value that doesn't
            // parse as an integer triggers the redirect helper, and wID stays -1 if execution
            // continues.
            string srwID = HttpContext.Current.Request.Params[Helpers.Constants.URLWorkAreaID];

            if (srwID != null && srwID != string.Empty)
            {
                try
                {
                    wID = int.Parse(srwID);
                }
                catch
                {
                    Application.Redirect301ToDomain("WKA5");
                }
            }
            #endregion

            string cultureName = SylaVan.Core.Applications.Culture.CurrentCulture.Name;

            #region Log
            LogHelper.Debug("WorkPage.LoadActiveWorkArea.Start - " + mName + "." + wName + "." + wID + "." + cultureName);
            #endregion

            // The name path is used only when both module and work-area names are present;
            // otherwise the lookup is by ID, with -1 when no ID was supplied.
            if (wName != string.Empty && mName != string.Empty)
            {
                #region By Work Area Name
                // Example: application 7, module "shop", work area "cart" and culture "en-US" give
                // the key "$WA.7shopcarten-US".
                string cacheKey = "$WA." + appID + mName + wName + cultureName;

                this.workArea = (WorkArea)this.Application.CacheGet(cacheKey);

                if (this.workArea == null)
                {
                    workArea = this.GetWorkArea(appID, mName, wName, true);

                    //Check for $WA.1Base.AG in order to render plugin/administration right
                    if (workArea != null && appID == 0 && mName == "app" && workArea.ModuleID != 3)
                    {
                        workArea = null;
                    }

                    if (workArea == null)
                    {
                        #region Final Attempt 
                        //FINAL ATTEMPT : Document Manager Feature
                        //## THIS CODE DISPLAYS THE RESULT OF A SEARCH
                        //Find something in the SYS module
                        string oq = HttpContext.Current.Request.Params["Q"];
                        string ov = HttpContext.Current.Request.Params["V"];
                        // A non-empty Q and V pair in the request selects the CIV work area of the
                        // SYS module in application 0.
                        bool isDocMgrSearch = (oq != null && ov != null && oq != string.Empty && ov != string.Empty);

                        if (isDocMgrSearch)
                        {
                            workArea = this.GetWorkArea(0, "SYS", "CIV", true);
                        }
                        #endregion

                        if (workArea == null)
                        {
                            //Exclude robots
                            if (Application.ExcludeUserAgent)
                            {
                                Application.Redirect301ToDomain("WKA1");
                            }

                            // The fallback uses the ID in application 0 when one was given, and
                            // otherwise asks this application for ID -1.
                            if (wID != -1)
                                workArea = this.GetWorkArea(0, wID);
                            else
                                workArea = this.GetWorkArea(appID, -1);

                            if (workArea == null)
                            {
                                Application.Redirect301ToDomain("WKA2");
                            }
                        }
                    }

                    if (workArea != null)
                    {
                        // Only resolved work areas are cached, with 3600 passed as the expiry
                        // argument, so failed lookups are retried on the next request.
                        this.Application.CacheAdd(cacheKey, workArea, 3600, null);
                    }
                }
                #endregion
            }
            else
            {
                #region By Work Area ID
                // Example: work area 42 with culture "en-US" gives the key "$WA.42en-US"; a
                // missing ID gives "$WA.-1en-US".
                string cacheKey = "$WA." + wID.ToString() + cultureName;

                workArea = (WorkArea)this.Application.CacheGet(cacheKey);

                if (workArea == null)
                {
                    // The ID is looked up in this application first; the fallbacks below mirror
                    // the name path and use their own redirect codes.
                    workArea = this.GetWorkArea(this.Application.ID, wID);

                    //## Work Area not found in the local Application SQL Server! Search in the (0) Internal Application schema
                    //## The (mName) will be disregarded because ID reference is unique for the application.

                    if (workArea == null)
                    {
                        //Exclude robots
                        if (Application.ExcludeUserAgent)
                        {
                            Application.Redirect301ToDomain("WKA3");
                        }

                        if (wID != -1)
                            workArea = this.GetWorkArea(0, wID);
                        else
                            workArea = this.GetWorkArea(appID, -1);

                        if (workArea == null)
                        {
                            Application.Redirect301ToDomain("WKA4");
                        }
                    }

                    if (workArea != null)
                    {
                        this.Application.CacheAdd(cacheKey, workArea, 3600, null);
                    }
                }
                #endregion
            }

            #region Log
            // The end entry logs the same identifiers as the start entry, so the two can be paired
            // when reading the log.
            LogHelper.Debug("WorkPage.LoadActiveWorkArea.End - " + mName + "." + wName + "." + wID + "." + cultureName);
            #endregion
        }

        #endregion
    }
}
