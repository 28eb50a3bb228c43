/*
 * Holds the stored settings of a work-area page template and turns them into file paths, image
 * URLs and message text for rendering. LoadData copies a database row into the fields, and Save
 * and Delete write them back or remove the row through the data layer. Save, Delete, GetMessage
 * and TemplatePath reach the database connection or web paths through Module, as do some
 * GetImagePath branches, so Module must be set before any of them is called. TemplatePath caches
 * its result in templatePath and uses oldEnableTreeInterface to decide when that cache is stale;
 * both depend on the current HTTP request and on the current user's interface flags.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;

using SylaVan.Core.Applications;

using SylaVan.Core.Configuration.Documents.Views;


namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// Represents the template of a work area.
    /// </summary>
    [Serializable()]
    public class Template
    {
        #region Non-Serialized Constants

        /// <summary>
        /// Header ID on the layout page.
        /// </summary>
        [NonSerialized()]
        public const string LayoutMasterHeaderID = "XHeader";

        /// <summary>
        /// Footer ID on the layout page.
        /// </summary>
        [NonSerialized()]
        public const string LayoutMasterFooterID = "XFooter";
        /// <summary>
        /// IsTreeInterfaceFrame checks only whether this key is present in the query string, so any
        /// value counts, including the values in the two constants below.
        /// </summary>
        [NonSerialized()]
        public const string TreeInterfaceEnabledQueryString = "__sfr";
        [NonSerialized()]
        public const string TreeInterfaceEnabledQueryString1 = "__sfr=1";
        [NonSerialized()]
        public const string TreeInterfaceEnabledQueryString2 = "__sfr=2";
        [NonSerialized()]
        public const string TreeInterfaceEnabledGridToken = "_sfr";
        [NonSerialized()]
        public const string QueryStringDoLogoffToken = "logoff";
        [NonSerialized()]
        public const string QueryStringHideAnonymousToken = "hidean";

        #endregion

        #region Non-Serialized Attributes

        /// <summary>
        /// This field is not serialized, and its property is XmlIgnore'd, so a deserialized or
        /// parameterless-constructed Template has no Module until one is assigned. Until then,
        /// Save, Delete, GetMessage and TemplatePath throw a NullReferenceException.
        /// </summary>
        [NonSerialized()]
        private Module module = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the module in which this work area template document is stored.
        /// </summary>
        [XmlIgnore()]
        public Module Module
        {
            get { return module; }
            set { module = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        public int ModuleID
        {
            get { return moduleID; }
            set { moduleID = value; }
        }

        public int CreatedByApplicationID
        {
            get { return createdByApplicationID; }
            set { createdByApplicationID = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public string Page
        {
            get { return page; }
            set { page = value; }
        }

        public string ApplicationTemplatePage
        {
            get { return applicationTemplatePage; }
            set { applicationTemplatePage = value; }
        }

        public string ModuleTemplatePage
        {
            get { return moduleTemplatePage; }
            set { moduleTemplatePage = value; }
        }


        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        public string Description
        {
            get { return description; }
            set { description = value; }
        }


        public string DocTitle
        {
            get { return docTitle; }
            set { docTitle = value; }
        }


        public string MetaKeywords
        {
            get { return metaKeywords; }
            set { metaKeywords = value; }
        }


        public string OriginalMetaDescription
        {
            get { return originalMetaDescription; }
            set { originalMetaDescription = value; }
        }

        public string MetaDescription
        {
            get { return metaDescription; }
            set { metaDescription = value; }
        }

        public string MetaEncoding
        {
            get { return metaEncoding; }
            set { metaEncoding = value; }
        }

        public string MetaOthers
        {
            get { return metaOthers; }
            set { metaOthers = value; }
        }

        /// <summary>
        /// doc type
        /// </summary>
        public string DocType
        {
            get { return docType; }
            set { docType = value; }
        }

        /// <summary>
        /// image path
        /// </summary>
        public string ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }

        /// <summary>
        /// Custom Html Header for work areas
        /// </summary>
        public string CustomHtmlHeader
        {
            get { return customHtmlHeader; }
            set { customHtmlHeader = value; }
        }

        /// <summary>
        /// Custom Html Footer for work areas
        /// </summary>
        public string CustomHtmlFooter
        {
            get { return customHtmlFooter; }
            set { customHtmlFooter = value; }
        }

        /// <summary>
        /// True when the current request carries the tree interface frame query string.
        /// </summary>
        [XmlIgnore()]
        public bool IsTreeInterfaceFrame
        {
            get
            {
                // This reads HttpContext.Current directly, so it works only during a web request.
                // The key's value is never examined, so even an empty value counts as present.
                object obj = HttpContext.Current.Request.QueryString[TreeInterfaceEnabledQueryString];
                if (obj != null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Records the tree-interface flag from the last time TemplatePath ran with the tree
        /// interface on. The getter compares it with the current user's flag to decide whether
        /// templatePath is stale.
        /// </summary>
        [NonSerialized()]
        private bool oldEnableTreeInterface = false;
        /// <summary>
        /// Cached result of TemplatePath; null means the path is rebuilt on the next read. The
        /// setter writes it directly, but the getter discards it whenever the tree interface is on.
        /// </summary>
        [NonSerialized()]
        private string templatePath = null;

        /// <summary>
        /// template filepath
        /// 
        /// with the tree interface enabled, the system's tree template is used.
        /// otherwise first search in the template page,
        /// next search in the module defined page,
        /// next use the system's template folder.
        /// </summary>
        [XmlIgnore()]
        public string TemplatePath
        {
            get
            {
                string tVal = string.Empty;
                // The user's flag is read on every get, so turning the tree UI on or off changes
                // the result without recreating the template.
                bool enableTreeInterface = this.Module.Application.UserManager.CurrentUser.EnableTreeUI;

                if (enableTreeInterface)
                {
                    // Inside the tree frame the prefix is 'tree_f_' and the tab option is ignored.
                    // Outside the frame the prefix is 'tree_', plus 'tab_' when tabs are on,
                    // giving 'tree_tab_'.
                    if (IsTreeInterfaceFrame)
                    {
                        tVal = "tree_f_";
                    }
                    else
                    {
                        tVal = "tree_";
                        // If a tab user interface option is enabled, load the tab UI user interface template.
                        bool tabInterface = this.Module.Application.UserManager.CurrentUser.EnableTabUI;
                        if (tabInterface)
                            tVal += "tab_";
                    }
                    // Clearing the cache here rebuilds every tree-interface result on each read,
                    // because the prefix can differ between frame and non-frame requests.
                    templatePath = null;
                    oldEnableTreeInterface = enableTreeInterface;
                }
                else
                {
                    // With the tree interface off, the cache survives only while the recorded flag
                    // is false. After any earlier tree-on read, oldEnableTreeInterface stays true
                    // in this branch, so the cache is cleared and rebuilt on every read.
                    if (oldEnableTreeInterface != enableTreeInterface)
                        templatePath = null;
                }
                
                if (templatePath == null)
                {
                    // The master application and every tree-interface case use the system
                    // package's template. For example, prefix 'tree_tab_' gives System.WebPath +
                    // '/UI/Templates/tree_tab_sys.master', and the master application without the
                    // tree UI gives '/UI/Templates/sys.master'.
                    if (Module.Application.Code == "master" || tVal != string.Empty)
                    {
                        templatePath = Module.Application.PackageManager.System.WebPath
                                        + "/UI/Templates/" + tVal + "sys.master";
                    }
                    else
                    {
                        // Other applications fall back in order: the template's own Page in the
                        // module's package, then ModuleTemplatePage there, then the system
                        // sys.master. Existence is checked on disk through Server.MapPath, so an
                        // empty Page maps to the templates folder itself, which File.Exists
                        // reports as missing.
                        templatePath = Module.Package.WebPath + "/UI/Templates/"
                                        + Page;

                        if (!File.Exists(HttpContext.Current.Server.MapPath(templatePath)))
                        {
                            templatePath = Module.Package.WebPath + "/UI/Templates/"
                                            + ModuleTemplatePage;
                            if (!File.Exists(HttpContext.Current.Server.MapPath(templatePath)))
                            {
                                templatePath = Module.Application.PackageManager.System.WebPath
                                                + "/UI/Templates/sys.master";
                            }
                        }
                    }
                }

                return templatePath;
            }

            set { templatePath = value; }
        }

        public bool LoadDefaultStyles
        {
            get { return loadDefaultStyles; }
            set { loadDefaultStyles = value; }
        }

        public string StylePath
        {
            get { return stylePath; }
            set { stylePath = value; }
        }

        #endregion

        #region Private Attributes

        /// <summary>
        /// -1 marks an ID not yet loaded or assigned. GetImagePath treats ModuleID -1 together with
        /// isSystemImage as the case for the shared images folder.
        /// </summary>
        private int id = -1;
        private int accountID = -1;
        private int moduleID = -1;
        private int createdByApplicationID = -1;
        private bool isDefault = false;
        private string page = string.Empty;
        private string applicationTemplatePage = string.Empty;
        private string moduleTemplatePage = string.Empty;
        private string name = string.Empty;
        private string description = string.Empty;
        private string docTitle = string.Empty;
        private string metaKeywords = string.Empty;
        private string originalMetaDescription = string.Empty;
        private string metaDescription = string.Empty;
        private string metaEncoding = string.Empty;
        private string metaOthers = string.Empty;
        private string docType = string.Empty;
        private string imagePath = string.Empty;
        private string customHtmlHeader = string.Empty;
        private string customHtmlFooter = string.Empty;
        private bool loadDefaultStyles = false;
        private string stylePath = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves module null, so Module must be assigned before any member that goes through it.
        /// </summary>
        public Template()
        {
            oldEnableTreeInterface = false;
        }
        
        /// <summary>
        /// oldEnableTreeInterface keeps its field default of false here as well.
        /// </summary>
        public Template(Module module)
        {
            this.module = module;
        }
        
        #endregion

        /// <summary>
        /// Builds an image URL from path and ImagePath. A template with ModuleID -1 asking for a
        /// system image uses the shared images folder. An ImagePath starting with '~' is taken
        /// relative to SystemManager.RawWebPath for both image kinds. Otherwise the base is the
        /// system package's or the module package's '/UI/Images/', with ImagePath inserted as a
        /// subfolder when set. For example, ImagePath 'blue' with path 'logo.gif' and no system
        /// image gives Package.WebPath + '/UI/Images/blue/logo.gif'.
        /// </summary>
        public string GetImagePath(string path, bool isSystemImage)
        {
            string sPath = string.Empty;

            if (ModuleID == -1 && isSystemImage)
            {
                sPath = SystemManager.RawWebPath + "/Shared/Images/" + path;
            }
            else
            {
                if (ImagePath.StartsWith("~"))
                {
                    // '~/img' becomes RawWebPath + '/img/' + path: the tilde is dropped, and no
                    // slash is added after RawWebPath.
                    sPath = SystemManager.RawWebPath + ImagePath.Remove(0, 1) + "/" + path;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    if (isSystemImage)
                    {
                        sb.Append(Module.Application.PackageManager.System.WebPath);
                        sb.Append("/UI/Images/");
                        if (ImagePath != string.Empty)
                        {
                            sb.Append(ImagePath);
                            sb.Append("/");
                        }
                        sb.Append(path);
                    }
                    else
                    {
                        sb.Append(Module.Package.WebPath);
                        sb.Append("/UI/Images/");
                        if (ImagePath != string.Empty)
                        {
                            sb.Append(ImagePath);
                            sb.Append("/");
                        }
                        sb.Append(path);
                    }
                    sPath = sb.ToString();
                }

                // With an empty path, every branch in this else block ends in '/', so removing the
                // last character returns the folder without its trailing slash. The shared-images
                // branch above is not trimmed.
                if (path == string.Empty)
                {
                    sPath = sPath.Remove(sPath.Length - 1, 1);
                }
            }
            return sPath;
        }

        /// <summary>
        /// Passes the current field values over the system connection and returns whatever integer
        /// the data layer gives back. IsDefault, ApplicationTemplatePage, ModuleTemplatePage and
        /// OriginalMetaDescription are not among the values passed.
        /// </summary>
        public int Save()
        {
            int retVal = SylaVan.Data.Framework.WorkAreaTemplate.Save(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                        id, accountID, moduleID, createdByApplicationID, name, page, docTitle, docType,
                                        metaKeywords, metaDescription, metaEncoding, metaOthers, loadDefaultStyles,
                                        stylePath, imagePath, customHtmlHeader, customHtmlFooter, description);
            return retVal;
        }

        /// <summary>
        /// Deletes by the id field alone, which is -1 for a template never loaded or assigned.
        /// </summary>
        public void Delete()
        {
            SylaVan.Data.Framework.WorkAreaTemplate.Delete(this.Module.Application.PackageManager.System.DBManager.SqlConnection, id);
        }

        /// <summary>
        /// The id parameter shadows the template's id field, so the lookup key is the caller's
        /// string, not this template's ID. The body is first looked up for the context's
        /// CurrentParentCulture, with a fallback to 'en' when that finds no row or an empty body.
        /// Only the first row is read, and the result is HTML-decoded, so the method returns an
        /// empty string when neither lookup yields text.
        /// </summary>
        public string GetMessage(string id)
        {
            string sVal = string.Empty;

            SqlDataReader dr = SylaVan.Data.Framework.Template.GetMessageTemplate(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                                                        0, 1, id, Module.Application.DefaultContext.GetStandardContextValue("CurrentParentCulture"));

            if (dr.HasRows)
            {
                dr.Read();
                sVal = dr["Body"].ToString();
            }
            // The first reader is closed before the second query runs on the same connection;
            // without MARS, a SqlConnection allows only one open reader at a time.
            dr.Close();

            if (sVal == string.Empty)
            {
                dr = SylaVan.Data.Framework.Template.GetMessageTemplate(this.Module.Application.PackageManager.System.DBManager.SqlConnection,
                                                                            0, 1, id, "en");

                if (dr.HasRows)
                {
                    dr.Read();
                    sVal = dr["Body"].ToString();
                }
                dr.Close();
            }

            return HttpUtility.HtmlDecode(sVal);
        }

        /// <summary>
        /// Loads the template info from the SqlDataReader.
        /// </summary>
        /// <param name="sqlData">The SqlDataReader that contains the template info.</param>
        public void LoadData(SqlDataReader sqlData)
        {
            // Expects the reader to be already positioned on a row. TemplateID is cast without a
            // null check, so it must be non-null. For every other column, a null or DBNull leaves
            // the property unchanged, so loading into a used instance keeps earlier values for
            // those columns. IsDefault, ApplicationTemplatePage and ModuleTemplatePage are not
            // read.
            object colValue = null;
            ID = (int)sqlData["TemplateID"];

            colValue = sqlData["AccountID"];
            if (colValue != null && colValue != DBNull.Value)
            {
                AccountID = (int)colValue;
            }

            colValue = sqlData["ModuleID"];
            if (colValue != null && colValue != DBNull.Value)
            {
                ModuleID = (int)colValue;
            }

            colValue = sqlData["CreatedByApplicationID"];
            if (colValue != null && colValue != DBNull.Value)
            {
                CreatedByApplicationID = (int)colValue;
            }

            colValue = sqlData["TemplateName"];
            if (colValue != null && colValue != DBNull.Value)
            {
                Name = colValue.ToString();
            }

            colValue = sqlData["TemplatePage"];
            if (colValue != null && colValue != DBNull.Value)
            {
                Page = colValue.ToString();
            }

            colValue = sqlData["DocTitle"];
            if (colValue != null && colValue != DBNull.Value)
            {
                DocTitle = colValue.ToString();
            }

            colValue = sqlData["DocType"];
            if (colValue != null && colValue != DBNull.Value)
            {
                DocType = colValue.ToString();
            }

            colValue = sqlData["MetaKeywords"];
            if (colValue != null && colValue != DBNull.Value)
            {
                MetaKeywords = colValue.ToString();
            }

            colValue = sqlData["MetaDescription"];
            if (colValue != null && colValue != DBNull.Value)
            {
                MetaDescription = colValue.ToString();
                // Keeps a snapshot of the loaded text; later changes to MetaDescription do not
                // alter it.
                OriginalMetaDescription = MetaDescription;
            }

            colValue = sqlData["MetaEncoding"];
            if (colValue != null && colValue != DBNull.Value)
            {
                MetaEncoding = colValue.ToString();
            }

            colValue = sqlData["MetaOthers"];
            if (colValue != null && colValue != DBNull.Value)
            {
                MetaOthers = colValue.ToString();
            }

            colValue = sqlData["LoadDefaultStyles"];
            if (colValue != null && colValue != DBNull.Value)
            {
                // Cast straight to bool, so the column must hold a bit value.
                LoadDefaultStyles = (bool)colValue;
            }

            colValue = sqlData["StylePath"];
            if (colValue != null && colValue != DBNull.Value)
            {
                StylePath = colValue.ToString();
            }

            colValue = sqlData["ImagePath"];
            if (colValue != null && colValue != DBNull.Value)
            {
                ImagePath = colValue.ToString();
            }

            colValue = sqlData["CustomHtmlHeader"];
            if (colValue != null && colValue != DBNull.Value)
            {
                CustomHtmlHeader = colValue.ToString();
            }

            colValue = sqlData["CustomHtmlFooter"];
            if (colValue != null && colValue != DBNull.Value)
            {
                CustomHtmlFooter = colValue.ToString();
            }

            colValue = sqlData["Description"];
            if (colValue != null && colValue != DBNull.Value)
            {
                Description = colValue.ToString();
            }
        }
    }
}
