/*
 * Renders a page for adding, editing and deleting the dynamic fields of a configuration document.
 * OnInit reads the document path, field group, field set and source work area from the query
 * string, and then wires the grid and button handlers. Refresh loads the document, takes a region
 * that has dynamic fields and binds that region's fields for the field set to the grid. It also
 * stores the fields' guids in view state so that GetGuid can map a grid row index back to a field.
 * Adding and updating both build a Field XML element with GetConfigXml, save it under the field
 * group, rebind the grid and clear the in-memory document cache.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Applications;
namespace SylaVan.Core.Web.WorkAreas
{
	public class ConfigFields : WorkPage
	{
        # region "   Properties"
		protected System.Web.UI.WebControls.Label lblHeader;
        protected System.Web.UI.WebControls.Label lblTextDefault;
        protected System.Web.UI.WebControls.Label lblOrder;
        protected System.Web.UI.WebControls.Label lblHeaderStyle;
        protected System.Web.UI.WebControls.Label lblBodyStyle;
        protected System.Web.UI.WebControls.Label lblHeaderTop;
        protected System.Web.UI.WebControls.Label lblNewLine;
        protected System.Web.UI.WebControls.Label lblListData;
        protected System.Web.UI.WebControls.Label lblIsMultiLine;
        protected System.Web.UI.WebControls.Label lblMultiLineRows;
        protected System.Web.UI.WebControls.Label lblColSpan;
        protected System.Web.UI.WebControls.Label lblRowSpan;

        protected System.Web.UI.WebControls.TextBox tbTextDefault;
        protected System.Web.UI.WebControls.TextBox tbOrder;
        protected System.Web.UI.WebControls.TextBox tbHeaderStyle;
        protected System.Web.UI.WebControls.TextBox tbBodyStyle;
        protected System.Web.UI.WebControls.TextBox tbListData;
        protected System.Web.UI.WebControls.TextBox tbMultiLineRows;
        protected System.Web.UI.WebControls.TextBox tbColSpan;
        protected System.Web.UI.WebControls.TextBox tbRowSpan;

        protected System.Web.UI.WebControls.CheckBox cbHeaderTop;
        protected System.Web.UI.WebControls.CheckBox cbNewLine;
        protected System.Web.UI.WebControls.CheckBox cbIsMultiLine;
        protected System.Web.UI.WebControls.DropDownList ddlFieldTypes;
        
        protected System.Web.UI.WebControls.LinkButton btnAddField; 
        protected System.Web.UI.WebControls.LinkButton btnRefresh;     

        protected System.Web.UI.WebControls.GridView gvwFields;   

        /// <summary>
        /// These four values come from the query string in OnInit. They stay empty when their key
        /// is absent, and Loader returns before doing anything if the path or the field group is
        /// empty.
        /// </summary>
        private string configPath = string.Empty;
        private string fieldGroupID = string.Empty;
        private string fieldSetID = string.Empty;
        private string sourceWorkAreaID = string.Empty;
        /// <summary>
        /// Built in OnInit. GetRegion passes it to Document.GetDocument.
        /// </summary>
        private MessageManager messageManager = null;

        # endregion

        #region "   Methods"

        /// <summary>
        /// Passed by ref to Document.GetDocument in GetRegion, which can replace this array on each
        /// load.
        /// </summary>
        public string[] CacheFileDependencies = null;

        # region "   Initialization"

        public MessageManager MessageManager
        {
            get
            {
                return this.messageManager;
            }
            set
            {
                this.messageManager = value;
            }
        }
       
        protected override void OnInit(EventArgs e)
        {
            this.IsServiceMode = true;

            object txt = this.Request.QueryString[XView.QS_FieldGroupID];
            if (txt != null)
            {
                this.fieldGroupID = txt.ToString();
            }
            
            txt = this.Request.QueryString[XView.QS_ConfigPath];
            if (txt != null)
            {
                this.configPath = txt.ToString();
            }

            txt = this.Request.QueryString[XView.QS_FieldSetID];
            if (txt != null)
            {
                this.fieldSetID = txt.ToString();
            }

            txt = this.Request.QueryString[XView.QS_WorkAreaID];
            if (txt != null)
            {
                this.sourceWorkAreaID = txt.ToString();
            }

			// Created on every request from the system database connection, the application ID and
			// the product version.
			this.messageManager = new MessageManager(
				this.Application.PackageManager.System.DBManager.SqlConnection,
				this.Application.ID,
				SystemManager.ProductVersion);

            // Loader is attached here so it runs in the page's Load phase, after these fields have
            // been filled from the query string.
            this.Load += new EventHandler(this.Loader);
            this.gvwFields.RowDeleting += new GridViewDeleteEventHandler(this.gvwFields_RowDeleting);
            this.gvwFields.RowEditing += new GridViewEditEventHandler(this.gvwFields_RowEditing);
            this.gvwFields.RowCancelingEdit += new GridViewCancelEditEventHandler(this.gvwFields_RowCancelingEdit);
            this.gvwFields.RowUpdating += new GridViewUpdateEventHandler(this.gvwFields_RowUpdating);
            this.gvwFields.RowCommand += new GridViewCommandEventHandler(this.gvwFields_RowCommand);
            this.btnAddField.Click += new EventHandler(this.btnAddField_Click);
            
            base.OnInit(e);
        }

        # endregion

        #region "   Events methods"

        private void gvwFields_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // The cell and control indexes must match the grid's column layout. Some cells read
            // Controls[0] and others Controls[1], so reordering columns or changing a cell's
            // template breaks these casts at runtime.
            string text = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[2].Controls[0])).Text;
            string order = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[3].Controls[1])).Text;
            bool isHeaderTop = ((System.Web.UI.WebControls.CheckBox)(this.gvwFields.Rows[e.RowIndex].Cells[4].Controls[0])).Checked;
            string listData = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[5].Controls[1])).Text;
            bool isMultiline = ((System.Web.UI.WebControls.CheckBox)(this.gvwFields.Rows[e.RowIndex].Cells[6].Controls[0])).Checked;
            bool isNewLine = ((System.Web.UI.WebControls.CheckBox)(this.gvwFields.Rows[e.RowIndex].Cells[7].Controls[1])).Checked;
            string headerStyle = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[8].Controls[1])).Text;
            string bodyStyle = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[9].Controls[1])).Text;
            string multilinerows = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[10].Controls[1])).Text;
            string colspan = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[11].Controls[1])).Text;
            string type = ((System.Web.UI.WebControls.DropDownList)(this.gvwFields.Rows[e.RowIndex].Cells[12].Controls[1])).SelectedValue;
            string rowspan = ((System.Web.UI.WebControls.TextBox)(this.gvwFields.Rows[e.RowIndex].Cells[13].Controls[1])).Text;

            // Resolves the edited row to its field through the guid list that Refresh saved in the
            // same order as the bound rows.
            string fieldGuid = this.GetGuid(e.RowIndex);
            // The edited values are rebuilt into a complete Field element. Attributes fixed by
            // GetConfigXml, such as Source and IsVisible, are written again rather than kept from
            // the stored field.
            string configXml = this.GetConfigXml(fieldGuid,
                text,
                order,
                headerStyle,
                bodyStyle,
                type,
                isMultiline,
                isHeaderTop,
                isNewLine,
                listData,
                multilinerows,
                colspan,
                rowspan);
            string metaDataGroupId = this.fieldGroupID;
            // This is the same call btnAddField_Click makes with a new guid; here the existing
            // guid is passed.
            this.Application.DefaultContext.UpdateMetaData(fieldGuid, metaDataGroupId, configXml);
            // Leaves edit mode before rebinding, so the refreshed grid shows the row read-only.
            this.gvwFields.EditIndex = -1;
            this.Refresh();
            // Cleared after the save so later document loads do not serve the field list from
            // before the change.
            CacheManager.ClearMemoryDocumentCache();
        }

        /// <summary>
        /// Attached in OnInit but does nothing, so row commands other than edit, update, cancel and
        /// delete have no effect.
        /// </summary>
        private void gvwFields_RowCommand(object sender, GridViewCommandEventArgs e)
        {
        }

        private void gvwFields_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            string fieldGuid = this.GetGuid(e.RowIndex);
            // Deletes by guid only. The field group is not passed here.
            this.Application.DefaultContext.DeleteMetaData(fieldGuid);
            this.gvwFields.EditIndex = -1;
            this.Refresh();
            CacheManager.ClearMemoryDocumentCache();
        }

        /// <summary>
        /// Walks the view-state guid list to the given position. It returns an empty string when
        /// the index is past the end of the list.
        /// </summary>
        private string GetGuid(int rowIndex)
        {
            string guid = string.Empty;
            int col = 0;
            foreach (string theguid in this.Guids)
            {
                if (rowIndex == col)
                {
                    guid = theguid;
                    break;
                }

                col++;

            }
            return guid;
        }

        /// <summary>
        /// Each click creates a new guid, so every click adds a new field rather than changing an
        /// existing one.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {

            string guid = System.Guid.NewGuid().ToString();
            string text = this.tbTextDefault.Text;
            // A blank header text becomes "Custom Field" and a blank order becomes "100". The
            // style, list and span inputs are passed through exactly as typed.
            if (text == string.Empty)
            {
                text = "Custom Field";
            }

            string order = this.tbOrder.Text;
            if (order == string.Empty)
            {
                order = "100";
            }

            string headerStyle = this.tbHeaderStyle.Text;
            string bodystyle = this.tbBodyStyle.Text;
            
            string configXml = this.GetConfigXml(guid, text, order, headerStyle, bodystyle,
                this.ddlFieldTypes.SelectedValue,
                this.cbIsMultiLine.Checked,
                this.cbHeaderTop.Checked, 
                this.cbNewLine.Checked,
                this.tbListData.Text,
                this.tbMultiLineRows.Text,
                this.tbColSpan.Text,
                this.tbRowSpan.Text);

            string metaDataGroupId = this.fieldGroupID;
            this.Application.DefaultContext.UpdateMetaData(guid, metaDataGroupId, configXml);
            this.Refresh();
            CacheManager.ClearMemoryDocumentCache();
        }

        /// <summary>
        /// Builds one Field element as a string. Every user-supplied value goes through
        /// SecurityElement.Escape, so quotes, ampersands and angle brackets are turned into
        /// entities inside attribute values. Source, IsReadOnly, IsVisible and LocalID are always
        /// written with fixed values.
        /// </summary>
        private string GetConfigXml(
            string fieldGuid,
            string text,
            string order,
            string headerStyle,
            string bodyStyle,
            string type,
            bool isMultiLine,
            bool isHeaderTop,
            bool isNewLine,
            string listData,
            string multiLineRows,
            string colSpan,
            string rowSpan)
        {
            System.Text.StringBuilder configBuilder = new System.Text.StringBuilder();
            configBuilder.Append("<Field ID=\"");
            configBuilder.Append(SecurityElement.Escape(fieldGuid));
            configBuilder.Append("\" ");
            configBuilder.Append("FieldSetID=\"");
            configBuilder.Append(SecurityElement.Escape(this.fieldSetID));
            configBuilder.Append("\" ");
            configBuilder.Append("Source=\"none\" ");
            configBuilder.Append("Order=\"");
            configBuilder.Append(SecurityElement.Escape(order));
            configBuilder.Append("\" ");
            configBuilder.Append("IsReadOnly=\"false\" ");
            configBuilder.Append("Type=\"");
            configBuilder.Append(SecurityElement.Escape(type));
            configBuilder.Append("\" ");
            configBuilder.Append("IsVisible=\"true\" ");
            configBuilder.Append("LocalID=\"\"");
            configBuilder.Append(" HeaderTextDefault=\"");
            configBuilder.Append(SecurityElement.Escape(text));
            configBuilder.Append("\" ");

            // Only the "list" type is marked as required.
            if (type == "list")
            {
                configBuilder.Append(" IsRequired=\"true\" ");
            }
            configBuilder.Append(" >");

            // Only one trailing semicolon is removed. An empty entry left by further semicolons is
            // skipped later because it does not split into three parts.
            if (listData.EndsWith(";"))
                listData = listData.Remove(listData.Length - 1, 1);

            // A List element is written only for the "list" type with non-empty data, so a list
            // field saved with blank data gets no items.
            if (type == "list" && listData != string.Empty)
            {
                bool isDefaultSelected = false;

                // Double quotes are turned into single quotes before the entries are split and
                // escaped.
                listData = listData.Replace("\"", "'");
                configBuilder.Append("<List Type=\"dropdown\" EnableCache=\"false\" >");
                configBuilder.Append("<Data HasExtendedItems=\"true\" >");
                configBuilder.Append("<Items>");

                // Entries are separated by ";" and their parts by "#" as text#value#selected. For
                // example, "Yes#1#true;No#0#1;" gives Yes/1 selected and No/0 not selected. An
                // entry without exactly three parts, such as "Maybe#2", is dropped, and so is any
                // entry whose text contains "#".
                string[] rows = listData.Split(";".ToCharArray());
                foreach (string line in rows)
                {
                    string[] cells = line.Split("#".ToCharArray());

                    if (cells.Length == 3)
                    {
                        string listText = cells[0];
                        string listValue = cells[1];
                        string listIsSelected = cells[2];

                        configBuilder.Append("<Item ");
                        configBuilder.Append("Selected=\"");
                        // "1" or "true" in any case marks an item as selected, but only the first
                        // such item gets Selected="true". Every later one is written as false.
                        if ((listIsSelected == "1" || listIsSelected.ToLower() == "true") && !isDefaultSelected)
                        {
                            configBuilder.Append("true");
                            isDefaultSelected = true;
                        }
                        else
                        {
                            configBuilder.Append("false"); 
                        }
                        configBuilder.Append("\" ");
                        configBuilder.Append("Value=\"");
                        configBuilder.Append(SecurityElement.Escape(listValue));
                        configBuilder.Append("\" ");
                        configBuilder.Append("Text=\"");
                        configBuilder.Append(SecurityElement.Escape(listText));
                        configBuilder.Append("\" ");
                        configBuilder.Append("Enable=\"true\" ");
                        configBuilder.Append("LocalID=\"\" ");
                        configBuilder.Append(" />");

                    }
                }
                configBuilder.Append("</Items>");
                configBuilder.Append("</Data>");
                configBuilder.Append("</List>");
            }

            // The Header element always has a Top attribute. CustomStyle is added only when a
            // header style was entered.
            configBuilder.Append("<Style>");
            configBuilder.Append("<Header ");
            if (headerStyle != string.Empty)
            {
                configBuilder.Append(" CustomStyle=\"" + SecurityElement.Escape(headerStyle) + "\"");
            }
            if (isHeaderTop)
            {
                configBuilder.Append(" Top=\"true\" ");
            }
            else
            {
                configBuilder.Append(" Top=\"false\" ");
            }
            configBuilder.Append(" />");

            configBuilder.Append("<Body " );
            if (bodyStyle != string.Empty)
            {
                configBuilder.Append(" CustomStyle=\"" + SecurityElement.Escape(bodyStyle) + "\" ");
            }
            // MultiLine and MultiLineRows are written only when the multi-line box is checked. In
            // that case blank rows default to 3, and otherwise the entered text is used without
            // any number check.
            if (isMultiLine)
            {
                configBuilder.Append(" MultiLine=\"true\" ");
                if (multiLineRows != string.Empty)
                {
                    configBuilder.Append(" MultiLineRows=\"" + SecurityElement.Escape(multiLineRows)+ "\" ");
                }
                else
                {
                        configBuilder.Append(" MultiLineRows=\"3\" ");
                }
                
            }
           
            configBuilder.Append(" />");

            // NewLine is written only when true. The column and row spans are added when non-empty
            // and are not checked for being numbers.
            configBuilder.Append("<Table ");
            if (isNewLine)
            {
                configBuilder.Append(" NewLine=\"true\" ");
            }
            if (colSpan != string.Empty)
            {
                configBuilder.Append(" ColumnSpan=\"" + SecurityElement.Escape(colSpan) + "\" "); 
            }
            if (rowSpan != string.Empty)
            {
                configBuilder.Append(" RowSpan=\"" + SecurityElement.Escape(rowSpan) + "\" ");
            }

            configBuilder.Append(" />");
            configBuilder.Append("</Style>");
            configBuilder.Append("</Field>");

            return configBuilder.ToString();
        }

        /// <summary>
        /// Each edit-state change rebinds through Refresh, because the grid is bound in code rather
        /// than through a data source control.
        /// </summary>
        private void gvwFields_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            this.gvwFields.EditIndex = -1;
            this.Refresh();
        }

        private void gvwFields_RowEditing(object sender, GridViewEditEventArgs e)
        {
            this.gvwFields.EditIndex = e.NewEditIndex;
            this.Refresh();
        }

        private void Loader(object sender, EventArgs e)
        {
            // Without a config path or field group, the labels stay unlocalized, the grid is never
            // bound and no refresh callback is set.
            if (this.configPath == string.Empty || this.fieldGroupID == string.Empty) return;

            this.lblHeader.Text = WorkArea.Localize("LCL_CONFIGFIELDS_HEADER");
            this.lblTextDefault.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDHEADER");
            this.lblHeaderStyle.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDHEADERSTYLE");
            this.lblBodyStyle.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDBODYSTYLE");
            this.lblOrder.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDORDER");
            this.lblHeaderTop.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDHEADERTOP");
            this.lblNewLine.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDNEWLINE");
            this.lblListData.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDLISTDATA");
            this.lblIsMultiLine.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDMULTILINE");
            this.lblMultiLineRows.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDMULTILINEROWS");
            this.lblColSpan.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDCOLSPAN");
            this.lblRowSpan.Text = WorkArea.Localize("LCL_CONFIGFIELDS_FIELDROWSPAN"); 

            // Binding happens only on the first request. On postbacks the grid comes back from
            // view state, and each change handler calls Refresh itself after saving.
            if (!IsPostBack)
            {
                this.Refresh();
            }
            // Runs on every request, postbacks included, so the refresh button keeps its
            // client-side handler.
            this.PrepareCallBacks();
        }
        
   
        /// <summary>
        /// Wires btnRefresh to call a client-side function named in the query string. The call
        /// passes the window ID and the URL of the source work area, and "return false" stops the
        /// button from posting back.
        /// </summary>
        private void PrepareCallBacks()
        {
            string windowID = this.Request.QueryString["windowID"];
            string objectID = this.Request.QueryString["sourceObjectID"];
            string callBackFunction = this.Request.QueryString["callBackFunction1"];

            string url = string.Empty;

            if (this.sourceWorkAreaID != string.Empty)
            {
                // Int32.Parse throws when the work area ID in the query string is not a whole
                // number.
                url = this.Application.ModuleManager.BuildUrl(string.Empty, Int32.Parse(this.sourceWorkAreaID),  0, null, null);
            }

            // The function name is put into the script text as it stands, so only names that pass
            // IsScriptFunctionName are used. The arguments are encoded for a JavaScript string,
            // and the URL is URL-encoded first.
            if (!string.IsNullOrEmpty(callBackFunction) && IsScriptFunctionName(callBackFunction))
            {
                this.btnRefresh.Attributes.Add("onclick", callBackFunction + "('" + HttpUtility.JavaScriptStringEncode(windowID) + "','" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(url)) + "');return false;");
            }
        }

        /// <summary>
        /// Accepts a dotted name whose every segment starts with a letter, "_" or "$" and contains
        /// only letters, digits, "_" or "$". For example, "app.refresh_1" passes. "a..b" fails on
        /// its empty segment and "alert(1)" fails at "(". char.IsLetter also accepts non-Latin
        /// letters.
        /// </summary>
        private static bool IsScriptFunctionName(string name)
        {
            foreach (string part in name.Split('.'))
            {
                if (part.Length == 0 || !(char.IsLetter(part[0]) || part[0] == '_' || part[0] == '$'))
                {
                    return false;
                }
                foreach (char c in part)
                {
                    if (!(char.IsLetterOrDigit(c) || c == '_' || c == '$'))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        # endregion

        #region "   Refresh"

        /// <summary>
        /// Returns null when the document cannot be loaded or no region has dynamic fields. The
        /// break ends only the region loop of the current view, so the views that follow are still
        /// scanned.
        /// </summary>
        private Region GetRegion()
        {
            Region firstDynamicRegion = null;

            Document document = Document.GetDocument(this.Application,
                this.configPath, false, ref this.CacheFileDependencies, this.MessageManager);
            if (document != null)
            {
                foreach (SylaVan.Core.Configuration.Documents.Views.View itemView in document.Views.Values)
                {
                    foreach (Region itemRegion in itemView.Regions.Values)
                    {
                        if (itemRegion.HasDynamicFields)
                        {
                            firstDynamicRegion = itemRegion;
                            break;
                        }
                    }
                }
            }
            return firstDynamicRegion;
        }

        /// <summary>
        /// Kept in view state so the row-to-guid mapping survives postbacks. It is null until
        /// Refresh has run once for the page.
        /// </summary>
        public List<string> Guids
        {
            get { return (List<string>)this.ViewState["CONFIGFIELDS_GUIDS"]; }
            set { this.ViewState["CONFIGFIELDS_GUIDS"] = value; }
        }

        /// <summary>
        /// Rebinds the grid from the stored document. The guid list is replaced before binding, in
        /// the same order as the data source, so row index n in the grid matches Guids[n] in
        /// GetGuid.
        /// </summary>
        private void Refresh()
        {

            Region region = this.GetRegion();
            List<Field> dynamicFields = region.GetDynamicFields(this.fieldSetID);

            this.Guids = new List<string>();

            foreach (Field field in dynamicFields)
            {
                Guids.Add(field.DynamicFieldGuid);
            }

            this.gvwFields.DataSource = dynamicFields;
            this.gvwFields.DataBind();

        }

        # endregion 

        # endregion
    }
}
