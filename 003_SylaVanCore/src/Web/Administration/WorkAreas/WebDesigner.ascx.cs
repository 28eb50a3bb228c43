/*
 * Runs a browser-based editor where account admins and administrators browse and change XML views,
 * package views, reports, workflows and tasks, the master page, stylesheets and data tables.
 * LoadNavigationTree builds the tree on first load or when UpdateNavTrigger changes, and
 * NT_TreeNodePopulate fills package folders, databases, columns and schema nodes when they are
 * expanded. Every editing request reads UpdateViewTrigger, a posted "type;path;code" string.
 * Refresh, btnSave_Click, btnUndo_Click and btnDelete_Click split it and switch on its third part
 * to decide what to read, write, delete or run as SQL. Saves take the text from
 * tbEditBoxHiddenField, write it to disk and echo it into tbEditBox, then usually rebuild the tree
 * or clear the document cache. OnInit wires the handlers only for privileged users, and Render
 * emits the script that hands control IDs to the client designer.
 */
namespace SylaVan.Core.Web.Administration.WorkAreas
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using SylaVan.Core;
    using SylaVan.Core.Applications;
    using SylaVan.Core.Packages;
    using SylaVan.Core.Configuration;
    using SylaVan.Core.Configuration.Documents;
    using SylaVan.Core.Configuration.Documents.Models;
    using SylaVan.Core.Explorer;
    using SylaVan.Helpers;
    using SylaVan.Core.Web.WorkPages;
    using WorkPage = SylaVan.Core.Web.WorkPages.WorkPage;
    using System.Web.Services;
    using AjaxControlToolkit;
    using SylaVan.Core.Explorer.Designer;
    using SylaVan.Core.Tenants;
    using System.Xml;

    //
    //  Integrated Development Environment
    //

    public class WebDesigner : WorkPage, IDesigner
    {
        /// <summary>
        /// Navigation tree. OnInit turns on client script and PopulateNodesFromClient for it. Nodes
        /// marked PopulateOnDemand are then filled by NT_TreeNodePopulate through a callback when
        /// the user expands them, instead of being built up front.
        /// </summary>
        protected System.Web.UI.WebControls.TreeView NT;
        protected ToolkitScriptManager ScriptManager1;
        protected Label tbPathBox;
        protected Panel PrintPanel;
        /// <summary>
        /// Preview frame. Its src is set to a rendered view, a module reload URL, a table-operation
        /// result page or blank, depending on the handler and on cbLoadViewFrame.
        /// </summary>
        protected HtmlGenericControl viewFrame;
        /// <summary>
        /// Text area that RegisterScripts turns into the code editor. Handlers set its InnerText to
        /// file contents, to messages or to the text just saved, so the response shows it again.
        /// </summary>
        protected HtmlTextArea tbEditBox;
        /// <summary>
        /// Holds a posted "type;path;code" string, where empty or ";;" means nothing is selected.
        /// Every reader splits it on ';' and indexes parts 0 to 2, so a value with fewer than two
        /// semicolons throws IndexOutOfRangeException.
        /// </summary>
        protected HiddenField UpdateViewTrigger;
        /// <summary>
        /// Any change in its posted value rebuilds the whole navigation tree through
        /// UpdateNavTrigger_ValueChanged.
        /// </summary>
        protected HiddenField UpdateNavTrigger;
        /// <summary>
        /// Carries the editor text back on postback. Saves and table operations read their data
        /// from this field, not from tbEditBox.
        /// </summary>
        protected HiddenField tbEditBoxHiddenField;
        /// <summary>
        /// Read in Render: when checked, PrintPanel's client ID is passed to the client designer as
        /// its source viewer.
        /// </summary>
        protected CheckBox cbLoadPrint;
        /// <summary>
        /// Gate for most preview updates. LoadFrame and the save handlers leave the frame alone
        /// while it is unchecked. Refresh still blanks the frame for non-view configs and table
        /// templates, even when it is unchecked.
        /// </summary>
        protected CheckBox cbLoadViewFrame;
        protected LinkButton btnRefresh;
        protected LinkButton btnSave;
        protected LinkButton btnDelete;
        protected LinkButton btnUndo;
        protected LinkButton btnGenerateConfigurations;
        protected LinkButton btnExportData;
        protected LinkButton btnExit;

        /// <summary>
        /// Backing store for ObjectReferences. The setter replaces the dictionary as a whole rather
        /// than merging entries into it.
        /// </summary>
        Dictionary<int, string> objectReferences = new Dictionary<int, string>();
        public Dictionary<int, string> ObjectReferences
        {
            get { return objectReferences; }
            set { objectReferences = value; }
        }

        /// <summary>
        /// Connection of the system package's DB manager. TableOperations and LoadAccountViews
        /// build their MessageManager on this same system connection, not on a package connection.
        /// </summary>
        public SqlConnection SysDefaultConnection
        {
            get
            {
                return Application.PackageManager.System.DBManager.SqlConnection;
            }
        }

        public bool AdvancedMode
        { 
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Picks SQL credentials by context. Inside a web request it uses the active tenant
        /// together with that tenant's SQL user name and password. Without an HTTP context it
        /// passes a null tenant and empty credentials, and DBManager.GetPackageConnection decides
        /// what that means.
        /// </summary>
        public SqlConnection GetPackageConnection(string packageName, SylaVan.Core.Packages.Version version)
        {
            SqlConnection connection = null;

            if (HttpContext.Current != null)
            {
                // TenantManager.Current is touched only when a request exists, so calls made
                // outside a request never reach the tenant manager.
                Tenant tenant = SylaVan.Core.Tenants.TenantManager.Current.ActiveTenant;
                connection = SylaVan.Core.Packages.DBManager.GetPackageConnection(
                    tenant,
                     SystemManager.RawPhysicalWebPath,
                    packageName,
                    version,
                    tenant.SqlUserName,
                    tenant.SqlPassword);
            }
            else
            {
                connection = SylaVan.Core.Packages.DBManager.GetPackageConnection(
                    null,
                     SystemManager.RawPhysicalWebPath,
                    packageName,
                    version,
                    string.Empty,
                    string.Empty);
            }

            return connection;
        }

        object selectedObject = null;
        public object PropertyGridSelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; }
        }

        /// <summary>
        /// The image properties of IDesigner all return null in this web designer, so any caller
        /// must cope with a missing image.
        /// </summary>
        public System.Drawing.Image RefreshImage
        {
            get
            {
                return null;
            }
        }

        public System.Drawing.Image HelpImage
        {
            get
            {
                return null;
            }
        }

        public System.Drawing.Image ScriptImage
        {
            get
            {
                return null;
            }
        }

        public System.Drawing.Image ScriptViewImage
        {
            get
            {
                return null;
            }
        }

        public System.Drawing.Image OpenTableImage
        {
            get
            {
                return null;
            }
        }

        public void AskSupport()
        {
        }
        
        public void AutoCompleteStringCollection(string data)
        {
        }

        public string PackagePhysicalPath
        {
            get
            {
                return PackageManager.PackagePhysicalDirPath;
            }
        }

        public string WebServerRootPhysicalPath
        {
            get
            {
                return SylaVan.Core.Applications.SystemManager.RawPhysicalWebPath;
            }
        }

        public string ViewEditWebPath
        {
            get
            {
                return string.Empty;
            }
        }

        public string WorkAreaEditWebPath
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Text form of the system package's active version, produced by its ToString.
        /// </summary>
        public string ActiveVersion
        {
            get
            {
                return Application.PackageManager.System.ActiveVersion.ToString();
            }
        }

        /// <summary>
        /// The IDesigner document loaders have empty bodies in this class; the editor content comes
        /// from Refresh reading the selection in UpdateViewTrigger.
        /// </summary>
        public void LoadDocument(string docPath, string description, SylaVan.Core.Explorer.TextType textType, bool loadViewDesigner)
        {
        }

        public void LoadWebDocument(string name, string url, int docType, string data)
        {
        }

        public void LoadImageDocument(string name, string url, int docType)
        {
        }

        public void LoadDataDocument(SqlConnection sqlConnection, string name, string sql, string headerTexts, int docType)
        {
        }

        public void LoadDocumentText(string name, string text, SylaVan.Core.Explorer.TextType textType)
        {
        }

        /// <summary>
        /// Sets up the page for privileged users: wires the triggers and buttons, sets localized
        /// captions and chooses the designer script. It also hooks Load, which builds the tree on
        /// first request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Users who are neither account admins nor administrators return here. For them no
            // handlers, tree population, captions or designer scripts are set up, so the buttons
            // and triggers do nothing.
            if (Application.UserManager.CurrentUser.IsAccountAdmin != true && Application.UserManager.CurrentUser.IsAdministrator != true)
            {
                return;
            }

            // Stored for Render, which writes the client bootstrap script only on full page loads,
            // not on partial async postbacks.
            IsInAsyncPostBack = ScriptManager1.IsInAsyncPostBack;

            // ValueChanged fires only when the posted value differs from the previous one.
            // Selecting the same item twice in a row therefore does not trigger Refresh a second
            // time.
            UpdateViewTrigger.ValueChanged += new EventHandler(UpdateViewTrigger_ValueChanged);
            UpdateNavTrigger.ValueChanged += new EventHandler(UpdateNavTrigger_ValueChanged);
            tbEditBoxHiddenField.ValueChanged += new EventHandler(tbEditBoxHiddenField_ValueChanged);

            // With client script and PopulateNodesFromClient on, expanding a PopulateOnDemand node
            // raises TreeNodePopulate in a callback instead of a full postback.
            NT.EnableClientScript = true;
            NT.PopulateNodesFromClient = true;
            NT.TreeNodePopulate += new TreeNodeEventHandler(NT_TreeNodePopulate);
            // Account admins who are not administrators lose the generate-configurations and
            // export buttons; administrators see both.
            if (Application.UserManager.CurrentUser.IsAdministrator != true)
            {
                btnGenerateConfigurations.Visible = false;
                btnExportData.Visible = false;
            }

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnUndo.Click += new EventHandler(btnUndo_Click);
            btnGenerateConfigurations.Click += new EventHandler(btnGenerateConfigurations_Click);
            btnExportData.Click += new EventHandler(btnExportData_Click);
            btnExit.Click += new EventHandler(btnExit_Click);
            btnRefresh.Text = WorkArea.Localize("LCL_BUTTONS_REFRESH");
            btnSave.Text = WorkArea.Localize("LCL_BUTTONS_SAVE");
            btnDelete.Text = WorkArea.Localize("LCL_BUTTONS_DELETE");
            // Undo has a fixed English caption; every other caption comes from WorkArea.Localize.
            btnUndo.Text = "Undo";
            btnGenerateConfigurations.Text = WorkArea.Localize("LCL_BUTTONS_GENERATE_CONFIGURATIONS");
            btnExportData.Text = WorkArea.Localize("LCL_BUTTONS_EXPORT");
            btnExit.Text = WorkArea.Localize("LCL_BUTTONS_EXIT");

            // Load is hooked here rather than overridden, and XViewManager_Load builds the tree
            // and registers the editor scripts.
            Load += new EventHandler(XViewManager_Load);

            // The setting must hold "true" or "false". bool.Parse throws ArgumentNullException
            // when the key is missing and FormatException for text such as "yes". True loads the
            // minified WebDesigner-m.js, false the readable WebDesigner.js.
            string jscompress = System.Configuration.ConfigurationManager.AppSettings.Get("SylaVan.Enable.JS.Compressed");
            if (bool.Parse(jscompress))
            {
                ScriptManager1.Scripts.Add(new ScriptReference(Application.PackageManager.System.GetNormalizedWebPath("/UI/ClientScripts/WebDesigner-m.js")));
            }
            else
            {
                ScriptManager1.Scripts.Add(new ScriptReference(Application.PackageManager.System.GetNormalizedWebPath("/UI/ClientScripts/WebDesigner.js")));
            }

            base.OnInit(e);
        }

        #region Events

        /// <summary>
        /// Reloads the editor and preview from the current selection without saving anything.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        void tbEditBoxHiddenField_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the account-owned file behind the current selection. Only three codes act: the
        /// account master page, an account stylesheet and an account config. Each callee deletes
        /// only a file whose mapped path lies in the account folder, so default package files stay
        /// untouched.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            // Empty or ";;" means nothing is selected, and the click is ignored.
            if (UpdateViewTrigger.Value != string.Empty && UpdateViewTrigger.Value != ";;")
            {
                /*
                 * Parameter  1: Type
                 * Parameter 2: Value
                 * Parameter 3: NodeValue
                 */

                string[] updateViewTriggerItem = UpdateViewTrigger.Value.Split(";".ToCharArray());

                string updateType = updateViewTriggerItem[0];
                string path = updateViewTriggerItem[1];
                string nodeValue = updateViewTriggerItem[2];
                
                string reloadWebPath = Packages.Modules.ModuleManager.BuildUrl(Application.ID, string.Empty, -1, string.Empty, string.Empty, -1, null, string.Empty, true, true);

                // Table, restore and unknown codes fall through to default and do nothing on
                // delete.
                switch (nodeValue)
                {
                    case "MASTERPAGE_ACTIVE":
                        DeleteAccountMasterPage();
                        break;
                    case "STYLES_ACTIVE":
                        DeleteCustomStyle(path);
                        break;
                    case "CONFIG_ACTIVE":
                        DeleteConfig(path);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Both redirects pass the application ID as aid and the work area ID as waid.
        /// Response.Redirect ends the current response, so nothing after it runs.
        /// </summary>
        void btnExportData_Click(object sender, EventArgs e)
        {
            string url = Application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/Administration/Exporter.aspx?aid=" + Application.ID + "&waid=" + WorkArea.ID;
            this.Response.Redirect(url);
        }

        void btnGenerateConfigurations_Click(object sender, EventArgs e)
        {
            string url = Application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/Administration/GenerateConfigurations.aspx?aid=" + Application.ID + "&waid=" + WorkArea.ID;
            this.Response.Redirect(url);
        }

        /// <summary>
        /// Hides undo on every request. Only the first, non-postback request builds the tree; on
        /// postbacks the TreeView restores its nodes from view state, and only triggers or saves
        /// rebuild it. RegisterScripts runs every time because startup and include registrations
        /// are not kept across requests.
        /// </summary>
        void XViewManager_Load(object sender, EventArgs e)
        {
            btnUndo.Visible = false;
            if (!IsPostBack)
            {
                btnUndo.Enabled = false;
                LoadNavigationTree();
            }
            RegisterScripts();
        }

        /// <summary>
        /// Registers the edit_area library and a startup call that turns tbEditBox into a
        /// highlighted editor. The keys stop a second registration within the same request.
        /// </summary>
        void RegisterScripts()
        {
            string includeScriptKey = "EDITAREA_INCLUDE";
            //registering the include file for the editarea_definition file
            if (!Page.ClientScript.IsClientScriptIncludeRegistered(includeScriptKey))
            {
                // The library is included from the shared web folder under
                // SystemManager.RawWebPath.
                Page.ClientScript.RegisterClientScriptInclude(includeScriptKey, SystemManager.RawWebPath + "/Shared/editor/edit_area_full_v2.js");
            }

            string initEditAreaScripKey = "EDITAREA_INIT";
           // registering the launching script for the area
            if (!Page.ClientScript.IsStartupScriptRegistered(initEditAreaScripKey))
            {
                // Builds an editAreaLoader.init call bound to tbEditBox's client ID. XML is the
                // default syntax, and CSS, HTML, JS and XML can be chosen. The script tags are
                // written by hand, so RegisterStartupScript is called without its addScriptTags
                // flag.
                StringBuilder editAreaLaunch = new StringBuilder();
                editAreaLaunch.Append("<script language=\"Javascript\" type=\"text/javascript\">");
                editAreaLaunch.Append("editAreaLoader.init({");
                //id of the textarea to transform
                editAreaLaunch.Append("id: \"" + tbEditBox.ClientID + "\"");
                editAreaLaunch.Append(",start_highlight: true");
                editAreaLaunch.Append(",allow_resize: \"both\"");
                editAreaLaunch.Append(",allow_toggle: true");
                editAreaLaunch.Append(",language: \"en\"");
                editAreaLaunch.Append(",syntax: \"xml\"\t");
                editAreaLaunch.Append(",syntax_selection_allow: \"css,html,js,xml\"\t");
                editAreaLaunch.Append(",toolbar: \"search, go_to_line, fullscreen, |, undo, redo, |, select_font, |, change_smooth_selection, highlight, reset_highlight, |, help\"");
                editAreaLaunch.Append("});");
                editAreaLaunch.Append("</script>");
                Page.ClientScript.RegisterStartupScript(GetType(), initEditAreaScripKey, editAreaLaunch.ToString());
            }
        }

        /// <summary>
        /// Points the preview frame at View.aspx with the generic view, footer hidden and the given
        /// config path. Nothing happens unless cbLoadViewFrame is checked.
        /// </summary>
        void LoadFrame(string viewWebPath)
        {
            if (cbLoadViewFrame.Checked)
            {
                // An empty path falls back to the config path on the query string. If that is
                // absent too, the URL ends with an empty config path value. The path is appended
                // as given, including any leading "$".
                if (viewWebPath == string.Empty)
                {
                    object viewPathObject = HttpContext.Current.Request.QueryString[SylaVan.Helpers.XView.QS_ConfigPath];
                    if (viewPathObject != null)
                        viewWebPath = viewPathObject.ToString();
                }
                string url = Application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/View.aspx?aid=" + Application.ID + "&" + SylaVan.Helpers.XView.QS_HideFooter + "=true&" + SylaVan.Helpers.XView.QS_ViewName + "=SYS_DEFAULT_GENERIC_VIEW&" + SylaVan.Helpers.XView.QS_ConfigPath + "=" + viewWebPath;
                this.viewFrame.Attributes["src"] = url;
            }
        }

        /// <summary>
        /// Doubles every ']' so the name can sit inside square brackets. For example, "a]b" becomes
        /// "a]]b" and is written as [a]]b]. A null name converts to an empty string.
        /// </summary>
        static string EscapeSqlName(object name)
        {
            return Convert.ToString(name).Replace("]", "]]");
        }

        /// <summary>
        /// Maps the account's web path to disk and asks Updater.IsInsideFolder whether absolutePath
        /// lies under it. The style, config and shared-file save and delete paths call this on the
        /// mapped physical path.
        /// </summary>
        private bool IsInAccountDirectory(string absolutePath)
        {
            return SylaVan.Core.Packages.Updates.Updater.IsInsideFolder(System.Web.HttpContext.Current.Server.MapPath(Application.Account.WebPath), absolutePath);
        }

        /// <summary>
        /// Creates or drops one account table described by the XML in the editor. The text is
        /// written to a temporary file, parsed with Document.GetDocument, and the first model's
        /// first table becomes SQL run on that table's package. Afterwards an HTML result page is
        /// written to the account folder and shown in the preview.
        /// </summary>
        void TableOperations(bool addTable, bool deleteTable)
        {
            string[] results = null;
            // Collects every error from parsing and execution. Its HasExceptions flag later
            // decides which result text is written.
            MessageManager mm = new MessageManager(Application.PackageManager.System.DBManager.SqlConnection, Application.ID, SystemManager.ProductVersion);

            // Removes any temp_tableoperations_* files still in the account base path before
            // writing a new one.
            string[] batchDeletionFiles = Directory.GetFiles(Application.Account.BasePath, "temp_tableoperations_*", SearchOption.TopDirectoryOnly);
            foreach (string deletionFile in batchDeletionFiles)
            {
                File.Delete(deletionFile);
            }

            // A GUID gives each call its own file. The "$"-prefixed web URL is the form passed to
            // Document.GetDocument for this file.
            string fileName = "temp_tableoperations_" + Guid.NewGuid().ToString() + ".xml";

            string filePath = Application.Account.BasePath + "\\" + fileName;
            string fileUrl = "$" + Application.Account.WebPath + "/" + fileName;

            // The text is echoed back into tbEditBox so the response still shows the document that
            // was run.
            string data = tbEditBoxHiddenField.Value;
            this.tbEditBox.InnerText = data;

            File.WriteAllText(filePath, data);
            try
            {
                // results receives parser messages by ref. A null document or one without models
                // skips all SQL.
                Document document = Document.GetDocument(Application, fileUrl,  false, ref results, mm);

                if (document != null && document.Models.Count > 0)
                {
                    // Only the first model and, below, the first table of that model are used; any
                    // further models or tables in the posted document are ignored.
                    Model model = null;
                    foreach (Model modelItem in document.Models.Values)
                    {
                        model = modelItem;
                        break;
                    }

                    SylaVan.Core.Configuration.Documents.Models.Table table = null;
                    foreach (SylaVan.Core.Configuration.Documents.Models.Table tableItem in model.Tables.Values)
                    {
                        table = tableItem;
                        break;
                    }

                    // A missing table or a table with an empty ID produces no SQL at all.
                    if (table != null && table.ID != string.Empty)
                    {
                        // The physical table is tz<schema>_<id> in schema <schema>, which matches
                        // the "tz" prefix that LoadAccountData lists under each database.
                        string sqlSchema = EscapeSqlName(Application.Account.SqlSchema);
                        string tableId = EscapeSqlName(table.ID);

                        StringBuilder sqlBatchText = new StringBuilder();
                        if (addTable == true)
                        {
                            // Builds CREATE TABLE with a KeyID identity column first. For example,
                            // schema s, table T and one field Name of type nvarchar, size 50,
                            // IsNull false give "CREATE TABLE [s].[tzs_T] (", then "KeyID [int]
                            // IDENTITY(1,1),", then "[Name] [nvarchar] (50) NOT NULL", then ")" on
                            // separate lines.
                            sqlBatchText.Append("CREATE TABLE " +
                                "[" + sqlSchema + "].[tz" + sqlSchema + "_" + tableId + "] (" + Environment.NewLine +
                                "KeyID [int] IDENTITY(1,1)," );

                            foreach (SylaVan.Core.Configuration.Documents.Models.Field field in table.Fields.Values)
                            {
                                // Fields with an empty ID are skipped and add no column.
                                if (field.ID != string.Empty)
                                {
                                    sqlBatchText.Append(Environment.NewLine);
                                    sqlBatchText.Append("[");
                                    sqlBatchText.Append(EscapeSqlName(field.ID));
                                    sqlBatchText.Append("]");
                                    sqlBatchText.Append(" [");
                                    sqlBatchText.Append(EscapeSqlName(field.Type));
                                    sqlBatchText.Append("] ");

                                    // A size of 0 or less omits the length, so a type such as int
                                    // is written as [int] with no parentheses.
                                    if (field.Size > 0)
                                    {
                                        sqlBatchText.Append("(");
                                        sqlBatchText.Append(field.Size);
                                        sqlBatchText.Append(")");
                                    }

                                    if (field.IsNull == true)
                                    {
                                        sqlBatchText.Append(" NULL ");
                                    } 
                                    else
                                    {
                                        sqlBatchText.Append(" NOT NULL ");
                                    }
                                    sqlBatchText.Append(",");
                                }
                            }

                            // Removes the comma after the last column. With no usable fields, this
                            // is the comma after the KeyID definition, which leaves a one-column
                            // table.
                            if (sqlBatchText.ToString().EndsWith(",") == true)
                            {
                                sqlBatchText.Remove(sqlBatchText.Length - 1, 1);
                            }

                            sqlBatchText.Append(Environment.NewLine);
                            sqlBatchText.Append(")");
                        }

                        // DROP uses the same tz name. The two callers pass exactly one flag as
                        // true, so a batch holds either CREATE or DROP.
                        if (deleteTable == true)
                        {
                            sqlBatchText.Append("DROP TABLE [" + sqlSchema + "].[tz" + sqlSchema + "_" + tableId + "] " + Environment.NewLine);
                        }

                        // The statement runs on the connection of the package that owns the table,
                        // and only when that package exists, is not a system package and the batch
                        // is not empty.
                        Package p = Application.PackageManager.GetPackage(table.Package);
                        if (p != null && sqlBatchText.Length > 0 && p.IsSystem == false)
                        {
                            SqlHelper.ExecuteSqlStatement(p.DBManager.SqlConnection, sqlBatchText.ToString(), mm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, parsing included, is recorded in mm rather than thrown and is
                // reported through the result page below.
                mm.AddException(ex, "Error table operations", false);
            }
            finally
            {
                // The temporary document is deleted whether or not the operation succeeded.
                File.Delete(filePath);
            }

            //handling the results
            batchDeletionFiles = Directory.GetFiles(Application.Account.BasePath, "data_results_*", SearchOption.TopDirectoryOnly);
            // Earlier data_results_* pages in the account folder are removed before a new one is
            // written.
            foreach (string deletionFile in batchDeletionFiles)
            {
                File.Delete(deletionFile);
            }

            // The result page gets a GUID name; the physical path is used for writing and the web
            // path for the preview frame.
            fileName = "data_results_" + Guid.NewGuid().ToString() + ".htm";
            string absResultFile = Application.Account.BasePath + "\\" + fileName;
            string resultUrl = Application.Account.WebPath + "/" + fileName;
            
            if (File.Exists(absResultFile)) { File.Delete(absResultFile); }
            
            // With errors the page holds mm.Text. Otherwise it holds "Table created" or "Table
            // dropped", chosen only by addTable, even when the checks above ran no statement.
            if (mm.HasExceptions == true)
            {
              File.WriteAllText(absResultFile, mm.Text);
            } 
            else
            {
                if (addTable == true)
                {
                    File.WriteAllText(absResultFile, "Table created");
                }
                else
                {
                    File.WriteAllText(absResultFile, "Table dropped");
                }

                // The tree is rebuilt only on success, which collapses the Data branch so its
                // tables are fetched again on the next expand.
                LoadNavigationTree();
            }

            // The result page is shown only when the preview checkbox is on.
            if (cbLoadViewFrame.Checked)
            {
                viewFrame.Attributes["src"] = resultUrl;
            }
        }

        /// <summary>
        /// Deletes the account's copy of the work area master page. That copy's path comes from
        /// GetAccountPath with the application ID and the template path. The lower-case substring
        /// test against the mapped account folder limits deletion to files under it. Afterwards
        /// AccountMasterPageFile is reset, the editor is cleared and the tree is rebuilt.
        /// </summary>
        void DeleteAccountMasterPage()
        {
            string activeTemplateFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "MASTER_PAGES", WorkArea.Template.TemplatePath));
            string accountDirectory = System.Web.HttpContext.Current.Server.MapPath(Application.Account.WebPath);

            if (activeTemplateFile.ToLower().Contains(accountDirectory.ToLower()))
            {
                if (File.Exists(activeTemplateFile))
                {
                    File.Delete(activeTemplateFile);
                    this.AccountMasterPageFile = null;
                    tbEditBox.InnerText = string.Empty;
                    LoadNavigationTree();
                }
            }            
        }

        /// <summary>
        /// Writes the editor text as the account's own master page at the same account path that
        /// delete and restore use. Directory.CreateDirectory creates missing folders and does
        /// nothing if they exist. AccountMasterPageFile is reset to null and the tree rebuilt, so
        /// the tree is relisted after the save.
        /// </summary>
        void SaveAccountMasterPage()
        {
            string absoluteNewMasterFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "MASTER_PAGES", WorkArea.Template.TemplatePath));

            string directory = absoluteNewMasterFile;
            directory = Path.GetDirectoryName(directory);
            Directory.CreateDirectory(directory);

            string data = tbEditBoxHiddenField.Value;
            this.tbEditBox.InnerText = data;
            File.WriteAllText(absoluteNewMasterFile, data);

            this.AccountMasterPageFile = null;
            LoadNavigationTree();
        }

        /// <summary>
        /// Restoring the default means deleting the account copy; with no copy present nothing
        /// changes.
        /// </summary>
        void RestoreAccountMasterPage()
        {
            string absoluteNewMasterFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "MASTER_PAGES", WorkArea.Template.TemplatePath));
            if (File.Exists(absoluteNewMasterFile))
            {
                File.Delete(absoluteNewMasterFile);
                this.AccountMasterPageFile = null;
            }
        }

        /// <summary>
        /// Only a path containing the account web path (any case) is mapped to disk. For any other
        /// path the target stays empty, File.Exists returns false and nothing is deleted.
        /// IsInAccountDirectory then checks the mapped physical path as well.
        /// </summary>
        void DeleteCustomStyle(string stylePath)
        {
            string absoluteNewStyleFile = string.Empty;
            if ((stylePath.ToLower()).Contains(Application.Account.WebPath.ToLower()))
            {
                absoluteNewStyleFile = System.Web.HttpContext.Current.Server.MapPath(stylePath);
            }

            if (File.Exists(absoluteNewStyleFile) && IsInAccountDirectory(absoluteNewStyleFile))
            {
                File.Delete(absoluteNewStyleFile);
                this.tbEditBox.InnerText = string.Empty;
                this.CssAccountCollection = null;
                LoadNavigationTree();
            }
        }

        /// <summary>
        /// Handles two cases. A path already inside the account web path is overwritten in place,
        /// but only if its mapped file lies in the account folder. Any other path is treated as a
        /// default stylesheet: the text goes to the account's STYLES copy for that path, which
        /// leaves the default file untouched.
        /// </summary>
        void SaveStyle(string stylePath)
        {
            string absoluteNewStyleFile = string.Empty;
            if ((stylePath.ToLower()).Contains(Application.Account.WebPath.ToLower()))
            {
                absoluteNewStyleFile = System.Web.HttpContext.Current.Server.MapPath(stylePath);
                if (!IsInAccountDirectory(absoluteNewStyleFile))
                {
                    return;
                }
            }
            else
            {
                absoluteNewStyleFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "STYLES", stylePath));
            }

            string directory = absoluteNewStyleFile;
            directory = Path.GetDirectoryName(directory);
            Directory.CreateDirectory(directory);

            string data = tbEditBoxHiddenField.Value;
            this.tbEditBox.InnerText = data;
            File.WriteAllText(absoluteNewStyleFile, data);

            // CssAccountCollection is reset before the tree rebuild so LoadAccountStyles reads the
            // collection afresh.
            this.CssAccountCollection = null;
            LoadNavigationTree();
        }

        /// <summary>
        /// Given a default stylesheet path, GetAccountPath yields the account's copy of it;
        /// deleting that copy restores the default. If no copy exists, nothing is deleted and the
        /// tree is not rebuilt.
        /// </summary>
        void RestoreStyle(string stylePath)
        {
            string absoluteNewStyleFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(Application.ID, "STYLES", stylePath));
            if (File.Exists(absoluteNewStyleFile))
            {
                File.Delete(absoluteNewStyleFile);
                this.CssAccountCollection = null;
                LoadNavigationTree();
            }
        }

        /// <summary>
        /// Leaves the designer through RedirectBackToReferringPage without saving.
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            RedirectBackToReferringPage();
        }

        /// <summary>
        /// Saves the editor text as a config file and returns true only when the file was written.
        /// A path inside the account web path is overwritten in place if it maps into the account
        /// folder. Any other path becomes the account's override under CONFIGS. Exceptions are
        /// logged under "saveconfig" and return false.
        /// </summary>
        bool SaveConfig(string configPath)
        {
            bool saved = false;
            try
            {
                // Tree nodes prefix file URLs with "$"; the prefix is stripped before the path is
                // compared or mapped.
                if (configPath.StartsWith("$"))
                {
                    configPath = configPath.Remove(0, 1);
                }

                string absoluteNewConfigFile = string.Empty;
                if (configPath.ToLower().Contains(Application.Account.WebPath.ToLower()))
                {
                    absoluteNewConfigFile = System.Web.HttpContext.Current.Server.MapPath(configPath);
                    if (!IsInAccountDirectory(absoluteNewConfigFile))
                    {
                        // This early return also skips the tree rebuild at the end of the method.
                        return false;
                    }
                }
                else
                {
                    // The account's copy has the lower-case path under which the documents and the tree look
                    // it up (Document.GetDocument, LoadPackageViews).
                    absoluteNewConfigFile = System.Web.HttpContext.Current.Server.MapPath(Application.Account.GetAccountPath(-1, "CONFIGS", configPath.ToLower()));
                }

                string directory = absoluteNewConfigFile;
                directory = Path.GetDirectoryName(directory);
                Directory.CreateDirectory(directory);

                if (File.Exists(absoluteNewConfigFile))
                {
                    File.Delete(absoluteNewConfigFile);
                }

                string data = tbEditBoxHiddenField.Value;
                this.tbEditBox.InnerText = data;
                File.WriteAllText(absoluteNewConfigFile, data);
                saved = true;
            }
            catch (Exception e)
            {
            	SylaVan.Helpers.LogHelper.SaveException("saveconfig", e);
            }
            // The tree is rebuilt after both success and a caught exception, so a new custom node
            // appears only when the file exists.
            LoadNavigationTree();
            return saved;
        }

        /// <summary>
        /// Deletes only account configs. A path outside the account web path leaves the target
        /// empty, so File.Exists is false and nothing is removed. A mapped file outside the account
        /// folder is also left alone.
        /// </summary>
        void DeleteConfig(string configPath)
        {
            if (configPath.StartsWith("$"))
            {
                configPath = configPath.Remove(0, 1);
            }

            string absoluteNewConfigFile = string.Empty;
            if (configPath.ToLower().Contains(Application.Account.WebPath.ToLower()))
            {
                absoluteNewConfigFile = System.Web.HttpContext.Current.Server.MapPath(configPath);
            }

            if (File.Exists(absoluteNewConfigFile) && IsInAccountDirectory(absoluteNewConfigFile))
            {
                File.Delete(absoluteNewConfigFile);
                this.tbEditBox.InnerText = string.Empty;
                LoadNavigationTree();
            }
        }

        /// <summary>
        /// Saves according to the selection's code. Configs, master page and styles go through
        /// their Save or Restore helpers, and the two table codes run TableOperations. Any other
        /// code is handled in default, which covers samples and plain files.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            if (UpdateViewTrigger.Value != string.Empty && UpdateViewTrigger.Value != ";;")
            {
                /*
                 * Parameter  1: Type
                 * Parameter 2: Value
                 * Parameter 3: NodeValue
                 */

                string[] updateViewTriggerItem = UpdateViewTrigger.Value.Split(";".ToCharArray());

                string updateType = updateViewTriggerItem[0];
                string path = updateViewTriggerItem[1];
                string nodeValue = updateViewTriggerItem[2];
                // A module URL for this application built by ModuleManager.BuildUrl. Saves that
                // change rendering load it into the preview frame when the checkbox is on.
                string reloadWebPath = Packages.Modules.ModuleManager.BuildUrl(Application.ID, string.Empty, -1, string.Empty, string.Empty, -1, null, string.Empty, true, true);

                switch (nodeValue)
                {
                    case "CONFIG_ACTIVE":
                        // On failure an alert is queued and the break skips the frame update and
                        // the cache clear.
                        if (!SaveConfig(path))
                        {
                            Page.ClientScript.RegisterStartupScript(GetType(), "saveConfigFailed", "alert('The configuration was not saved.');", true);
                            break;
                        }
                        if (cbLoadViewFrame.Checked)
                        {
                            // Only configs whose path contains /ui/views/ reload the preview; any
                            // other config blanks the frame.
                            if (path.ToLower().Contains("/ui/views/"))
                            {
                                this.viewFrame.Attributes["src"] = reloadWebPath; 
                            }
                            else
                            {
                                this.viewFrame.Attributes["src"] = string.Empty; 
                            }
                        }

                        // Clears the in-memory document cache so later reads see the file just
                        // written.
                        CacheManager.ClearMemoryDocumentCache();
                        break;
                    case "DATA_TABLE_ADD":
                        TableOperations(true, false);
                        break;
                    case "DATA_TABLE_DELETE":
                        TableOperations(false, true);
                        break;
                    case "MASTERPAGE_ACTIVE":
                        SaveAccountMasterPage();
                        if (cbLoadViewFrame.Checked)
                        {
                            this.viewFrame.Attributes["src"] = reloadWebPath;
                        }
                        break;
                    case "MASTERPAGE_RESTOREDEFAULT":
                        RestoreAccountMasterPage();
                        if (cbLoadViewFrame.Checked)
                        {
                            this.viewFrame.Attributes["src"] = reloadWebPath;
                        }
                        break;
                    case "STYLES_ACTIVE":
                        SaveStyle(path);
                        if (cbLoadViewFrame.Checked)
                        {
                            this.viewFrame.Attributes["src"] = reloadWebPath;
                        }                        
                        break;
                    case "STYLES_RESTOREDEFAULT":
                        RestoreStyle(path);
                        if (cbLoadViewFrame.Checked)
                        {
                            this.viewFrame.Attributes["src"] = reloadWebPath;
                        }
                        break;
                    default:
                        // An empty code falls back to the path, the same rule Refresh uses.
                        if(nodeValue == string.Empty)
                        {
                            nodeValue = path;
                        }

                        if (path.StartsWith("$"))
                        {
                            path = path.Remove(0, 1);
                        }

                        // A sample is never written back. Its path is replaced by a new account
                        // view, <account web path>/Views/Sample_<guid>.xml, and each save of a
                        // sample creates another such file.
                        if ((path.ToLower()).Contains("/samples/"))
                        {
                            path = Application.Account.WebPath + "/Views/Sample_" + Guid.NewGuid().ToString() + ".xml";
                        }

                        // Paths without "shared" in any case are resolved through
                        // NormalizePathFromPhysicalPath. The file must already exist and the
                        // trigger's type part must be non-empty, so this branch never creates a
                        // file.
                        if (path.ToLower().Contains("shared") == false)
                        {
                            string absNewPath = string.Empty;
                            Package p = Application.PackageManager.NormalizePathFromPhysicalPath(path, ref absNewPath);

                            if (File.Exists(absNewPath) && updateType != string.Empty)
                            {
                                try
                                {
                                    StreamReader oldReader = System.IO.File.OpenText(absNewPath);
                                    string oldData = oldReader.ReadToEnd();
                                    oldReader.Close();

                                    string data = tbEditBoxHiddenField.Value;
                                    this.tbEditBox.InnerText = data;

                                    File.WriteAllText(absNewPath, data);

                                    // Clears cached documents and reloads the editor and preview
                                    // from the same selection.
                                    CacheManager.ClearMemoryDocumentCache();
                                    Refresh();
                                }

                                catch (Exception ex)
                                {
                                    // A failed write is logged under "save", and the exception
                                    // text replaces the editor content so it appears in the
                                    // response.
                                    SylaVan.Helpers.LogHelper.SaveException("save", ex);
                                    this.tbEditBox.InnerText = ex.ToString();
                                }
                            }
                        }
                        else
                        {
                             // Paths containing "shared" are mapped with Server.MapPath. Only
                             // administrators may continue when the mapped file lies outside the
                             // account folder.
                             string absNewPath = System.Web.HttpContext.Current.Server.MapPath(path);
                             if (!IsInAccountDirectory(absNewPath) && Application.UserManager.CurrentUser.IsAdministrator != true)
                             {
                                 break;
                             }
                           
                             if (File.Exists(absNewPath) && updateType != string.Empty)
                             {
                                 StreamReader oldReader = System.IO.File.OpenText(absNewPath);
                                 string oldData = oldReader.ReadToEnd();
                                 oldReader.Close();

                                 // The previous content is kept beside the file with a .undo
                                 // suffix before it is overwritten. This is the only place that
                                 // writes the .undo file btnUndo_Click relies on.
                                 File.WriteAllText(absNewPath + ".undo", oldData);

                                 string data = tbEditBoxHiddenField.Value;

                                 this.tbEditBox.InnerText = data;
                                 File.WriteAllText(absNewPath, data);
                                 btnUndo.Enabled = true;
                                 Refresh();                                
                             }
                             else if(path.ToLower().Contains("/sample_"))
                             {
                                 // Reached when a path containing /sample_, such as the new name
                                 // built above, does not exist yet. The folder is created first,
                                 // then the file is written and the editor refreshed.
                                 string data = tbEditBoxHiddenField.Value;
                                 this.tbEditBox.InnerText = data;
                                 FileInfo newNodeFile = new FileInfo(path);
                                 if (!Directory.Exists(newNodeFile.Directory.FullName))
                                 {
                                     Directory.CreateDirectory(newNodeFile.Directory.FullName);
                                 }
                                 File.WriteAllText(absNewPath, data);
                                 Refresh();
                             }
                        } 
                        break;
                }
            }
        }

        /// <summary>
        /// One-level undo by swapping: the .undo content becomes current and the current content
        /// becomes the .undo copy, so a second undo brings the edit back. If the file exists but
        /// has no .undo beside it, OpenText throws FileNotFoundException.
        /// </summary>
        void btnUndo_Click(object sender, EventArgs e)
        {
            if (UpdateViewTrigger.Value != string.Empty && UpdateViewTrigger.Value != ";;")
            {
                /*
                 * Parameter  1: Type
                 * Parameter 2: Value
                 * Parameter 3: NodeValue
                 */

                string[] updateViewTriggerItem = UpdateViewTrigger.Value.Split(";".ToCharArray());

                string updateType = updateViewTriggerItem[0];
                string path = updateViewTriggerItem[1];
                string nodeValue = updateViewTriggerItem[2];

                if (path.StartsWith("$"))
                {
                    path = path.Remove(0, 1);
                }

                // The "$" prefix is removed above, so the web path can be mapped to disk directly.
                string newPath = System.Web.HttpContext.Current.Server.MapPath(path);

                if (File.Exists(newPath))
                {
                    #region One Level Undo Functionality

                    StreamReader oldReader = System.IO.File.OpenText(newPath + ".undo");
                    string oldData = oldReader.ReadToEnd();
                    oldReader.Close();


                    StreamReader lastReader = System.IO.File.OpenText(newPath);
                    string currentData = lastReader.ReadToEnd();
                    lastReader.Close();

                    File.WriteAllText(newPath + ".undo", currentData);
                    File.WriteAllText(newPath, oldData);
                    btnUndo.Enabled = true;
                    Refresh();

                    #endregion One Level Undo Functionality    
                }
            }
        }

        /// <summary>
        /// Loads the editor (and where relevant the preview) for the current selection, switching
        /// on the same codes as btnSave_Click. Triggers, refresh and several saves call it. It
        /// writes nothing to disk.
        /// </summary>
        void Refresh()
        {
            if (UpdateViewTrigger.Value != string.Empty && UpdateViewTrigger.Value != ";;")
            {
                /*
                 * Parameter  1: Type
                 * Parameter 2: Value
                 * Parameter 3: NodeValue
                 */

                string[] updateViewTriggerItem = UpdateViewTrigger.Value.Split(";".ToCharArray());

                string updateType = updateViewTriggerItem[0];
                string path = updateViewTriggerItem[1];
                string nodeValue = updateViewTriggerItem[2];
                string absNewPath = string.Empty;
                string reloadWebPath = string.Empty;

                switch (nodeValue)
                {
                    case "CONFIG_ACTIVE":
                        #region Active Configuration

                        string configPath = path;
                        if (configPath.StartsWith("$"))
                        {
                            configPath = configPath.Remove(0, 1);
                        }

                        // The config file is read only if it exists; otherwise the editor keeps
                        // its posted content.
                        absNewPath = Server.MapPath(configPath);
                        if (File.Exists(absNewPath))
                        {
                            this.tbEditBox.InnerText = File.ReadAllText(absNewPath);
                        }

                        // Only files under /views/ that are not RDLC reports get a preview.
                        // LoadFrame receives the original path with its "$".
                        if (path.ToLower().Contains("/views/") && !path.ToLower().EndsWith(".rdlc"))
                        {
                            LoadFrame(path);
                        }
                        else
                        {
                            // Every other config blanks the frame, even when the preview checkbox
                            // is off.
                            this.viewFrame.Attributes["src"] = string.Empty;
                        }

                        #endregion Active Configuration
                        break;
                    case "DATA_TABLE_ADD":
                        {
                            // Table operations start from a template document, create_table.xml or
                            // delete_table.xml, which the user edits and then saves for
                            // TableOperations to read.
                            this.tbEditBox.InnerText = Document.GetDocSampleXml(Application.PackageManager.System , "create_table.xml");
                            this.viewFrame.Attributes["src"] = string.Empty;
                        }
                        break;
                    case "DATA_TABLE_DELETE":
                        this.tbEditBox.InnerText = Document.GetDocSampleXml(Application.PackageManager.System, "delete_table.xml");
                        this.viewFrame.Attributes["src"] = string.Empty;
                        break;
                    case "MASTERPAGE_ACTIVE":
                        {
                            // Shows AccountMasterPageFile unless it is the empty string, in which
                            // case the work area template path is mapped instead.
                            if (AccountMasterPageFile != string.Empty)
                            {
                                absNewPath = AccountMasterPageFile;
                            }
                            else
                            {
                                absNewPath = WorkArea.Template.TemplatePath;
                            }
                            absNewPath = Server.MapPath(absNewPath);

                            if (File.Exists(absNewPath))
                            {
                                this.tbEditBox.InnerText = File.ReadAllText(absNewPath);
                            }
                            else
                            {
                                // A missing file shows a fixed message instead of throwing.
                                this.tbEditBox.InnerText = "master page does not exist";
                            }

                            // For the master page the frame is blanked rather than reloaded.
                            reloadWebPath = string.Empty;
                            if (cbLoadViewFrame.Checked)
                            {
                                this.viewFrame.Attributes["src"] = reloadWebPath;
                            }
                        }
                        break;
                    case "MASTERPAGE_RESTOREDEFAULT":
                        {
                            // Unlike the active case there is no existence check here, so a
                            // missing template makes File.ReadAllText throw.
                            absNewPath = Server.MapPath(WorkArea.Template.TemplatePath);
                            this.tbEditBox.InnerText = File.ReadAllText(absNewPath);

                            reloadWebPath = string.Empty;
                            if (cbLoadViewFrame.Checked)
                            {
                                this.viewFrame.Attributes["src"] = reloadWebPath;
                            }
                        }
                        break;
                    case "STYLES_ACTIVE":
                        #region Custom Account Styles

                        // The stylesheet is read only if it exists; otherwise the editor keeps its
                        // posted text.
                        absNewPath = Server.MapPath(path);
                        if (File.Exists(absNewPath))
                        {
                            this.tbEditBox.InnerText = File.ReadAllText(absNewPath);
                        }
                        
                        #endregion Custom Account Styles
                        break;
                    case "STYLES_RESTOREDEFAULT":
                        {
                            // The default stylesheet is read without an existence check and throws
                            // if it is missing.
                            string styleDefaultPath = Server.MapPath(path);
                            string data = File.ReadAllText(styleDefaultPath);
                            this.tbEditBox.InnerText = data;
                        }
                        break;
                    default:
                        {
                            #region Customise and sample config files

                            // Other selections, such as samples, account views and package views,
                            // show pretty-printed source and preview the code or, if empty, the
                            // path.
                            this.tbEditBox.InnerText = GetSourceCode(path);
                            
                            if(nodeValue == string.Empty)
                            {
                                nodeValue = path;
                            }

                            LoadFrame(nodeValue);

                            #endregion Customise and sample config files
                        }
                        break;
                }
             }
        }

        /// <summary>
        /// Rebuilds the whole tree whenever the client changes the navigation trigger.
        /// </summary>
        void UpdateNavTrigger_ValueChanged(object sender, EventArgs e)
        {
            LoadNavigationTree();
        }

        /// <summary>
        /// Reloads the editor whenever the selection trigger's posted value changes.
        /// </summary>
        void UpdateViewTrigger_ValueChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Resolves path to disk through NormalizePathFromPhysicalPath, which fills absPath by ref.
        /// Existing files are read and reformatted by XMLHelper.PrettyPrint with an indent of one
        /// space character. A missing file yields "No source code found." instead.
        /// </summary>
        string GetSourceCode(string path)
        {
            string absPath = string.Empty;
            Application.PackageManager.NormalizePathFromPhysicalPath(path, ref absPath);
            string sourceData = string.Empty;
            if (File.Exists(absPath))
            {
                StreamReader sourceReader = new StreamReader(absPath);
                sourceData = sourceReader.ReadToEnd();
                sourceReader.Close();
                sourceReader.Dispose();
                sourceData = SylaVan.Helpers.XMLHelper.PrettyPrint(sourceData, 1, char.Parse(" "), false);
            }
            else
            {
                sourceData = "No source code found." ;
            }

            return sourceData;
        }

        /// <summary>
        /// Rebuilds the tree from scratch with four roots: account views, user interface, data and
        /// helps. Only the data root and the package categories are filled lazily; the rest is
        /// built here. Every save or delete that changes the file set calls this method.
        /// </summary>
        void LoadNavigationTree()
        {
            this.NT.Nodes.Clear();

            // create the root nodes
            TreeNode account = new TreeNode();
            // The account root gets no text here; LoadAccountViews names it "Package View" or
            // "Account Views".
            account.SelectAction = TreeNodeSelectAction.Expand;
            account.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/views.gif";
            this.NT.Nodes.Add(account);
            LoadAccountViews(account);

            TreeNode ui = new TreeNode();
            ui.Text = "User Interface and Business Tasks";
            ui.SelectAction = TreeNodeSelectAction.Expand;
            ui.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/ui.gif";
            this.NT.Nodes.Add(ui);

            // The packages branch appears only when account view customizations are enabled in the
            // core configuration.
            if (SylaVan.Core.Configuration.Core.EnableAccountViewCustomizations == true)
            {
                TreeNode packages = new TreeNode();
                packages.Text = "Packages - Views, Workflows and Tasks";
                packages.Value = "LOADPACKAGES";
                packages.SelectAction = TreeNodeSelectAction.Expand;
                packages.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/packages.gif";
                ui.ChildNodes.Add(packages);
                LoadPackages(packages);
            }

            TreeNode masterPage = new TreeNode();
            masterPage.Text = "Master Page";
            masterPage.SelectAction = TreeNodeSelectAction.Expand;
            masterPage.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/masterpage.gif";
            ui.ChildNodes.Add(masterPage);
            LoadAccountMaster(masterPage);

            TreeNode styles = new TreeNode();
            styles.Text = "Styles";
            styles.SelectAction = TreeNodeSelectAction.Expand;
            styles.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/styles.gif";
            ui.ChildNodes.Add(styles);
            LoadAccountStyles(styles);

            TreeNode data = new TreeNode();
            data.Text = "Data";
            // LOADDATA makes NT_TreeNodePopulate call LoadAccountData, so SQL Server is queried
            // through SMO only when this node is expanded.
            data.Value = "LOADDATA";
            data.SelectAction = TreeNodeSelectAction.Expand;
            data.PopulateOnDemand = true;
            data.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/tables.gif";
            this.NT.Nodes.Add(data);

            TreeNode helps = new TreeNode();
            helps.Text = "Helps";
            helps.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/helps.gif";
            helps.SelectAction = TreeNodeSelectAction.Expand;
            this.NT.Nodes.Add(helps);
            LoadAccountHelps(helps);

            // Depth 1 opens the roots so their first level of children shows.
            this.NT.ExpandDepth = 1;
        }

        /// <summary>
        /// Adds the Active and Default master page nodes. The Active label reads "default" when
        /// MasterPageFile equals the work area template path ignoring case, and "custom" otherwise.
        /// </summary>
        void LoadAccountMaster(TreeNode parentNode)
        {
            TreeNode masterTemplateActive = new TreeNode();
            if (MasterPageFile.ToLower() == WorkArea.Template.TemplatePath.ToLower())
            {
                masterTemplateActive.Text = "Active (default)";
            }
            else
            {
                masterTemplateActive.Text = "Active (custom)";
            }
            masterTemplateActive.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/masterpage_active.gif";
            parentNode.ChildNodes.Add(masterTemplateActive);

            string path = MasterPageFile;
            string fileUrl = MasterPageFile;
            string value = "MASTERPAGE_ACTIVE";
            string text = "<B>ACTIVE PAGE:</B>" + fileUrl + " (After changing file press save)";
            // Every tree leaf uses this javascript:NH(path, fileUrl, code, text) pattern. The
            // first three arguments are URL-encoded, and the display text is inserted raw and may
            // carry HTML such as <B>. The codes are the same strings that Refresh, btnSave_Click
            // and btnDelete_Click switch on.
            masterTemplateActive.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";

            TreeNode templateDefault = new TreeNode();
            templateDefault.Text = "Default";
            templateDefault.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/masterpage_default.gif";
            parentNode.ChildNodes.Add(templateDefault);

            path = MasterPageFile;
            // The Default node keeps MasterPageFile as its path but shows the template as its file
            // URL.
            fileUrl = WorkArea.Template.TemplatePath;
            value = "MASTERPAGE_RESTOREDEFAULT";
            text = "<B>DEFAULT PAGE:</B>" + fileUrl + " (press save to restore default)";
            templateDefault.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";

        }

        /// <summary>
        /// For each account stylesheet, adds a group with Active and Default nodes. It pairs each
        /// path with the first entry of CssCollection that the path contains.
        /// </summary>
        void LoadAccountStyles(TreeNode parentNode)
        {
            foreach (string cssPath in CssAccountCollection)
            {
                TreeNode styleGroup = new TreeNode();
                // The group name is the text after the last '/'; for example "/site/css/main.css"
                // gives "main.css".
                string styleName = cssPath.Substring(cssPath.LastIndexOf("/") + 1, cssPath.Length - cssPath.LastIndexOf("/") - 1);
                styleGroup.Text = styleName;
                styleGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/style.gif";
                styleGroup.SelectAction = TreeNodeSelectAction.Expand;
                parentNode.ChildNodes.Add(styleGroup);

                string activeCss = cssPath;

                // For example, an account path "/acc/STYLES/site/main.css" containing the default
                // "/site/main.css" sets activeCss to that default. A path that contains no default
                // keeps itself as activeCss.
                foreach (string cssDefault in CssCollection.Values)
                {
                    if (cssPath.Contains(cssDefault) == true)
                    {
                        activeCss = cssDefault;
                        break;
                    }
                }

                TreeNode styleActive = new TreeNode();
                // Equal paths give "default". That happens when the path is itself a default, and
                // also when no default matched it; a path that contains a different default gives
                // "custom".
                if (activeCss.ToLower() == cssPath.ToLower())
                {
                    styleActive.Text = "Active (default)"; ;
                }
                else
                {
                    styleActive.Text = "Active (custom)"; ;
                }
                styleActive.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/style_active.gif";
                styleGroup.ChildNodes.Add(styleActive);

                string path = cssPath;
                string fileUrl = cssPath;
                string value = "STYLES_ACTIVE";
                string text = "<B>ACTIVE STYLE:</B>" + fileUrl + " (After changing file press save)";
                styleActive.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";

                TreeNode styleDefault = new TreeNode();
                styleDefault.Text = "Default";
                styleDefault.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/style_default.gif";
                styleGroup.ChildNodes.Add(styleDefault);

                // The Default node points at the matched default, which STYLES_RESTOREDEFAULT then
                // reads in Refresh.
                path = activeCss;
                fileUrl = activeCss;
                value = "STYLES_RESTOREDEFAULT";
                text = "<B>DEFAULT STYLE:</B>" + fileUrl + " (press save to restore default)";
                styleDefault.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
            }
        }

        /// <summary>
        /// Adds one node per column of the named table or view, found through SMO with exact,
        /// case-sensitive name matches. Any type other than "TABLE" searches the views. The loop
        /// stops after the first object whose name matches.
        /// </summary>
        void LoadAccountDataColumns(TreeNode parentNode, string databaseName, string tableName, string type)
        {
            Microsoft.SqlServer.Management.Smo.Server server = SylaVan.Core.Packages.DBManager.SqlServer;

            foreach (Microsoft.SqlServer.Management.Smo.Database db in server.Databases)
            {
                if (databaseName == db.Name)
                {
                    if (type == "TABLE")
                    {
                        foreach (Microsoft.SqlServer.Management.Smo.Table table in db.Tables)
                        {
                            if (table.Name == tableName)
                            {
                                foreach (Microsoft.SqlServer.Management.Smo.Column col in table.Columns)
                                {
                                    TreeNode columnGroup = new TreeNode();
                                    columnGroup.Text = col.Name;
                                    columnGroup.SelectAction = TreeNodeSelectAction.Expand;

                                    TreeNode columnDetail = new TreeNode();
                                    // Each column gets two detail children: nullability and type
                                    // name with maximum length, precision and scale.
                                    columnDetail.Text = "Is Null:" + col.Nullable;
                                    columnGroup.ChildNodes.Add(columnDetail);

                                    columnDetail = new TreeNode();
                                    columnDetail.Text = "Type:" + col.DataType.Name + " [MaxLength:" + col.DataType.MaximumLength + " NumPrec:" + col.DataType.NumericPrecision + " NumScale:" + col.DataType.NumericScale + "]";
                                    columnGroup.ChildNodes.Add(columnDetail);

                                    parentNode.ChildNodes.Add(columnGroup);

                                    // The icon marks primary key columns first; a column that is
                                    // both key kinds shows as primary key.
                                    if (col.InPrimaryKey == true)
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col_pk.gif";
                                    }
                                    else if (col.IsForeignKey == true)
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col_fk.gif";
                                    }
                                    else
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col.gif";
                                    }
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (Microsoft.SqlServer.Management.Smo.View table in db.Views)
                        {
                            if (table.Name == tableName)
                            {
                                foreach (Microsoft.SqlServer.Management.Smo.Column col in table.Columns)
                                {
                                    TreeNode columnGroup = new TreeNode();
                                    columnGroup.Text = col.Name;
                                    columnGroup.SelectAction = TreeNodeSelectAction.Expand;

                                    TreeNode columnDetail = new TreeNode();
                                    columnDetail.Text = "Is Null:" + col.Nullable;
                                    columnGroup.ChildNodes.Add(columnDetail);

                                    columnDetail = new TreeNode();
                                    columnDetail.Text = "Type:" + col.DataType.Name + " [MaxLength:" + col.DataType.MaximumLength + " NumPrec:" + col.DataType.NumericPrecision + " NumScale:" + col.DataType.NumericScale + "]";
                                    columnGroup.ChildNodes.Add(columnDetail);

                                    parentNode.ChildNodes.Add(columnGroup);

                                    if (col.InPrimaryKey == true)
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col_pk.gif";
                                    }
                                    else if (col.IsForeignKey == true)
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col_fk.gif";
                                    }
                                    else
                                    {
                                        columnGroup.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_col.gif";
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the Data node on demand: two action leaves for creating and dropping tables, then
        /// each package database with its customizable tables and views.
        /// </summary>
        void LoadAccountData(TreeNode parentNode)
        {
            #region Table Operations

            TreeNode tableAdd = new TreeNode();
            tableAdd.Text = "Create Table";
            tableAdd.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_add.gif";
            parentNode.ChildNodes.Add(tableAdd);

            string path = string.Empty;
            string fileUrl = string.Empty;
            string value = "DATA_TABLE_ADD";
            string text = "<B>ADD NEW TABLE</B> (After changing config. file press save)";
            // Both action leaves pass empty path and file URL; only the code differs, which
            // Refresh and btnSave_Click switch on.
            tableAdd.NavigateUrl =
                    "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";

            TreeNode tableDelete = new TreeNode();
            tableDelete.Text = "Delete Table";
            tableDelete.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table_delete.gif";
            parentNode.ChildNodes.Add(tableDelete);

            value = "DATA_TABLE_DELETE";
            text = "<B>DROP TABLE</B> (After changing config. file press save)";
            tableDelete.NavigateUrl =
                    "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";

            #endregion Table Operations
            path = string.Empty;
            fileUrl = string.Empty;
            value = string.Empty;
            text = string.Empty;

            Microsoft.SqlServer.Management.Smo.Server server = SylaVan.Core.Packages.DBManager.SqlServer;

            foreach (Microsoft.SqlServer.Management.Smo.Database db in server.Databases)
            {
                // Keeps databases whose name starts with "sylavan_" in any case, except those
                // starting with "sylavan_sys".
                if (db.Name.ToLower().StartsWith("sylavan_") == true && db.Name.ToLower().StartsWith("sylavan_sys") == false)
                {
                    TreeNode dbNode = new TreeNode();
                    dbNode.SelectAction = TreeNodeSelectAction.Expand;
                    // Replace is case-sensitive, so only the exact spelling "SylaVan_" is removed.
                    // "SylaVan_Sales_01" shows "Sales", while "sylavan_sales_01" shows "sylavan".
                    // A name without a further underscore, such as "SylaVan_Sales", makes IndexOf
                    // return -1 and Substring throw.
                    string dbName = db.Name.Replace("SylaVan_", string.Empty);
                    dbName = dbName.Substring(0, dbName.IndexOf("_"));
                    dbNode.Text = dbName;
                    parentNode.ChildNodes.Add(dbNode);
                    dbNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/database.gif";
                    foreach (Microsoft.SqlServer.Management.Smo.Table table in db.Tables)
                    {
                        // Lists only tables whose names start with "z" or "tz" in any case;
                        // TableOperations creates "tz" tables.
                        if (table.Name.ToLower().StartsWith("z") || table.Name.ToLower().StartsWith("tz"))
                        {
                            TreeNode tableNode = new TreeNode();
                            tableNode.Text = table.Name;
                            tableNode.SelectAction = TreeNodeSelectAction.Expand;
                            dbNode.ChildNodes.Add(tableNode);
                            tableNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table.gif";
                            // The value "LOADCOLS;<database>;<table>;TABLE" is split by
                            // NT_TreeNodePopulate on ';', so names containing ';' would shift the
                            // parts.
                            tableNode.Value = "LOADCOLS;" + db.Name + ";" + table.Name + ";TABLE";
                            tableNode.PopulateOnDemand = true;
                        }
                    }

                    foreach (Microsoft.SqlServer.Management.Smo.View table in db.Views)
                    {
                        // Views are listed only when their names start with "zv".
                        if (table.Name.ToLower().StartsWith("zv"))
                        {
                            TreeNode tableNode = new TreeNode();
                            tableNode.SelectAction = TreeNodeSelectAction.Expand;
                            tableNode.Text = table.Name; ;
                            dbNode.ChildNodes.Add(tableNode);
                            tableNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/table.gif";
                            tableNode.Value = "LOADCOLS;" + db.Name + ";" + table.Name + ";VIEW";
                            tableNode.PopulateOnDemand = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the account root from the config path on the query string. For example,
        /// "$/a/Views/X.xml" becomes "\a\views\x.xml": the "$" is dropped, slashes turn into
        /// backslashes and the text is lowered.
        /// </summary>
        void LoadAccountViews(TreeNode parentNode)
        {
            string activeViewsDir = Application.Account.BasePath + "\\views";
            string webViewsDir = Application.Account.WebPath + "/views";
            string viewName = string.Empty;
            object viewPathObject = HttpContext.Current.Request.QueryString[SylaVan.Helpers.XView.QS_ConfigPath];
            if (viewPathObject != null)
            {
                viewName = viewPathObject.ToString();
                if (viewName.StartsWith("$"))
                {
                    viewName = viewName.Remove(0, 1);
                }
                viewName = viewName.Replace("/", "\\").ToLower();
            }

            // Administrators opening a specific path without "shared" get a single node for that
            // package view instead of the account's views.
            if (viewName != string.Empty && viewName.Contains("shared") == false && Application.UserManager.CurrentUser.IsAdministrator == true)
            {
                parentNode.Text = "Package View";

                TreeNode viewActive = new TreeNode();
                viewActive.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/view.gif";
                
                string path = viewName.Replace("\\", "/");
                string fileUrl = path;
                string value = string.Empty;
                // HtmlEncode protects the text, and % becomes %25, which the browser's
                // percent-decoding of the javascript: URL turns back into %.
                string text = "EDIT PACKAGE VIEW:" + HttpUtility.HtmlEncode(fileUrl).Replace("%", "%25") + " (After changing file press save)";
                viewActive.Text = HttpUtility.HtmlEncode(path);
                viewActive.NavigateUrl =
                        "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                parentNode.ChildNodes.Add(viewActive);
            }
            else
            {
                parentNode.Text = "Account Views";

                #region Account Views

                // Without an account views folder, a placeholder leaf with no link is shown.
                if (Directory.Exists(activeViewsDir) == false)
                {
                    TreeNode sampleSecurityDoc = new TreeNode();
                    sampleSecurityDoc.Text = "No custom views found";
                    sampleSecurityDoc.NavigateUrl = string.Empty;
                    parentNode.ChildNodes.Add(sampleSecurityDoc);
                }
                else
                {
                    // Searches all subfolders for XML views.
                    string[] files = Directory.GetFiles(activeViewsDir, "*.xml", SearchOption.AllDirectories);
                    string path = string.Empty;
                    string fileUrl = string.Empty;
                    string value = string.Empty;
                    string text = string.Empty;
                    MessageManager mm = new MessageManager(Application.PackageManager.System.DBManager.SqlConnection, Application.ID, SystemManager.ProductVersion);
                    foreach (string file in files)
                    {
                        try
                        {
                            // Lists files whose lowered full path ends with viewName. An empty
                            // viewName matches every file, while a query path narrows the list to
                            // that one file. .undo backups are skipped.
                            if (file.ToLower().EndsWith(viewName) && !file.ToLower().EndsWith(".undo"))
                            {
                                FileInfo newNodeFile = new FileInfo(file);
                                TreeNode viewActive = new TreeNode();
                                viewActive.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/view.gif";
                                viewActive.Text = newNodeFile.Name;
                                path = newNodeFile.Name;
                                // The URL joins the views web folder and the bare file name, so a
                                // file in a subfolder gets a URL without its subfolder.
                                fileUrl = "$" + webViewsDir + "/" + newNodeFile.Name;
                                value = string.Empty;
                                text = "EDIT VIEW:" + fileUrl + " (After changing file press save)";
                                viewActive.NavigateUrl =
                                        "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                                parentNode.ChildNodes.Add(viewActive);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing file is logged and replaced by an error leaf, and the
                            // remaining files are still listed.
                            SylaVan.Helpers.LogHelper.SaveException("loadaccountviews", ex);
                            TreeNode sampleSecurityDoc = new TreeNode();
                            sampleSecurityDoc.Text = "Error in loading view:" + ex.Message;
                            parentNode.ChildNodes.Add(sampleSecurityDoc);
                        }
                    }
                }
            }

            #endregion Account Views
        }

        /// <summary>
        /// Adds a node per visible package with four lazily filled categories: views, reports,
        /// workflows and tasks.
        /// </summary>
        void LoadPackages(TreeNode parentNode)
        {
            foreach (SylaVan.Core.Packages.Package p in Application.PackageManager.Packages.Values)
            {
                // System packages are listed only for administrators.
                if (p.IsSystem == false || (p.IsSystem == true && Application.UserManager.CurrentUser.IsAdministrator))
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = p.Name;
                    tn.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/package.gif";
                    tn.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(tn);

                    TreeNode viewNode = new TreeNode();
                    viewNode.Text = "Views";
                    viewNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/views.gif";
                    viewNode.SelectAction = TreeNodeSelectAction.Expand;
                    viewNode.PopulateOnDemand = true;
                    // The value "CONFIG_ACTIVE;<letter>;<package name>" is split by
                    // NT_TreeNodePopulate, which uses V, R, W or T to choose the loader and the
                    // name to find the package.
                    viewNode.Value = "CONFIG_ACTIVE;V;" + p.Name;
                    tn.ChildNodes.Add(viewNode);

                    TreeNode reportNode = new TreeNode();
                    reportNode.Text = "Reports";
                    reportNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/reports.gif";
                    reportNode.SelectAction = TreeNodeSelectAction.Expand;
                    reportNode.PopulateOnDemand = true;
                    reportNode.Value = "CONFIG_ACTIVE;R;" + p.Name;
                    tn.ChildNodes.Add(reportNode);

                    TreeNode workFlowNode = new TreeNode();
                    workFlowNode.Text = "Workflows";
                    workFlowNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/workflows.gif";
                    workFlowNode.SelectAction = TreeNodeSelectAction.Expand;
                    workFlowNode.PopulateOnDemand = true;
                    workFlowNode.Value = "CONFIG_ACTIVE;W;" + p.Name;
                    tn.ChildNodes.Add(workFlowNode);

                    TreeNode taskNode = new TreeNode();
                    taskNode.Text = "Tasks";
                    taskNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/tasks.gif";
                    taskNode.SelectAction = TreeNodeSelectAction.Expand;
                    taskNode.PopulateOnDemand = true;
                    taskNode.Value = "CONFIG_ACTIVE;T;" + p.Name;
                    tn.ChildNodes.Add(taskNode);
                }
            }
        }

        /// <summary>
        /// Lists every task XML of a package. Each file gets a "default" leaf and, when the account
        /// has an override under CONFIGS, a "Custom" leaf as well. The workflow, view and report
        /// loaders below follow the same steps with their own folders.
        /// </summary>
        void LoadPackageTasks(Package package, TreeNode parentNode)
        {
            string absTaskFolder = package.TasksPhysicalPath;
            string webTaskFolder = package.TasksWebPath;
            
            string[] files = null;
 
                // Directory.GetFiles throws DirectoryNotFoundException if the package has no tasks
                // folder, which fails the whole expansion.
                files = Directory.GetFiles(absTaskFolder, "*.xml", SearchOption.AllDirectories);
                string path = string.Empty;
                string fileUrl = string.Empty;
                string value = string.Empty;
                string text = string.Empty;
                string newFile3 = string.Empty;
                string relativeFileUrl = string.Empty;
                foreach (string file in files)
                {
                    FileInfo newNodeFile = new FileInfo(file);
                    TreeNode resultsNode = new TreeNode();
                    resultsNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/task.gif";
                    resultsNode.SelectAction = TreeNodeSelectAction.Expand;

                    // Lowers the full path and removes the lowered web root. For example, root
                    // "c:\site" and file "C:\Site\Pkg\Tasks\T1.xml" give "\pkg\tasks\t1.xml".
                    newFile3 = file.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                    // A custom leaf appears only when the account's CONFIGS copy of that relative
                    // path exists on disk.
                    string accountConfigurationPath = Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + newFile3);
                    if (File.Exists(accountConfigurationPath))
                    {
                        TreeNode accountChildNode = new TreeNode();
                        accountChildNode.Text = "Custom";
                        accountChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/task.gif";

                        relativeFileUrl = Application.Account.GetAccountPath(-1, "CONFIGS", "/" + newFile3.Replace("\\", "/"));
                        // " (custom)" is appended to the display path, and the file URL points at
                        // the account copy with the "$" prefix.
                        path = relativeFileUrl + " (custom)";
                        fileUrl = "$" + relativeFileUrl;
                        value = "CONFIG_ACTIVE";
                        text = "EDIT :" + fileUrl + " (After changing file press save)";
                        accountChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";                        
                        resultsNode.ChildNodes.Add(accountChildNode);
                    }

                    TreeNode defChildNode = new TreeNode();
                    defChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/task.gif";
                   
                    // The node text is the path relative to the tasks folder, for example
                    // "/t1.xml". The default URL appends it to the tasks web path.
                    relativeFileUrl = file.ToLower().Replace(absTaskFolder.ToLower(), string.Empty).Replace("\\", "/");
                    defChildNode.Text = "default";
                    resultsNode.Text = relativeFileUrl;
                    path = relativeFileUrl;
                    fileUrl = "$" + webTaskFolder + relativeFileUrl;
                    value = "CONFIG_ACTIVE";
                    text = "EDIT :" + fileUrl + " (After changing file press save)";
                    defChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                    resultsNode.ChildNodes.Add(defChildNode);

                    parentNode.ChildNodes.Add(resultsNode);
                }
        }

        /// <summary>
        /// Same steps as LoadPackageTasks, applied to the package's workflow folder and web path.
        /// </summary>
        void LoadPackageWorkFlows(Package package, TreeNode parentNode)
        {
            string absWorkflowFolder = package.WorkflowsPhysicalPath;
            string webWorkflowFolder = package.WorkflowWebPath;
            
            string[] files = null;

                // A missing workflow folder makes GetFiles throw, as it does for tasks.
                files = Directory.GetFiles(absWorkflowFolder, "*.xml", SearchOption.AllDirectories);
                string path = string.Empty;
                string fileUrl = string.Empty;
                string value = string.Empty;
                string text = string.Empty;
                string newFile3 = string.Empty;
                string relativeFileUrl = string.Empty;
                foreach (string file in files)
                {
                    FileInfo newNodeFile = new FileInfo(file);
                    TreeNode resultsNode = new TreeNode();
                    resultsNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/workflow.gif";
                    resultsNode.SelectAction = TreeNodeSelectAction.Expand;

                    newFile3 = file.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                    string accountConfigurationPath = Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + newFile3);
                    if (File.Exists(accountConfigurationPath))
                    {
                        TreeNode accountChildNode = new TreeNode();
                        accountChildNode.Text = "Custom";
                        accountChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/workflow.gif";

                        relativeFileUrl = Application.Account.GetAccountPath(-1, "CONFIGS", "/" + newFile3.Replace("\\", "/"));
                        path = relativeFileUrl + " (custom)";
                        fileUrl = "$" + relativeFileUrl;
                        value = "CONFIG_ACTIVE";
                        text = "EDIT :" + fileUrl + " (After changing file press save)";
                        accountChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";                        
                        resultsNode.ChildNodes.Add(accountChildNode);
                    }

                    TreeNode defChildNode = new TreeNode();
                    defChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/workflow.gif";

                    relativeFileUrl = file.ToLower().Replace(absWorkflowFolder.ToLower(), string.Empty).Replace("\\", "/");
                    defChildNode.Text = "default";
                    resultsNode.Text = relativeFileUrl;
                    path = relativeFileUrl;
                    fileUrl = "$" + webWorkflowFolder + relativeFileUrl;
                    value = "CONFIG_ACTIVE";
                    text = "EDIT :" + fileUrl + " (After changing file press save)";
                    defChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                    resultsNode.ChildNodes.Add(defChildNode);

                    parentNode.ChildNodes.Add(resultsNode);
                }
        }

        /// <summary>
        /// Same steps as LoadPackageTasks, applied to the package's views folder. Refresh previews
        /// these files because their URLs contain /views/.
        /// </summary>
        void LoadPackageViews(Package package, TreeNode parentNode)
        {
            string absViewFolder = package.ViewsPhysicalPath;
            string webViewFolder = package.ViewsWebPath;

            string[] files = null;

                files = Directory.GetFiles(absViewFolder, "*.xml", SearchOption.AllDirectories);
                string path = string.Empty;
                string fileUrl = string.Empty;
                string value = string.Empty;
                string text = string.Empty;
                string newFile3 = string.Empty;
                string relativeFileUrl = string.Empty;
                foreach (string file in files)
                {
                    FileInfo newNodeFile = new FileInfo(file);
                    TreeNode resultsNode = new TreeNode();
                    resultsNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/view.gif";
                    resultsNode.SelectAction = TreeNodeSelectAction.Expand;

                    newFile3 = file.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                    string accountConfigurationPath = Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + newFile3);
                    if (File.Exists(accountConfigurationPath))
                    {
                        TreeNode accountChildNode = new TreeNode();
                        accountChildNode.Text = "Custom";
                        accountChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/view.gif";

                        relativeFileUrl = Application.Account.GetAccountPath(-1, "CONFIGS", "/" + newFile3.Replace("\\", "/"));
                        path = relativeFileUrl + " (custom)";
                        fileUrl = "$" + relativeFileUrl;
                        value = "CONFIG_ACTIVE";
                        text = "EDIT :" + fileUrl + " (After changing file press save)";
                        accountChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";                        
                        resultsNode.ChildNodes.Add(accountChildNode);
                    }

                    TreeNode defChildNode = new TreeNode();
                    defChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/view.gif";

                    relativeFileUrl = file.ToLower().Replace(absViewFolder.ToLower(), string.Empty).Replace("\\", "/");
                    defChildNode.Text = "default";
                    resultsNode.Text = relativeFileUrl;
                    path = relativeFileUrl;
                    fileUrl = "$" + webViewFolder + relativeFileUrl;
                    value = "CONFIG_ACTIVE";
                    text = "EDIT :" + fileUrl + " (After changing file press save)";
                    defChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                    resultsNode.ChildNodes.Add(defChildNode);

                    parentNode.ChildNodes.Add(resultsNode);
                }
        }

        /// <summary>
        /// Lists RDLC report files, which also live in the views folder. Refresh shows their source
        /// but skips the preview for the .rdlc extension.
        /// </summary>
        void LoadPackageReports(Package package, TreeNode parentNode)
        {
            string absViewFolder = package.ViewsPhysicalPath;
            string webViewFolder = package.ViewsWebPath;

            string[] files = null;

                files = Directory.GetFiles(absViewFolder, "*.rdlc", SearchOption.AllDirectories);
                string path = string.Empty;
                string fileUrl = string.Empty;
                string value = string.Empty;
                string text = string.Empty;
                string newFile3 = string.Empty;
                string relativeFileUrl = string.Empty;
                foreach (string file in files)
                {
                    FileInfo newNodeFile = new FileInfo(file);
                    TreeNode resultsNode = new TreeNode();
                    resultsNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/report.gif";
                    resultsNode.SelectAction = TreeNodeSelectAction.Expand;

                    newFile3 = file.ToLower().Replace(SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                    string accountConfigurationPath = Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + newFile3);
                    if (File.Exists(accountConfigurationPath))
                    {
                        TreeNode accountChildNode = new TreeNode();
                        accountChildNode.Text = "Custom";
                        accountChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/report.gif";

                        relativeFileUrl = Application.Account.GetAccountPath(-1, "CONFIGS", "/" + newFile3.Replace("\\", "/"));
                        path = relativeFileUrl + " (custom)";
                        fileUrl = "$" + relativeFileUrl;
                        value = "CONFIG_ACTIVE";
                        text = "EDIT :" + fileUrl + " (After changing file press save)";
                        accountChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                        resultsNode.ChildNodes.Add(accountChildNode);
                    }

                    TreeNode defChildNode = new TreeNode();
                    defChildNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/WebDesigner/report.gif";

                    relativeFileUrl = file.ToLower().Replace(absViewFolder.ToLower(), string.Empty).Replace("\\", "/");
                    defChildNode.Text = "default";
                    resultsNode.Text = relativeFileUrl;
                    path = relativeFileUrl;
                    fileUrl = "$" + webViewFolder + relativeFileUrl;
                    value = "CONFIG_ACTIVE";
                    text = "EDIT :" + fileUrl + " (After changing file press save)";
                    defChildNode.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(value) + "\",\"" + text + "\");";
                    resultsNode.ChildNodes.Add(defChildNode);

                    parentNode.ChildNodes.Add(resultsNode);
                }
        }

        /// <summary>
        /// Adds the Samples and Schema branches under Helps.
        /// </summary>
        void LoadAccountHelps(TreeNode parentNode)
        {
            TreeNode samples = new TreeNode();
            samples.Text = "Samples";
            samples.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/samples.gif";
            samples.SelectAction = TreeNodeSelectAction.Expand;

            parentNode.ChildNodes.Add(samples);
            LoadBasicSamples(samples);

            TreeNode schema = new TreeNode();
            schema.Text = "Schema";
            schema.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/schema.gif";
            schema.SelectAction = TreeNodeSelectAction.Expand;

            parentNode.ChildNodes.Add(schema);
            LoadSchema(schema, false);
        }

        /// <summary>
        /// Adds one leaf per sample XML in the system package's sample folder and its subfolders.
        /// </summary>
        void LoadBasicSamples(TreeNode parentNode)
        {
            string path = string.Empty;
            string fileUrl = string.Empty;
            string text = string.Empty;
            string docSampleDir = Document.GetDocSampleDir(Application.PackageManager.System);
            string docSampleWebDir = Document.GetDocSampleWebDir(Application.PackageManager.System);

            string[] files = Directory.GetFiles(docSampleDir, "*.xml", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                try
                {
                    FileInfo newNodeFile = new FileInfo(file);
                    TreeNode sampleSecurityDoc = new TreeNode();
                    sampleSecurityDoc.Text = newNodeFile.Name;
                    sampleSecurityDoc.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/sample.gif";

                    path = string.Empty;
                    // The sample web folder and file name are joined with no separator between
                    // them.
                    fileUrl = "$" + docSampleWebDir + newNodeFile.Name;
                    text = string.Empty;
                    string value = "LOAD SAMPLE:" + fileUrl;
                    // Argument order differs from the other leaves: the third argument, which
                    // elsewhere carries the handler code, is empty, and the raw fourth argument
                    // holds "LOAD SAMPLE:" and the URL. An empty code matches no case, so Refresh
                    // and btnSave_Click take their default branch.
                    sampleSecurityDoc.NavigateUrl = "javascript:NH(\"" + HttpUtility.UrlEncode(path) + "\",\"" + HttpUtility.UrlEncode(fileUrl) + "\",\"" + HttpUtility.UrlEncode(text) + "\",\"" + value + "\");";
                    parentNode.ChildNodes.Add(sampleSecurityDoc);
                }
                catch (Exception ex)
                {
                    SylaVan.Helpers.LogHelper.SaveException("load basic samples", ex);
                    TreeNode errorSampleSecurityDoc = new TreeNode();
                    errorSampleSecurityDoc.Text = "Error in loading basic sample:" + ex.Message;
                    parentNode.ChildNodes.Add(errorSampleSecurityDoc);
                }
            }
        }

        /// <summary>
        /// Shows the structure under the top-level Application element of the schema. Called with
        /// false, it loads the application schema and not the task schema.
        /// </summary>
        void LoadSchema(TreeNode parentNode, bool isTaskSchema)
        {
            string schemaPath = string.Empty;

            if (isTaskSchema == true)
            {
                schemaPath = Application.PackageManager.TaskSchemaPhysicalPath;
            }
            else
            {
                schemaPath = Application.PackageManager.ApplicationSchemaPhysicalPath;
            }

            XmlDocument schemaDoc = new XmlDocument();
            schemaDoc.Load(schemaPath);

            System.Xml.NameTable nt = new NameTable();
            nt.Add("xs");

            XmlNamespaceManager manager = new XmlNamespaceManager(nt);
            manager.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");
            // The "xs" prefix is bound to the XML Schema namespace so the XPath can select the
            // element named Application.
            XmlNode schemaElement = schemaDoc.SelectSingleNode("xs:schema/xs:element[@name='Application']", manager);
            if (schemaElement != null)
            {
                // Starting with populateOnDemand true makes each first-level element or attribute
                // a lazily expandable node.
                this.LoadSchemaHelper(schemaElement.ChildNodes, parentNode, string.Empty, true);
            }
        }

        /// <summary>
        /// Turns schema elements and attributes into tree nodes. Wrapper nodes such as complexType
        /// and sequence are walked through without getting a node of their own. Recursion continues
        /// only while populateOnDemand is false; otherwise NT_TreeNodePopulate loads children by
        /// key later.
        /// </summary>
        void LoadSchemaHelper(XmlNodeList nodes, TreeNode parentNode, string key, bool populateOnDemand)
        {
            string parentText = string.Empty;

            foreach(XmlNode node in nodes)
            {
                try
                {
                    // Skips the XML declaration node.
                    if (node.Name != "xml")
                    {
                        string name = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "name");
                        string refference = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "ref");
                        string minOccurs = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "minOccurs");
                        string maxOccurs = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "maxOccurs");
                        string type = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "type");
                        string use = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "use");
                        string fixedValue = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "value");
                        TreeNode currentNode = null;

                        if (node.Name == "xs:element" || node.Name == "xs:attribute")
                        {
                            currentNode = new TreeNode();

                            // The key is the element name, "$" plus the ref target, or the node
                            // name as a last resort.
                            if (name != null)
                            {
                                parentText = name;
                                key = name;
                            }
                            else if (refference != null)
                            {
                                parentText = refference;
                                key = "$" + refference;
                                // key and populateOnDemand are parameters, so a ref makes every
                                // later sibling in this call populate on demand as well.
                                populateOnDemand = true;
                            }
                            else
                            {
                                parentText = node.Name.ToString();
                                key = node.Name.ToString();
                            }

                            string nodeDescription = string.Empty;

                            System.Xml.NameTable nt = new NameTable();
                            nt.Add("xs");

                            XmlNamespaceManager manager = new XmlNamespaceManager(nt);
                            manager.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");
                            // An xs:annotation/xs:documentation child supplies the description.
                            XmlNode descriptionNode = node.SelectSingleNode("xs:annotation/xs:documentation", manager);

                            if (descriptionNode != null)
                            {
                                nodeDescription = descriptionNode.InnerText;
                            }

                            currentNode.SelectAction = TreeNodeSelectAction.Expand;
                            if (node.Name == "xs:element")
                            {
                                currentNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/sch_el.gif";
                            }

                            if (node.Name == "xs:attribute")
                            {
                                currentNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/sch_att.gif";
                            }

                            // The label adds use and type without the "xs:" prefix. For example,
                            // name="id", use="required" and type="xs:string" give "id :required
                            // :string".
                            if (use != null && use != string.Empty)
                            {
                                parentText = parentText + " :" + use;
                            }

                            if (type != null && type != string.Empty)
                            {
                                parentText = parentText + " :" + type.Replace("xs:", string.Empty);
                            }

                            if (nodeDescription != string.Empty)
                            {
                                // With a description, clicking shows it in an alert, inserted raw
                                // between quotes, and a document icon is added to the label.
                                currentNode.NavigateUrl = "javascript:alert(\"" + nodeDescription + "\");";
                                currentNode.Text = parentText + "&nbsp;" + "<img border=0 align=\"absmiddle\" src=\"" + SystemManager.RawWebPath + "/Shared/Images/doc1.gif\"/>";
                            }
                            else
                            {
                                currentNode.NavigateUrl = string.Empty;
                                currentNode.Text = parentText;
                            }

                            // The key becomes the node value that NT_TreeNodePopulate looks up
                            // when the node is expanded.
                            currentNode.Value = key;

                            currentNode.PopulateOnDemand = populateOnDemand;

                            parentNode.ChildNodes.Add(currentNode);

                            if (populateOnDemand == false)
                            {
                                if (node.ChildNodes.Count > 0)
                                {
                                    this.LoadSchemaHelper(node.ChildNodes, currentNode, key, populateOnDemand);
                                }
                            }
                        }
                        else
                        {
                            // For wrapper nodes currentNode is still null, so their children
                            // attach to parentNode.
                            if (node.ChildNodes.Count > 0)
                            {
                                if (currentNode == null)
                                {
                                    this.LoadSchemaHelper(node.ChildNodes, parentNode, key, populateOnDemand);
                                }
                                else
                                {
                                    this.LoadSchemaHelper(node.ChildNodes, currentNode, key, populateOnDemand);
                                }
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // A failing schema node is logged and replaced by an error leaf, and its
                    // siblings are still processed.
                    SylaVan.Helpers.LogHelper.SaveException("load schema helper", ex);
                    TreeNode errorNode = new TreeNode();
                    errorNode.Text = "Error in loading schema node:" + ex.Message;
                    parentNode.ChildNodes.Add(errorNode);
                }
            }
        }

        /// <summary>
        /// Fills a lazily expanded node according to the prefix of its value. CONFIG_ACTIVE loads
        /// package files, LOADDATA loads databases, LOADCOLS loads columns, and any other value is
        /// treated as a schema key.
        /// </summary>
        void NT_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            TreeNode event_node = e.Node;
            if (event_node.Value.StartsWith("CONFIG_ACTIVE"))
            {
                // An unknown package name or an unknown category letter leaves the node empty.
                string[] args = event_node.Value.Split(";".ToCharArray());
                Package package = Application.PackageManager.GetPackage(args[2]);
                if (package != null)
                {
                    switch (args[1])
                    {
                        case "V":
                            LoadPackageViews(package, event_node);
                            break;
                        case "R":
                            LoadPackageReports(package, event_node);
                            break;
                        case "W":
                            LoadPackageWorkFlows(package, event_node);
                            break;
                        case "T":
                            LoadPackageTasks(package, event_node);
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (event_node.Value.StartsWith("LOADDATA"))
            {
                LoadAccountData(event_node);
            }
            else if (event_node.Value.StartsWith("LOADCOLS"))
            {
                // The parts are database, table and kind (TABLE or VIEW), as written by
                // LoadAccountData.
                string[] valueargs = event_node.Value.Split(";".ToCharArray());
                string dbname = valueargs[1];
                string tablename = valueargs[2];
                string type = valueargs[3];
                LoadAccountDataColumns(event_node, dbname, tablename, type);
            }
            else
            {
                // The flag is fixed to false, so the application schema is always loaded, and it
                // is read from disk again on each expansion.
                bool isTaskSchema = false;

                string schemaPath = string.Empty;

                if (isTaskSchema == true)
                {
                    schemaPath = Application.PackageManager.TaskSchemaPhysicalPath;
                }
                else
                {
                    schemaPath = Application.PackageManager.ApplicationSchemaPhysicalPath;
                }

                XmlDocument schemaDoc = new XmlDocument();
                schemaDoc.Load(schemaPath);

                string keyName = string.Empty;
                // A ref key arrives with "$", which is stripped so the referenced definition is
                // found by its name.
                if (e.Node.Value.StartsWith("$"))
                {
                    keyName = e.Node.Value.Remove(0, 1);
                }
                else
                {
                    keyName = e.Node.Value;
                }

                // Takes the first node anywhere in the schema whose name attribute equals the key.
                XmlNode node = FindNode(schemaDoc.ChildNodes, keyName);
                if (node != null)
                {
                    // Children load with populateOnDemand false, so the found subtree is built at
                    // once; refs inside it become lazy nodes again.
                    LoadSchemaHelper(node.ChildNodes, e.Node, keyName, false);
                }
            }
        }

        /// <summary>
        /// Depth-first, pre-order search: each node's name attribute is compared before its
        /// children are searched. For example, with two definitions both named Item, the one
        /// earlier in document order wins. Returns null when nothing matches.
        /// </summary>
        private XmlNode FindNode(XmlNodeList nodes, string key)
        {
            XmlNode returns = null;

            foreach (XmlNode node in nodes)
            {
                string name = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringNull(node, "name");
                if (name == key)
                {
                    returns = node;
                    break;
                }

                if (node.ChildNodes.Count > 0)
                {
                    returns = FindNode(node.ChildNodes, key);
                    if (returns != null)
                    {
                        break;
                    }
                }
            }
            return returns;
        }

        /// <summary>
        /// Renders the control, then on full page loads writes a script that creates the client
        /// WebDesigner and passes it the application GUID, the client IDs of the editor controls
        /// and triggers, and the designer service path.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);

            // Async postbacks skip this part, so the client object created on the full load is
            // kept.
            if (!IsInAsyncPostBack)
            {
                writer.Write("<script type=\"text/javascript\">");
                writer.Write("var $WebDesigner = new SylaVan.Ajax.Sys.WebDesigner();");
                writer.Write("$WebDesigner.set_applicationGuid('" + Application.Guid + "');");

                // The source viewer is assigned only when cbLoadPrint is checked at render time.
                if (this.cbLoadPrint.Checked)
                {
                    writer.Write("$WebDesigner.set_sourceViewer('" + PrintPanel.ClientID + "');");
                }

                writer.Write("$WebDesigner.set_pathBox('" + this.tbPathBox.ClientID + "');");
                writer.Write("$WebDesigner.set_editBox('" + this.tbEditBox.ClientID + "');");
                writer.Write("$WebDesigner.set_editHiddenBox('" + this.tbEditBoxHiddenField.ClientID + "');");
                writer.Write("$WebDesigner.set_saveButton('" + this.btnSave.ClientID + "');");
                writer.Write("$WebDesigner.set_deleteButton('" + this.btnDelete.ClientID + "');");
                // The client designer is given the address of the Designer.svc service, normalized
                // through the system package's GetNormalizedWebPath.
                writer.Write("$WebDesigner.set_servicePath('" + Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/Services/Designer.svc") + "');");
                writer.Write("$WebDesigner.set_updateViewTrigger('" + UpdateViewTrigger.ClientID + "');");
                writer.Write("$WebDesigner.set_updateNavTrigger('" + UpdateNavTrigger.ClientID + "');");
                writer.Write("</script>");
            }
        }

        #endregion Methods
    }
}
