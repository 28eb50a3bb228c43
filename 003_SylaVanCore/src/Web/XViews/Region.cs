/*
 * A Panel that builds one configured region of a view page. On init it finds its owning XView,
 * loads the view document if that has not happened yet, and looks up its own region definition by
 * RegionID. By type it then wires a grid, builds a form with one of three form builders, or adds a
 * report viewer. During load it lays out the region's operation buttons in sets, with optional ad
 * cells. DataBind runs a service chosen from the query string or the region's auto-execute
 * setting, and pushes the results into field controls, composite labels and a sidebar; grid,
 * operation and report work goes to manager objects that get this region and read its properties
 * back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WebForms;
using AjaxControlToolkit;

using SylaVan.Core;
using SylaVan.Helpers;
using SylaVan.Core.Web.XViews.Grids;
using SylaVan.Core.Web.XViews.Reports;
using SylaVan.Core.Web.XViews.Forms;
using SylaVan.Core.Web.XViews.Operations;
using SylaVan.Core.Configuration;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Operations;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;

using SylaVan.Core.Web.XGrids;
using SylaVan.Core.Web.XGrids.RowMenu;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

namespace SylaVan.Core.Web.XViews
{
    /// <summary>
    /// RegionID, and for grids GridID, GridDataSourceID and GridMenuID, must be set before OnInit,
    /// because Initialize looks up the definition and child controls with these values during Init.
    /// </summary>
    public class Region : System.Web.UI.WebControls.Panel
    {
        /// <summary>
        /// Created only by InitializeGridType, and only when GridID is non-empty. Grid-type
        /// DataBind and the grid layout handler call through it, so a grid region needs a named
        /// grid.
        /// </summary>
        internal GridManager gridManager = null;
        /// <summary>
        /// Created on every OnInit before Initialize runs, so form builders and operation cells can
        /// use it during setup.
        /// </summary>
        internal OperationManager operationManager = null;
        /// <summary>
        /// Created only by InitializeReportType when ReportID is non-empty; report-type DataBind
        /// calls go through it.
        /// </summary>
        internal ReportManager reportManager = null;

        #region Variables

        /// <summary>
        /// Filled by Initialize from ViewDoc.Regions. It stays null when RegionID has no matching
        /// entry, and then OnLoad and DataBind skip all their work.
        /// </summary>
        private SylaVan.Core.Configuration.Documents.Views.Regions.Region regionDoc = null;
        private string regionID = string.Empty;
        /// <summary>
        /// Maps each column or parameter name to its display string for the table loaded most
        /// recently. LoadData replaces the dictionary for every non-empty table, and
        /// LoadFieldsWithMultipleValues reads it for composite labels and content substitution.
        /// </summary>
        private Dictionary<string, string> loadedValues = null;
        private XView viewControl = null;
        private StringBuilder customScripts = new StringBuilder();

        //grid
        internal GridManager GridManager 
        {
            get { return gridManager; }
            set { gridManager = value; }
        }

        internal OperationManager OperationManager
        {
            get { return operationManager; }
            set { operationManager = value; }
        }

        internal ReportManager ReportManager
        {
            get { return reportManager; }
            set { reportManager = value; }
        }

        private string gridID = string.Empty;
        /// <summary>
        /// Chooses the form builder for "form" regions: 3 uses FormManager3, 2 uses FormManager2,
        /// and 1 or any other value uses InitializeFormTypeVersion1.
        /// </summary>
        private int version = 1;
        private string gridDataSourceID = string.Empty;
        private string gridMenuID = string.Empty;
        private XGrid grid = null;
        private SqlDataSource gridDataSource = null;
        private RowMenu gridMenu = null;

        //report
        private ReportViewer reportViewer = null;
        private string reportID = string.Empty;
        #endregion

        #region props

        public SylaVan.Core.Configuration.Documents.Views.Regions.Region RegionDoc
        {
            get
            {
                return regionDoc;
            }
        }

        public string RegionID
        {
            get
            {
                return regionID;
            }
            set
            {
                regionID = value;
            }
        }

        public Dictionary<string, string> LoadedValues
        {
            get
            {
                return loadedValues;
            }
            set
            {
                loadedValues = value;
            }
        }

        public string RegionUniqueID
        {
            get
            {
                // Both parts are uppercased. For example, view ID "Orders" and region "Main" give
                // "R_ORDERS_MAIN". It needs ViewControl and its ViewDoc, so it only works after
                // OnInit has resolved them. Initialize assigns it as this panel's ID.
                return ("R_" + ViewControl.ViewDoc.ID + "_" + RegionID).ToUpper();
            }
        }

        public XView ViewControl
        {
            get
            {
                return viewControl;
            }
            set
            {
                viewControl = value;
            }
        }

        public StringBuilder CustomScripts
        {
            get
            {
                return customScripts;
            }
        }

        //grid
        public string GridID
        {
            get
            {
                return gridID;
            }
            set
            {
                gridID = value;
            }
        }

        public int Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public string GridDataSourceID
        {
            get
            {
                return gridDataSourceID;
            }
            set
            {
                gridDataSourceID = value;
            }
        }

        public string GridMenuID
        {
            get
            {
                return gridMenuID;
            }
            set
            {
                gridMenuID = value;
            }
        }

        public string GridClientID
        {
            get
            {
                // Same pattern with a "$$" prefix: view "Orders" and region "Main" give
                // "$$ORDERS_MAIN".
                return ("$$" + ViewControl.ViewDoc.ID + "_" + RegionID).ToUpper();
            }
        }

        public string GridUniqueID
        {
            get
            {
                // InitializeGridType renames the found grid to this value, for example
                // "G_ORDERS_MAIN", so each region's grid gets its own ID.
                return ("G_" + ViewControl.ViewDoc.ID + "_" + RegionID).ToUpper();
            }
        }

        public XGrid Grid
        { 
            get 
            {
                return grid;
            }
        }

        public SqlDataSource GridDataSource
        {
            get
            {
                return gridDataSource;
            }
        }

        public RowMenu GridMenu
        {
            get
            {
                return gridMenu;
            }
        }

        //report
        public ReportViewer ReportViewer
        {
            get { return reportViewer; }
            set { reportViewer = value; }
        }

        public string ReportID
        {
            get { return reportID; }
            set { reportID = value; }
        }

        #endregion

        #region events
        protected override void OnInit(EventArgs e)
        {
            // The owning view is normally the naming container. Otherwise the whole page is
            // searched for the control with ID "XViewContainer" and its naming container is used.
            if (this.NamingContainer is XView)
            {
                viewControl = (XView)this.NamingContainer;
            }
            else
            {
                System.Web.UI.Control xviewContainer = Utils.FindControlRecursive2((Control)this.Page, "XViewContainer");
                // If neither path yields an XView, viewControl stays null and the ViewControl
                // accesses below throw, so a region must sit inside a view or on a page that has
                // that container.
                if (xviewContainer != null)
                {
                    viewControl = xviewContainer.NamingContainer as XView;
                }
            }
            
            // Created before Initialize so the form builders and operation code called from
            // Initialize and OnLoad can use it.
            operationManager = new OperationManager(this);

            // The document is loaded only while the view has no ViewDoc. Every region reads the
            // same ViewControl, so once one region sets ViewDoc the others reuse it instead of
            // loading the document again.
            if (ViewControl.ViewDoc == null)
            {
                Document document = Document.GetDocument(
                    ViewControl.Application,
                    ViewControl.View.ConfigPath,
                    ViewControl.View.EnableValidation,
                    ref ViewControl.CacheFileDependencies,
                    ViewControl.MessageManager);

                if (document != null)
                {
                    if (document.Views.Count > 0)
                    {
                        SylaVan.Core.Configuration.Documents.Views.View view = null;
                        // The view whose name matches View.Name is preferred; otherwise the first
                        // view enumerated from Views is used. When Views is empty the outer check
                        // skips all of this, ViewDoc stays null and Initialize leaves the region
                        // hidden.
                        if (!document.Views.TryGetValue(ViewControl.View.Name, out view))
                        {
                            foreach (SylaVan.Core.Configuration.Documents.Views.View v in document.Views.Values)
                            {
                                view = v;
                                break;
                            }
                        }
                        ViewControl.ViewDoc = view;

                        // The chosen view's ID is also recorded on the work page.
                        ViewControl.WorkPage.ViewDocID = view.ID;
                    }
                }
            }

            // Region setup runs before the base Init, so ID, visibility, styles and child controls
            // are already in place when Init handlers run.
            Initialize();
            base.OnInit(e);
        }

        private void Initialize()
        {
            // Hidden by default. It becomes visible only when ViewDoc contains RegionID, so an
            // unknown RegionID renders nothing.
            this.Visible = false;

            if (ViewControl.ViewDoc != null)
            {
                if (ViewControl.ViewDoc.Regions.TryGetValue(RegionID, out regionDoc))
                {
                    // The type string decides the setup. "grid" and "editgrid" share one path, and
                    // unknown types get no content but still receive the ID, styles and
                    // registration below.
                    switch (RegionDoc.Type)
                    {
                        case "grid":
                        case "editgrid":
                            InitializeGridType();

                            if (RegionDoc.AreaStyle != string.Empty)
                            {
                                // AreaStyle goes to the view's shared GridArea1, not to this
                                // panel, so several grid regions on one view overwrite each
                                // other's value.
                                ViewControl.GridArea1.Attributes["style"] = RegionDoc.AreaStyle;
                            }

                            break;

                        case "form":

                            switch (Version)
                            {
                                case 3:
                                    FormManager3 formManager3 = new FormManager3(this);
                                    formManager3.Initialize();
                                    break;

                                case 2:
                                    FormManager2 formManager2 = new FormManager2(this);
                                    formManager2.Initialize();
                                    break;

                                case 1:
                                default:
                                    InitializeFormTypeVersion1();
                                    break;
                            }

                            if (RegionDoc.AreaStyle != string.Empty)
                            {
                                // Form regions whose RegionID is "search1", in any letter case,
                                // style SearchArea1; all other form regions style FormArea1.
                                if (RegionDoc.RegionID.ToLower() == "search1")
                                {
                                    ViewControl.SearchArea1.Attributes["style"] = RegionDoc.AreaStyle;
                                }
                                else
                                {
                                    ViewControl.FormArea1.Attributes["style"] = RegionDoc.AreaStyle;
                                }
                            }
                            break;

                        case "report":

                            InitializeReportType();

                            if (RegionDoc.AreaStyle != string.Empty)
                            {
                                ViewControl.ReportArea1.Attributes["style"] = RegionDoc.AreaStyle;
                            }
                            break;

                        default:
                            break;
                    }
                    // The ID is assigned after the type-specific setup. The grid keeps its own G_
                    // ID, while this panel takes the R_ form.
                    this.ID = RegionUniqueID;
                    this.Visible = true;

                    if (RegionDoc.CustomStyle != string.Empty)
                    {
                        this.Attributes["style"] = RegionDoc.CustomStyle;
                    }

                    string classCss = RegionDoc.Css;
                    if (classCss != string.Empty)
                    {
                        this.CssClass = classCss;
                    }

                    // Width and Height are applied to the panel here and again to the grid or
                    // report viewer in their own setup methods.
                    if (RegionDoc.Width != Unit.Empty)
                    {
                        this.Width = RegionDoc.Width;
                    }

                    if (RegionDoc.Height != Unit.Empty)
                    {
                        this.Height = RegionDoc.Height;
                    }

                    // Registers this region in the view under its RegionID, so other code can
                    // reach it by that key.
                    ViewControl.Regions.Add(RegionID, this);

                    // A region can request the AJAX script manager even when it is not a report;
                    // LoadAjaxScriptManager adds one only if the page has none.
                    if (RegionDoc.EnableScriptManager) LoadAjaxScriptManager();
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Operations are built in Load, after Initialize has placed the form fields during
            // Init, so operations relocated to a LocationFieldID can find their target control.
            if (RegionDoc != null)
            {
                InitializeOperations();
            }
            base.OnLoad(e);
        }

        #endregion

        #region render

        public override void DataBind()
        {
            base.DataBind();
            if (RegionDoc != null)
            {
                string serviceID = string.Empty;
                // The query string can override the service only for this region. For example,
                // "?RegionID=Main&SvcID=GetOrder" runs GetOrder in region "Main". Other regions,
                // or an empty SvcID, use AutoExecuteServiceID. The ID comparison is
                // case-sensitive.
                string regionID = HttpContext.Current.Request.QueryString["RegionID"];
                string svcID = HttpContext.Current.Request.QueryString["SvcID"];
                if (regionID != null &&
                    regionID == RegionID &&
                    svcID != null && 
                    svcID != string.Empty)
                {
                    serviceID = svcID;
                }
                else
                {
                    serviceID = RegionDoc.AutoExecuteServiceID;
                }

                // An empty service ID skips data loading but not the sidebar step below.
                if (serviceID != string.Empty)
                {
                    switch (RegionDoc.Type)
                    {
                        case "grid":
                        case "editgrid":
                            GridManager.ExecuteService(serviceID);
                            break;

                        case "report":
                            // A "#" splits the ID at its first occurrence into a master part and a
                            // report part. For "Orders#Detail" both parts are non-empty, so two
                            // calls run, with false then true. "#Detail" gives only the true call,
                            // "Orders#" only the false call, and an ID without "#" gives a single
                            // false call.
                            int lastseparator = serviceID.IndexOf("#");
                            if (lastseparator > -1)
                            {
                                string serviceMaster = serviceID.Substring(0, lastseparator);
                                string serviceReport = serviceID.Substring(lastseparator + 1, serviceID.Length - lastseparator - 1);
                                if (serviceMaster != string.Empty)
                                {
                                    ReportManager.ExecuteService(serviceID, false);
                                }
                                if (serviceReport != string.Empty)
                                {
                                    ReportManager.ExecuteService(serviceID, true);
                                }
                            }
                            else
                            {
                                ReportManager.ExecuteService(serviceID, false);
                            }
                            break;

                        default:
                            // Form and other types fill their field controls through this class's
                            // own ExecuteService.
                            ExecuteService(serviceID);
                            break;
                    }
                }
                
                // Only for users whose profile shows the sidebar: a field with ID SYS_SIDEBAR
                // supplies text that is appended to the page's SideBar1 ConfigData, so several
                // regions can each add to it.
                if (ViewControl.Application.UserManager.CurrentUser.Profile.ShowSideBar)
                {
                    Field fldConfigData = null;
                    if (RegionDoc.Fields.TryGetValue("SYS_SIDEBAR", out fldConfigData))
                    {
                        string configData = XView.GetValueFromControl(ViewControl, fldConfigData.UniqueID, ViewControl.MessageManager);
                        if (configData != string.Empty && configData != null)
                        {
                            SideBar
                                sidebar = (SideBar)Utils.FindControlRecursive2((Control)ViewControl.Page, "SideBar1");
                            if (sidebar != null)
                            {
                                sidebar.ConfigData += configData;
                            }
                        }
                    }
                }
            }
        }

        internal void ExecuteService(string serviceID)
        {
            try
            {
                // An empty ID returns at once. Any exception below is reported to the view's
                // MessageManager instead of being thrown to the page.
                if (serviceID == string.Empty) return;

                DataSet dataSet = new DataSet();
                Service service = null;
                // The engine fills dataSet by reference; the returned Service object is not used
                // further here.
                service = ViewControl.Application.ServiceEngine.Execute(this, serviceID, ref dataSet, true, ViewControl.MessageManager);

                try
                {
                    if (ViewControl.MessageManager.LogDetail)
                    {
                        ViewControl.MessageManager.AddDetail("Populating data with service " + serviceID);
                    }
                }
                catch (SqlException e)
                {
                    LogHelper.SaveException("ExecuteService", e);
                    ViewControl.Application.ServiceEngine.CompileAndExecute(this, serviceID, ViewControl.MessageManager);
                }

                // Field controls and LoadedValues change only when the service returned at least
                // one table.
                if (dataSet.Tables.Count > 0)
                {
                    LoadData(dataSet);
                }
            }
            catch (Exception exc)
            {
                ViewControl.MessageManager.AddException(exc, "Error in populating data", true);
            }
        }

        private void LoadData(DataSet dataSet)
        {
            foreach (DataTable dataTable in dataSet.Tables)
            {
                if (dataTable.Rows.Count > 0)
                {
                    // Each table with rows starts a new dictionary, so composite fields rebuilt
                    // after that table see only its values. Tables without rows are skipped and
                    // leave earlier values in place.
                    loadedValues = new Dictionary<string, string>();

                    // The special return-values table has one row per output parameter, and that
                    // row names its own target field and region. Every other table is mapped
                    // column by column onto fields of this region.
                    if (dataTable.TableName == Constants.ReturnResultValuesTableName)
                    {
                        foreach (DataRow drv in dataTable.Rows)
                        {
                            string parameterName = drv[Constants.ReturnResultValuesTableParameterName].ToString();
                            string parameterDbType = drv[Constants.ReturnResultValuesTableParameterDbType].ToString();
                            string parameterValue = drv[Constants.ReturnResultValuesTableParameterValue].ToString();
                            string parameterOutputField = drv[Constants.ReturnResultValuesTableParameterOutputField].ToString();
                            string parameterRegion = drv[Constants.ReturnResultValuesTableParameterRegion].ToString();

                            // Date parameters are cut to the short date string; both Parse and
                            // ToShortDateString use the current culture. An empty value is kept as
                            // is.
                            if (parameterDbType.ToLower() == "datetime")
                            {
                                if (parameterValue != string.Empty)
                                {
                                    DateTime dtTemp = DateTime.Parse(parameterValue);
                                    parameterValue = dtTemp.ToShortDateString();
                                }
                            }

                            // The parameter's region, not this region, goes into the unique ID, so
                            // output values can fill fields of other regions in the same view.
                            string fieldUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(RegionDoc.View.ID, parameterRegion, parameterOutputField);
                            SetControlValue(dataTable, parameterOutputField, fieldUniqueID, parameterValue);

                            // When two rows name the same output field, both set the control, but
                            // LoadedValues keeps the first value.
                            if (!LoadedValues.ContainsKey(parameterOutputField))
                            {
                                LoadedValues.Add(parameterOutputField, parameterValue);
                            }
                        }

                    }
                    else
                    {
                        foreach (DataColumn dtc in dataTable.Columns)
                        {
                            string fieldUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(RegionDoc.View.ID, RegionID, dtc.ColumnName);
                            // Only the first row is used; other rows of an ordinary table are
                            // ignored.
                            string sValue = dataTable.Rows[0][dtc].ToString();

                            // The check uses the column's .NET type name, so only DateTime columns
                            // are shortened, for example a stored date and time shown as the short
                            // date alone.
                            if (dtc.DataType.Name.ToLower() == "datetime" && sValue != string.Empty)
                            {
                                DateTime dtTemp = DateTime.Parse(sValue);
                                sValue = dtTemp.ToShortDateString();
                            }
                            SetControlValue(dataTable, dtc.ColumnName, fieldUniqueID, sValue);

                            if (!LoadedValues.ContainsKey(dtc.ColumnName))
                            {
                                LoadedValues.Add(dtc.ColumnName, sValue);
                            }
                        }
                    }

                    // Composite labels and content templates are refreshed after every non-empty
                    // table, using that table's values.
                    if (LoadedValues.Count > 0)
                    {
                        LoadFieldsWithMultipleValues();
                    }

                }

            }
        }

        private void LoadFieldsWithMultipleValues()
        {
            foreach (Field field in RegionDoc.Fields.Values)
            {
                // A LocalID starting with "#" describes a composite label. For example, "#$First+
                // +$Last" splits on "+" into "$First", " " and "$Last" and yields the HTML-encoded
                // First value, a space, then the encoded Last value.
                if (field.LocalID.StartsWith("#"))
                {
                    StringBuilder joinValues = new StringBuilder();
                    string localID = field.LocalID.Substring(1, field.LocalID.Length - 1);
                    string[] parts = localID.Split("+".ToCharArray());
                    foreach (string part in parts)
                    {
                        if (part != string.Empty)
                        {
                            // A "$" part names a LoadedValues key. A missing key adds nothing, so
                            // the label just drops that piece.
                            if (part.StartsWith("$"))
                            {
                                string fieldName = part.Substring(1, part.Length - 1);
                                string value = null;
                                if (LoadedValues.TryGetValue(fieldName, out value))
                                {
                                    joinValues.Append(HttpUtility.HtmlEncode(value));
                                }
                            }
                            else
                            {
                                // A part starting with a space always adds exactly one space,
                                // whatever follows it; any other literal part goes through the
                                // work area's LocalizeAndEdit.
                                if (part.StartsWith(" "))
                                {
                                    joinValues.Append(" ");
                                }
                                else
                                {
                                    joinValues.Append(ViewControl.WorkArea.LocalizeAndEdit(part));
                                }
                            }
                        }
                    }

                    // The composite text goes into an HtmlGenericControl inside this region found
                    // by this unique ID. The fourth argument here is true, while the content
                    // branch below uses false. If no such control is found, nothing is written.
                    string fieldUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(field.Region.View.ID, field.Region.RegionID, field.ID, true);
                    HtmlGenericControl spanLocalID = Utils.FindControlRecursive2((Control)this, fieldUniqueID) as HtmlGenericControl;
                    if (spanLocalID != null)
                    {
                        spanLocalID.InnerHtml = joinValues.ToString();
                    }
                }

                // A field with Content.Data is a template. Application and work-area IDs, then
                // every loaded value, HTML-encoded, replace their "$Name$" tokens. For example,
                // "$Total$" with Total "5 < 6" becomes "5 &lt; 6".
                if (field.Content.Data != string.Empty)
                {
                    StringBuilder data = new StringBuilder(field.Content.Data);
                    data.Replace("$ApplicationID$", ViewControl.Application.ID.ToString());
                    data.Replace("$WorkAreaID$", ViewControl.WorkArea.ID.ToString());
                    data.Replace("$AffiliatedApplicationID1$", ViewControl.Application.AffiliatedApplicationID1.ToString());
                    data.Replace("$AffiliatedApplicationID2$", ViewControl.Application.AffiliatedApplicationID2.ToString());
                    data.Replace("$AffiliatedApplicationID3$", ViewControl.Application.AffiliatedApplicationID3.ToString());

                    foreach (KeyValuePair<string, string> pair in LoadedValues)
                    {
                        data.Replace("$" + pair.Key + "$", HttpUtility.HtmlEncode(pair.Value));
                    }

                    // The regex matches each "$LOCALIZE[...]" token, in any letter case, up to its
                    // first "]". The tokens come from the text after value substitution, so a
                    // value can itself carry a token.
                    Regex r = new Regex(@"(?=(\$LOCALIZE\[))(?<1>[\W\w]*?(?<1>))(?<=\])", RegexOptions.IgnoreCase);
                    for (Match m = r.Match(data.ToString()); m.Success; m = m.NextMatch())
                    {
                        string value = m.Groups[1].Value;
                        // For example, "$LOCALIZE[LCL_SAVE]" drops its first 10 characters and its
                        // trailing "]", leaving "LCL_SAVE" for Localize. Every occurrence of the
                        // whole token is then replaced by the result.
                        string result = value.Substring(10); // remove $LOCALIZE[
                        result = result.Remove(result.Length - 1); // remove trailing ]
                        string localized = ViewControl.WorkArea.Localize(result);
                        data.Replace(value, localized);
                    }

                    string fieldUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(field.Region.View.ID, field.Region.RegionID, field.ID, false);
                    HtmlGenericControl spanLocalID = Utils.FindControlRecursive2((Control)this, fieldUniqueID) as HtmlGenericControl;
                    if (spanLocalID != null)
                    {
                        // The finished template is trimmed and written as inner HTML of the
                        // matching span, if one exists.
                        spanLocalID.InnerHtml = data.ToString().Trim();
                    }
                }


            }
        }

        private void SetControlValue(DataTable dataTable, string fieldID, string controlID, string value)
        {
            // XView.SetControlValue writes the value and returns the control it touched. The
            // follow-up below applies only when that control is a drop-down.
            Control control = XView.SetControlValue((Control)ViewControl, controlID, value, ViewControl.Application);

            DropDownList ddlControl = control as DropDownList;
            // SelectedIndex of -1 means the value was not among the list items. A new item is then
            // added with this value, so the loaded value still shows.
            if (ddlControl != null && ddlControl.SelectedIndex == -1)
            {
                string strDesc = "Desc. not found...";
                Field field = null;
                if (RegionDoc.Fields.TryGetValue(fieldID, out field))
                {
                    // The item's text comes from the first row's column named by the field's
                    // TextDefaultFieldID. Without that setting, or without a matching field
                    // definition, the text is "Desc. not found...".
                    string descField = field.List.Data.TextDefaultFieldID;
                    if (descField != string.Empty)
                    {
                        strDesc = dataTable.Rows[0][descField].ToString();
                    }
                }
                ListItem li = new ListItem(strDesc, value);
                ddlControl.Items.Add(li);
                ddlControl.SelectedIndex = Utils.GetSelectedIndex(ddlControl.Items, value);
            }
        }

        private void InitializeFormTypeVersion1()
        {
            FormManager formManager = new FormManager(this);
            try
            {
                // Any existing children are removed before the version 1 layout is built, so only
                // the generated form remains.
                this.Controls.Clear();

                // An empty parent ID returns the top-level field groups. Their count decides
                // between the tabbed table layout and a single basic form.
                List<FieldSet> childGroups = RegionDoc.GetChildGroups(string.Empty);
                int tabCounter = childGroups.Count;


                if (tabCounter > 0)
                {
                    System.Web.UI.WebControls.Table TableTabs = new System.Web.UI.WebControls.Table();
                    TableTabs.CellPadding = 0;
                    TableTabs.CellSpacing = 0;
                    TableTabs.Style.Add("width", "100%");

                    this.Controls.Add(TableTabs);

                    TableRow TRTab = new TableRow();
                    TableCell TDTab = new TableCell();
                    TRTab.Cells.Add(TDTab);
                    TableTabs.Rows.Add(TRTab);

                    // level 0
                    formManager.GetForm(childGroups, string.Empty, ref TDTab);


                    // A fixed 5px spacer row separates the top-level form from the child-group
                    // rows.
                    TRTab = new TableRow();
                    TDTab = new TableCell();
                    TDTab.Style.Add("HEIGHT", "5px");
                    TRTab.Cells.Add(TDTab);
                    TableTabs.Rows.Add(TRTab);

                    // more levels
                    foreach (FieldSet item in childGroups)
                    {
                        // Only the direct children of each top-level group get their own row here.
                        // Groups without children add no row.
                        List<FieldSet> childsGroups = RegionDoc.GetChildGroups(item.ID);

                        if (childsGroups.Count > 0)
                        {
                            TRTab = new TableRow();
                            TDTab = new TableCell();
                            TRTab.Cells.Add(TDTab);
                            TableTabs.Rows.Add(TRTab);

                            formManager.GetForm(childsGroups, item.ID, ref TDTab);
                        }
                    }

                }
                else
                {
                    // Without any field groups, the region holds just the basic form for the empty
                    // group ID.
                    this.Controls.Add(formManager.GetBasicForm(string.Empty));
                }
                
            }
            catch (Exception ex)
            {
                ViewControl.MessageManager.AddException(ex, "error in creating region", true);
            }

        }

        private void InitializeOperations()
        {
            // One outer table holds all operations. Each operation set becomes one cell of the
            // current row, and operations without a set follow as their own cells.
            System.Web.UI.WebControls.Table toTable = new System.Web.UI.WebControls.Table();
            toTable.CellPadding = 0;
            toTable.CellSpacing = 0;
            toTable.Width = RegionDoc.Width;
            TableRow trRow = new TableRow();
            string oSeparatorStyle = RegionDoc.OperationsSetsSeparatorStyle;
            int setCount = RegionDoc.OperationsSets.Count;
            int counter = 0;
            bool adLoaded = false;
            // "0" means no ad placement. A found ad's Location may be "1", before the first
            // operation placed, or "2", after it; any other value leaves the ad cell unused.
            string operationsAdPosition = "0";
            TableCell tcAd = null;
            // The ad is placed only when the region, its operations and its operation ads are all
            // enabled. A view-specific key such as "XVIEW.OPERATIONS.ORDERS" is tried before the
            // generic "XVIEW.OPERATIONS".
            if (RegionDoc.ShowAds && RegionDoc.Operations != null && RegionDoc.OperationsShowAds)
            {
                SylaVan.Core.Configuration.AccountAd accountAd = ViewControl.Application.Account.GetAccountAd("XVIEW.OPERATIONS." + RegionDoc.View.ID.ToUpper());
                if (accountAd != null && accountAd.Enabled && accountAd.Data != null && accountAd.Data != string.Empty)
                {
                    tcAd = new TableCell();
                    tcAd.Style.Add("width", "100px");
                    tcAd.Controls.Add(new LiteralControl(accountAd.Data));
                    operationsAdPosition = accountAd.Location;
                }
                else
                {
                    accountAd = ViewControl.Application.Account.GetAccountAd("XVIEW.OPERATIONS");
                    if (accountAd != null && accountAd.Enabled && accountAd.Data != null && accountAd.Data != string.Empty)
                    {
                        tcAd = new TableCell();
                        tcAd.Style.Add("width", "100px");
                        tcAd.Controls.Add(new LiteralControl(accountAd.Data));
                        operationsAdPosition = accountAd.Location;
                    }
                }
            }

            // Sets are laid out in list order. counter tracks the position, so no separator
            // follows the last set.
            foreach (OperationSet os in RegionDoc.OperationsSets)
            {
                counter++;
                bool removeTabImages = false;
                // The navigation setting or the set's own RemoveImages flag switches the
                // documentation icon to a "?" text link.
                if (SylaVan.Core.Configuration.WorkAreas.Settings.Navigation.RemoveTabImages || os.RemoveImages)
                {
                    removeTabImages = true;
                }
                Table tableOs = new Table();
                tableOs.CellPadding = 0;
                tableOs.CellSpacing = 0;
                tableOs.CssClass = RegionDoc.Style.Body.Css;

                TableRow trOs = new TableRow();
                TableCell tdOs = null;
                // Counts every operation that belongs to this set, including those that produced
                // no cell or were moved elsewhere; it becomes the title cell's ColumnSpan.
                int operationsInTab = 0;

                foreach (Operation operation in RegionDoc.Operations.Values)
                {
                    Operation oOperation = (Operation)operation;
                    if (oOperation.OperationSetID == os.ID)
                    {
                        // adLoaded makes the single ad cell appear at most once in the whole
                        // region, next to the first operation handled, whether in a set or among
                        // the unassigned operations.
                        if (!adLoaded && tcAd != null && operationsAdPosition == "1")
                        {
                            trOs.Cells.Add(tcAd);
                            adLoaded = true;
                        }

                        tdOs = GetOperationCell(oOperation);
                        bool locationFlag = false;
                        // An operation with LocationFieldID is moved out of the toolbar into its
                        // own one-cell table inside that field control. If the field cannot be
                        // found, the cell stays in the set.
                        if (tdOs != null && oOperation.LocationFieldID != string.Empty)
                        {
                           string locationId = SylaVan.Helpers.XView.GetFieldUniqueID(ViewControl.ViewDoc.ID, RegionID, oOperation.LocationFieldID);
                           Control locationControl = Utils.FindControlRecursive2((Control)ViewControl, locationId);
                           if (locationControl != null)
                           {
                               System.Web.UI.WebControls.Table oTableOpt = new System.Web.UI.WebControls.Table();
                               TableRow oTrOpt = new TableRow();
                               oTrOpt.Cells.Add(tdOs);
                               oTableOpt.Rows.Add(oTrOpt);
                               locationControl.Controls.Add(oTableOpt);
                               locationFlag = true;
                           }
                        }

                        // BodyStyle applies only to cells that stay in the set row, not to cells
                        // moved to a field.
                        if (tdOs != null && !locationFlag)
                        {
                            if (os.BodyStyle != string.Empty)
                            {
                                tdOs.Attributes["Style"] = os.BodyStyle;
                            }
                            trOs.Cells.Add(tdOs);
                        }

                        if (!adLoaded && tcAd != null && operationsAdPosition == "2")
                        {
                            trOs.Cells.Add(tcAd);
                            adLoaded = true;
                        }

                        operationsInTab++;
                    }
                }

                // A title row is added only when the set has a LocalID or Text. A localized
                // LocalID takes precedence when the view and work area exist, otherwise Text is
                // shown.
                if (os.LocalID != string.Empty || os.Text != string.Empty)
                {
                    string tabLabel = string.Empty;
                    if (os.LocalID != string.Empty && ViewControl != null && ViewControl.WorkArea != null)
                    {
                        tabLabel = ViewControl.WorkArea.Localize(os.LocalID);
                    }
                    else
                    {
                        tabLabel = os.Text;
                    }

                    Table tableTitle = new Table();
                    tableTitle.CellPadding = 0;
                    tableTitle.CellSpacing = 0;
                    tableTitle.CssClass = RegionDoc.Style.Body.Css;

                    TableRow trTitle = new TableRow();
                    TableCell tdTitleText = new TableCell();
                    tdTitleText.Controls.Add(new LiteralControl(tabLabel));

                    if (os.HeaderStyle != string.Empty)
                    {
                        tdTitleText.Attributes["Style"] = os.HeaderStyle;
                    }
                    trTitle.Controls.Add(tdTitleText);

                    // A DocPath adds a help control to the title row. Its ID is the set ID plus
                    // "_osdoc", for example "set1_osdoc", and the same suffix appears in the
                    // client element ID passed to OpenDoc.
                    if (os.DocPath != string.Empty)
                    {

                        // The link variant prefixes "javascript:" and ends with "return false;",
                        // so clicking it opens the documentation without posting back; the image
                        // variant calls OpenDoc directly.
                        if (removeTabImages)
                        {
                            LinkButton lbDoc = new LinkButton();
                            lbDoc.ID = os.ID + "_osdoc";
                            lbDoc.Text = "?";

                            StringBuilder sb = new StringBuilder();
                            sb.Append("javascript:");
                            sb.Append(ViewControl.ScriptManager.ClientID);
                            sb.Append(".OpenDoc('");
                            sb.Append(ViewControl.Application.PackageManager.System.GetNormalizedWebPath(Helpers.XView.URL_WebService_Documentation));
                            sb.Append("?DocPath=");
                            // DocPath is URL-encoded into the query string; DocID is inserted
                            // unchanged, both in the URL and as a separate script argument.
                            sb.Append(HttpUtility.UrlEncode(os.DocPath));
                            sb.Append("&DocID=");
                            sb.Append(os.DocID);
                            sb.Append("', '");
                            sb.Append(os.DocID);
                            sb.Append("', '");
                            sb.Append(ViewControl.ClientID); 
                            sb.Append("_");
                            sb.Append(os.ID + "_osdoc");
                            sb.Append("');");
                            sb.Append("return false;");


                            lbDoc.Attributes.Add("onclick", sb.ToString());

                            TableCell tdDoc = new TableCell();
                            tdDoc.Controls.Add(lbDoc);
                            trTitle.Cells.Add(tdDoc);
                        }
                        else
                        {
                            Image ibDoc = new Image();
                            ibDoc.ID = os.ID + "_osdoc";
                            if (os.DocImageUrl != string.Empty)
                            {
                                // A set-specific image is resolved against the module package's
                                // web path; otherwise the template's "doc.gif" is used.
                                ibDoc.ImageUrl = ViewControl.WorkArea.Module.Package.WebPath + os.DocImageUrl;
                            }
                            else
                            {
                                ibDoc.ImageUrl = ViewControl.WorkArea.Template.GetImagePath("doc.gif", true);
                            }

                            StringBuilder sb = new StringBuilder();
                            sb.Append(ViewControl.ScriptManager.ClientID);
                            sb.Append(".OpenDoc('");
                            sb.Append(ViewControl.Application.PackageManager.System.GetNormalizedWebPath(Helpers.XView.URL_WebService_Documentation));
                            sb.Append("?DocPath=");
                            sb.Append(HttpUtility.UrlEncode(os.DocPath));
                            sb.Append("&DocID=");
                            sb.Append(os.DocID);
                            sb.Append("', '");
                            sb.Append(os.DocID);
                            sb.Append("', '");
                            sb.Append(ViewControl.ClientID);
                            sb.Append("_");
                            sb.Append(os.ID + "_osdoc");
                            sb.Append("')");

                            ibDoc.Attributes.Add("onclick", sb.ToString());

                            TableCell tdDoc = new TableCell();
                            tdDoc.Controls.Add(ibDoc);
                            trTitle.Cells.Add(tdDoc);
                        }

                    }

                    tableTitle.Rows.Add(trTitle);

                    TableCell tdTitle = new TableCell();
                    tdTitle.VerticalAlign = VerticalAlign.Top;
                    tdTitle.Controls.Add(tableTitle);
                    // The title cell spans as many columns as the set has operations.
                    tdTitle.ColumnSpan = operationsInTab;

                    TableRow trTitleContainer = new TableRow();
                    trTitleContainer.Cells.Add(tdTitle);
                    tableOs.Rows.Add(trTitleContainer);
                }

                tableOs.Rows.Add(trOs);
                if (os.BoxStyle != string.Empty)
                {
                    tableOs.Attributes["Style"] = os.BoxStyle;
                }

                tdOs = new TableCell();
                tdOs.VerticalAlign = VerticalAlign.Top;
                tdOs.Controls.Add(tableOs);
                trRow.Cells.Add(tdOs);

                // A separator cell goes between sets only when a separator style is configured,
                // never after the last set.
                if (oSeparatorStyle != null && counter < setCount)
                {
                    tdOs = new TableCell();
                    tdOs.Attributes["style"] = oSeparatorStyle;
                    trRow.Cells.Add(tdOs);
                }

            }

            // Operations without a set follow the set cells in the same row. The ad and location
            // rules are the same as for set members.
            foreach (Operation operation in RegionDoc.Operations.Values)
            {
                Operation oOperation = (Operation)operation;
                if (oOperation.OperationSetID == string.Empty)
                {
                    if (!adLoaded && tcAd != null && operationsAdPosition == "1")
                    {
                        trRow.Cells.Add(tcAd);
                        adLoaded = true;
                    }

                    
                    TableCell tdOperation = GetOperationCell(oOperation);
                    bool locationFlag = false;
                    if (tdOperation != null && oOperation.LocationFieldID != string.Empty)
                    {
                        string locationId = SylaVan.Helpers.XView.GetFieldUniqueID(ViewControl.ViewDoc.ID, RegionID, oOperation.LocationFieldID);
                        Control locationControl = Utils.FindControlRecursive2((Control)ViewControl, locationId);
                        if (locationControl != null)
                        {
                            System.Web.UI.WebControls.Table oTableOpt = new System.Web.UI.WebControls.Table();
                            TableRow oTrOpt = new TableRow();
                            oTrOpt.Cells.Add(tdOperation);
                            oTableOpt.Rows.Add(oTrOpt);
                            locationControl.Controls.Add(oTableOpt);
                            locationFlag = true;
                        }
                    }

                    if (tdOperation != null && !locationFlag)
                    {
                        trRow.Cells.Add(tdOperation);
                    }
                    
                    if (!adLoaded && tcAd != null && operationsAdPosition == "2")
                    {
                        trRow.Cells.Add(tcAd);
                        adLoaded = true;
                    }

                    // NewLine closes the current row after this operation. For example, with sets
                    // S1 and S2 and unassigned A with NewLine, then B, the rows are [S1, S2, A]
                    // and [B].
                    if (oOperation.NewLine)
                    {
                        toTable.Rows.Add(trRow);
                        trRow = new TableRow();
                    }
                }
            }

            // The last open row is always added, even when empty.
            toTable.Rows.Add(trRow);

            // When the view hides operations, the table is hidden with both visibility and display
            // styles but still added to the control tree.
            if (!ViewControl.ShowOperations)
            {
                toTable.Style.Add("visibility", "hidden");
                toTable.Style.Add("display", "none");
            }
            else
            {
                if (RegionDoc.OperationsStyle != string.Empty)
                {
                    toTable.Attributes["Style"] = RegionDoc.OperationsStyle;
                }
            }

            this.Controls.Add(toTable);
        }

        private TableCell GetOperationCell(Operation operation)
        {
            // Each enabled authorization flag must pass. The && skips later checks once one fails,
            // so a single failure hides the operation.
            bool visibility = true;
            TableCell tdOperation = null;

            #region Pemisos de acceso
            // Every flag pairs its own authorization code with "V*" against the view's
            // authorization list.
            if (operation.VerifyAuthRead)
            {
                visibility = visibility && ViewControl.Application.UserManager.CurrentUser.IsAuthorized(ViewControl.View.Authorizations, "VV", "V*");
            }
            if (operation.VerifyAuthAdd)
            {
                visibility = visibility && ViewControl.Application.UserManager.CurrentUser.IsAuthorized(ViewControl.View.Authorizations, "VA", "V*");
            }
            if (operation.VerifyAuthEdit)
            {
                visibility = visibility && ViewControl.Application.UserManager.CurrentUser.IsAuthorized(ViewControl.View.Authorizations, "VE", "V*");
            }
            if (operation.VerifyAuthDelete)
            {
                visibility = visibility && ViewControl.Application.UserManager.CurrentUser.IsAuthorized(ViewControl.View.Authorizations, "VD", "V*");
            }
            if (operation.VerifyAuthProperties)
            {
                visibility = visibility && ViewControl.Application.UserManager.CurrentUser.IsAuthorized(ViewControl.View.Authorizations, "VP", "V*");
            }
            #endregion

            if(visibility)
            {
                WebControl operationControl = null;
                // An operation can pass the authorization checks but still be hidden by IsVisible.
                // It then gets no cell, but its validators are registered below all the same.
                if (operation.IsVisible)
                {
                    #region Setea propiedades
                    //Create Operation
                    tdOperation = new TableCell();

                    //Esta propiedad establece el ancho de cada una de las celdas donde se colocaran las operaciones
                    //Es necesario esta propiedad ya que si se le indica el ancho al control esta va a ignorarlo
                    if (operation.Style.Body.Width != Unit.Empty)
                    {
                        tdOperation.Style.Add("WIDTH", operation.Style.Body.Width.ToString());
                    }

                    #endregion

                    #region Inserta una Ad o un control real de operación
                    // An ad operation looks for an element ad under its own uppercased ID, then
                    // under the generic key. When neither is enabled with data, it returns null,
                    // so no cell appears and validators and events are skipped.
                    if (operation.IsAd)
                    {
                        bool adLoaded = false;
                        string adContent = string.Empty;
                        //load  operation ad
                        SylaVan.Core.Configuration.AccountAd accountAd = ViewControl.Application.Account.GetAccountAd("XVIEW.OPERATION.ELEMENT." + operation.ID.ToUpper());
                        if (RegionDoc.ShowAds && RegionDoc.OperationsShowAds && accountAd != null && RegionDoc.OperationsShowAds && accountAd.Enabled && accountAd.Data != null && accountAd.Data != string.Empty)
                        {
                            adContent = accountAd.Data;
                            adLoaded = true;
                        }

                        if (!adLoaded)
                        {
                            accountAd = ViewControl.Application.Account.GetAccountAd("XVIEW.OPERATION.ELEMENT");
                            if (RegionDoc.ShowAds && RegionDoc.OperationsShowAds && accountAd != null && accountAd.Enabled && accountAd.Data != null && accountAd.Data != string.Empty)
                            {
                                adContent = accountAd.Data;
                                adLoaded = true;
                            }
                        }


                        // The operation's own AdData replaces the account ad text, but only after
                        // some account ad was found.
                        if (adLoaded)
                        {
                            // load local ad data
                            if (RegionDoc.ShowAds && RegionDoc.OperationsShowAds && operation.AdData != null && operation.AdData != string.Empty)
                            {
                                adContent = operation.AdData;
                            }
                            tdOperation.Controls.Add(new LiteralControl(adContent));
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {

                        // Operations with no service that are not links get the empty-control
                        // variant; all others get the full operation control.
                        if (operation.ServiceID == string.Empty && !operation.IsLink)
                        {
                            operationControl = OperationManager.GetEmptyOperationControl(operation);
                        }
                        else
                        {
                            operationControl = OperationManager.GetOperationControl(operation);
                        }

                        // Standard buttons with short info become a two-row table: the control
                        // bottom-aligned, and under it the localized caption in 9px type.
                        if (operation.ButtonStyle == "standard" && operation.ShortInfoLocalID != string.Empty)
                        {
                            System.Web.UI.WebControls.Table oTable = new System.Web.UI.WebControls.Table();
                            oTable.CellPadding = 0;
                            oTable.CellSpacing = 0;

                            TableRow oTr = new TableRow();
                            TableCell oTd = new TableCell();
                            oTd.VerticalAlign = VerticalAlign.Bottom;
                            oTd.HorizontalAlign = HorizontalAlign.Center;
                            oTd.Controls.Add(operationControl);
                            oTr.Cells.Add(oTd);
                            oTable.Rows.Add(oTr);

                            string shortInfo = ViewControl.WorkArea.Localize(operation.ShortInfoLocalID);

                            oTd = new TableCell();
                            oTd.VerticalAlign = VerticalAlign.Top;
                            oTd.HorizontalAlign = HorizontalAlign.Center;
                            oTr = new TableRow();
                            oTd.Style.Add("font-size", "9px");
                            oTd.Controls.Add(new LiteralControl(shortInfo));
                            oTr.Cells.Add(oTd);
                            oTable.Rows.Add(oTr);

                            tdOperation.Controls.Add(oTable);
                        }
                        else
                        {
                            tdOperation.Controls.Add(operationControl);
                        }
                    }
                    #endregion
                }


                // Validators are added even when the operation has no cell, as long as the user
                // passed the authorization checks.
                if (operation.Validate)
                {
                    ViewControl.OperationValidators.Add(OperationManager.GetOperationSerializedValidators(operation));
                }

                // Events are attached only when a real control was built, so ad operations and
                // hidden operations never get them.
                if (operationControl != null && operation.HasEvents)
                {
                    this.SetEvents(operationControl, operation.Events);
                }
            }

            #region Alimentacion del estilo
            // Cells always get top alignment and 3px left padding; horizontal alignment only when
            // the style sets one.
            if (tdOperation != null)
            {
                tdOperation.VerticalAlign = VerticalAlign.Top;
                tdOperation.Style.Add("padding-left", "3px");
                if (operation.Style.Body.Align != HorizontalAlign.NotSet)
                {
                    tdOperation.HorizontalAlign = operation.Style.Body.Align.Value;
                }
            }
            #endregion

            return tdOperation;
        }

        #region Grid Manager

        private void InitializeGridType()
        {
            //Obtiene el control data source
            if (GridDataSourceID != string.Empty)
            {
                // The found controls are cast directly, so an ID that names a control of another
                // type throws an InvalidCastException.
                gridDataSource = (SqlDataSource)Utils.FindControlRecursive2((Control)this, GridDataSourceID);
            }

            //Obtiene el control row menu
            if (GridMenuID != string.Empty)
            {
                gridMenu = (RowMenu)Utils.FindControlRecursive2((Control)this, GridMenuID);
            }

            //Obtiene el control grid web
            if (GridID != string.Empty)
            {
                // The grid is searched only inside this region. If GridID names nothing, grid is
                // null and the next line throws. After the rename the grid answers to
                // GridUniqueID, and its layout event goes through GridManager.
                grid = (XGrid)Utils.FindControlRecursive2((Control)this, GridID);
                grid.ID = GridUniqueID;
                grid.Visible = true;
                grid.InitializeLayout += new InitializeLayoutEventHandler(InitializeGridLayout);
                grid.ActiveRegion = this;
                gridManager = new GridManager(this);

                if (RegionDoc.Width != Unit.Empty)
                {
                    grid.Width = RegionDoc.Width;
                }

                if (RegionDoc.Height != Unit.Empty)
                {
                    grid.Height = RegionDoc.Height;
                }
            }

            // Both exports are shown by default. Only the first setting that carries grid options
            // decides; later grid settings are ignored.
            bool exportExcel = true;
            bool exportCSV = true;
            foreach (Setting st in RegionDoc.Settings)
            {
                if (st.Grid != null)
                {
                    exportExcel = st.Grid.ShowExportExcel;
                    exportCSV = st.Grid.ShowExportCSV;
                    break;
                }
            }

            // The export buttons are optional children of the region. When an export is disabled
            // its button is hidden; when enabled it gets a localized tooltip, a short label and a
            // click handler.
            LinkButton oBtnExcel = Utils.FindControlRecursive2((Control)this, "btnExportToExcel") as LinkButton;
            if (oBtnExcel != null)
            {
                if (exportExcel)
                {
                    oBtnExcel.ToolTip = ViewControl.WorkArea.Localize("LCL_EXPORT_TO_EXCEL");
                    oBtnExcel.Click += new EventHandler(btnExportExcel_Click);
                    oBtnExcel.Text = "xls";
                }
                else
                {
                    oBtnExcel.Visible = false;
                }
            }

            LinkButton oBtnCSV = Utils.FindControlRecursive2((Control)this, "btnExportToCSV") as LinkButton;
            if (oBtnCSV != null)
            {
                if (exportCSV)
                {
                    oBtnCSV.ToolTip = ViewControl.WorkArea.Localize("LCL_EXPORT_TO_CSV");
                    oBtnCSV.Click += new EventHandler(btnExportCSV_Click);
                    oBtnCSV.Text = "csv";
                }
                else
                {
                    oBtnCSV.Visible = false;
                }
            }
        }

        void btnExportCSV_Click(object sender, EventArgs e)
        {
            Export(SylaVan.Helpers.ExportExcel.ExportFormat.CSV, ".csv");
        }

        void btnExportExcel_Click(object sender, EventArgs e)
        {
            Export(SylaVan.Helpers.ExportExcel.ExportFormat.Excel, ".xls");
        }


        private void Export(SylaVan.Helpers.ExportExcel.ExportFormat format, string fileExtension)
        {
            try
            {
                // The service is chosen by the same rule as DataBind, so the export gives the data
                // the region shows.
                string serviceID = string.Empty;
                string regionID = HttpContext.Current.Request.QueryString["RegionID"];
                string svcID = HttpContext.Current.Request.QueryString["SvcID"];
                if (regionID != null &&
                    regionID == RegionID &&
                    svcID != null &&
                    svcID != string.Empty)
                {
                    serviceID = svcID;
                }
                else
                {
                    serviceID = RegionDoc.AutoExecuteServiceID;
                }

                // With no service there is nothing to export, and the click returns without
                // output.
                if (serviceID == string.Empty) return;

                DataSet dataSet = new DataSet();
                Service service = null;
                // The fourth argument is false here, while ExecuteService passes true.
                service = ViewControl.Application.ServiceEngine.Execute(this, serviceID, ref dataSet, false, ViewControl.MessageManager);

                if (dataSet.Tables.Count > 0)
                {
                    // Only a copy of the first table is exported, named after the service; for
                    // example, service "ListOrders" exported as CSV gives "ListOrders.csv".
                    DataTable dtToExport = dataSet.Tables[0].Copy();
                    SylaVan.Helpers.ExportExcel excelExporter = new SylaVan.Helpers.ExportExcel();
                    excelExporter.ExportDetails(dtToExport, format, serviceID + fileExtension, Applications.Culture.CurrentCulture);
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged; the user gets no message through the view's
                // MessageManager.
                LogHelper.SaveException("export", exc);
            }
        }



        #endregion

        public void LoadAjaxScriptManager()
        {
            // ASP.NET allows one ScriptManager per page, so a toolkit manager is added only when
            // GetCurrent finds none.
            if (this.Page != null)
            {
                //La pagina contiene un manejador de AJAX
                if (System.Web.UI.ScriptManager.GetCurrent(this.Page) == null)
                {
                    //La pagina no contiene un manejador de AJAX entonces creamos uno especificamente para este container
                    ToolkitScriptManager oSManager = new ToolkitScriptManager();
                    oSManager.EnablePartialRendering = true;
                    oSManager.ID = "XViewAjaxScriptManager";
                    oSManager.CombineScripts = false;
                    oSManager.CompositeScript.ScriptMode = ScriptMode.Release;
                    oSManager.ScriptMode = ScriptMode.Release;
                    oSManager.EnableScriptGlobalization = true;
                    oSManager.EnableScriptLocalization = true;

                    // Inserted as this region's first child, so it comes before the region's other
                    // controls.
                    this.Controls.AddAt(0, oSManager);
                }
            }
        }

        #region Report Manager

        private void InitializeReportType()
        {
            // Without a ReportID the region stays empty, and report-type DataBind calls fail
            // because no ReportManager exists.
            if (ReportID != string.Empty)
            {
                // ReportViewer needs a script manager on the page, so one is ensured before the
                // viewer is added.
                LoadAjaxScriptManager();

                // The viewer is always given the ID "ReportViewer1", starts at 100% width and
                // shows its toolbar with every button; region Width and Height override the size
                // below.
                reportViewer = new ReportViewer();
                reportViewer.ID = "ReportViewer1";
                reportViewer.Width = System.Web.UI.WebControls.Unit.Parse("100%");
                reportViewer.CssClass = "CSS_T";
                reportViewer.ShowExportControls = true;
                reportViewer.ShowFindControls = true;
                reportViewer.ShowPageNavigationControls = true;
                reportViewer.ShowPrintButton = true;
                reportViewer.ShowZoomControl = true;
                reportViewer.ShowRefreshButton = true;
                reportViewer.ShowToolBar = true;
                reportViewer.ShowDocumentMapButton = true;
                reportViewer.LocalReport.EnableExternalImages = true;
                this.Controls.Add(reportViewer);
                reportViewer.Visible = true;


                if (RegionDoc.Width != Unit.Empty)
                {
                    reportViewer.Width = RegionDoc.Width;
                }

                if (RegionDoc.Height != Unit.Empty)
                {
                    reportViewer.Height = RegionDoc.Height;
                }

                // The manager is created after the viewer is in the control tree and sized, so
                // Initialize can work with the finished viewer.
                reportManager = new ReportManager(this);
                reportManager.Initialize();
            }
        }

        #endregion

        private void InitializeGridLayout(object sender,  InitializeLayoutEventArgs e)
        {
            // Grid layout events are passed on to the GridManager set up in InitializeGridType.
            GridManager.InitializeGridLayout();
        }

        /// <summary>
        /// Each event becomes client script on the control attribute named by OnEvent. An
        /// "operation" event uses the script of the operation whose key is Function, and a "script"
        /// event calls Function with no arguments.
        /// </summary>
        public void SetEvents(WebControl control, List<Event> events)
        {
            foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Event evento in events)
            {
                string sScript = string.Empty;
                if (evento.Type == "operation")
                {
                    Operation operation = null;
                    // An unknown operation key leaves the script empty, and that event is skipped.
                    if (RegionDoc.Operations.TryGetValue(evento.Function, out operation))
                    {
                        sScript = OperationManager.GetOperationScript(operation, true, false);
                    }
                }

                if (evento.Type == "script")
                {
                    sScript = evento.Function + "();";
                }

                if (sScript != string.Empty)
                {
                    string attribute = control.Attributes[evento.OnEvent];
                    if (attribute != null && attribute != string.Empty)
                    {
                        control.Attributes.Add(evento.OnEvent, attribute.Replace("/*ok*/", sScript));
                    }
                    else
                    {
                        control.Attributes.Add(evento.OnEvent, sScript);
                    }
                }
            }
        }

        #endregion
    }

}
