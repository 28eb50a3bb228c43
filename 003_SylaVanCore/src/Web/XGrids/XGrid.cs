using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.XGrids.Fields;
using SylaVan.Core.Web.XGrids.DisplayLayout;

namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// The data grid of an XView region: a GridView whose columns are laid out by a
    /// DisplayLayout (bands of XGridColumn, filled by the region's GridManager in the
    /// InitializeLayout event, raised when the grid binds its data), whose auto-generated columns
    /// become XField cells, and which renders itself through the XGrids RenderEngine (style texts,
    /// fixed columns and pager, footer totals, client raw data).
    /// </summary>
    [ToolboxData("<{0}:XGrid runat=server></{0}:XGrid>")]
    public class XGrid : GridView
    {
        #region Private Members
        private DisplayLayout.DisplayLayout displayLayout = null;
        private SylaVan.Core.Web.XViews.Region activeRegion = null;
        private Dictionary<int, DataRow> data = new Dictionary<int, DataRow>();
        private DataView dataView = null;
        private ArrayList headerRows = new ArrayList();
        private ArrayList insertRows = new ArrayList();
        private TableRow rowPagerCount = null;
        private List<string> selectedClientArrayDataColumns = new List<string>();
        private int countColumns = 0;
        #endregion

        #region Events
        /// <summary>
        /// Raised before the grid binds its data, so the handler can lay out the columns.
        /// </summary>
        public event InitializeLayoutEventHandler InitializeLayout;
        #endregion

        #region Helpers
        private T Get<T>(string key, T defaultValue)
        {
            object value = this.ViewState[key];
            return value == null ? defaultValue : (T)value;
        }
        #endregion

        #region Public Properties
        /// <summary>The layout (bands and columns) of the grid.</summary>
        public DisplayLayout.DisplayLayout DisplayLayout
        {
            get
            {
                if (this.displayLayout == null)
                {
                    this.displayLayout = new DisplayLayout.DisplayLayout(this);
                }
                return this.displayLayout;
            }
        }

        /// <summary>The XView region the grid belongs to.</summary>
        public SylaVan.Core.Web.XViews.Region ActiveRegion
        {
            get { return this.activeRegion; }
            set { this.activeRegion = value; }
        }

        /// <summary>The page the grid is on.</summary>
        public SylaVan.Core.Web.WorkPages.WorkPage WorkPage
        {
            get { return this.Page as SylaVan.Core.Web.WorkPages.WorkPage; }
        }

        /// <summary>The application of the page.</summary>
        public SylaVan.Core.Applications.Application Application
        {
            get
            {
                if (this.activeRegion != null && this.activeRegion.ViewControl != null)
                {
                    return this.activeRegion.ViewControl.Application;
                }
                return this.WorkPage != null ? this.WorkPage.Application : SylaVan.Core.Applications.Application.Current;
            }
        }

        public XGridType Type { get { return this.Get("Type", XGridType.Flat); } set { this.ViewState["Type"] = value; } }

        /// <summary>Primary key column of the rows; it becomes the grid's DataKeyNames.</summary>
        public string Key
        {
            get { return this.Get("Key", string.Empty); }
            set
            {
                this.ViewState["Key"] = value;
                this.DataKeyNames = string.IsNullOrEmpty(value) ? new string[0] : new string[] { value };
            }
        }

        /// <summary>The rows bound on the current page, by row index.</summary>
        public Dictionary<int, DataRow> Data { get { return this.data; } }

        /// <summary>All the rows given to the grid (every page), when the data is a DataView.</summary>
        public DataView DataView { get { return this.dataView; } }

        /// <summary>Extra GridViewRows written at the top of the header section.</summary>
        public ArrayList HeaderRows { get { return this.headerRows; } }

        /// <summary>Extra GridViewRows (new rows being entered) written after the data rows.</summary>
        public ArrayList InsertRows { get { return this.insertRows; } }

        /// <summary>Controls written into the pager row next to the page links (e.g. a row count).</summary>
        public TableRow RowPagerCount { get { return this.rowPagerCount; } set { this.rowPagerCount = value; } }

        /// <summary>Columns whose values go into the client raw data of the selected row.</summary>
        public List<string> SelectedClientArrayDataColumns { get { return this.selectedClientArrayDataColumns; } }

        /// <summary>Number of columns created at the last data binding.</summary>
        public int CountColumns { get { return this.countColumns; } }

        /// <summary>
        /// The key values of the row whose context menu was opened: the client posts back the row's
        /// value of Key, whatever page, sort and search it shows.
        /// </summary>
        public DataKey RightClickedRow
        {
            get
            {
                string posted = this.Page != null ? this.Page.Request.Form[this.ClientID + "_RightClickedRow"] : null;
                if (!string.IsNullOrEmpty(posted))
                {
                    System.Collections.Specialized.OrderedDictionary keys = new System.Collections.Specialized.OrderedDictionary();
                    keys.Add(this.Key, posted);
                    return new DataKey(keys);
                }
                return null;
            }
        }

        /// <summary>Client data of the rows, written by the render engine.</summary>
        public string ClientRawData { get { return this.Get("ClientRawData", string.Empty); } set { this.ViewState["ClientRawData"] = value; } }

        public ScrollBars Scrolling { get { return this.Get("Scrolling", ScrollBars.None); } set { this.ViewState["Scrolling"] = value; } }

        /// <summary>Number of leading columns kept in place while scrolling.</summary>
        public int FixColumns { get { return this.Get("FixColumns", 0); } set { this.ViewState["FixColumns"] = value; } }

        /// <summary>Name given to the cells of the fixed columns.</summary>
        public string FixColumnName { get { return this.ClientID + "_fixcol"; } }

        public bool FixPager { get { return this.Get("FixPager", false); } set { this.ViewState["FixPager"] = value; } }

        /// <summary>Whether the fixed columns and pager are moved by the XView client script.</summary>
        public bool EnableXViewMode { get { return this.Get("EnableXViewMode", true); } set { this.ViewState["EnableXViewMode"] = value; } }

        /// <summary>Whether empty rows pad the body up to PageSize.</summary>
        public bool EnableHeightResolver { get { return this.Get("EnableHeightResolver", false); } set { this.ViewState["EnableHeightResolver"] = value; } }

        public bool EnableRowMouseOver { get { return this.Get("EnableRowMouseOver", true); } set { this.ViewState["EnableRowMouseOver"] = value; } }

        /// <summary>Width of the columns that set none (the render engine writes a width for every column).</summary>
        public Unit DefaultColumnWidth { get { return this.Get("DefaultColumnWidth", Unit.Pixel(100)); } set { this.ViewState["DefaultColumnWidth"] = value; } }

        public Unit RowHeight { get { return this.Get("RowHeight", Unit.Empty); } set { this.ViewState["RowHeight"] = value; } }

        public string ValidationGroupInsert { get { return this.ClientID + "_Insert"; } }

        public string ValidationGroupEdit { get { return this.ClientID + "_Edit"; } }

        public string ExpandButtonText { get { return this.Get("ExpandButtonText", "+"); } set { this.ViewState["ExpandButtonText"] = value; } }

        public string ExpandButtonCssClass { get { return this.Get("ExpandButtonCssClass", string.Empty); } set { this.ViewState["ExpandButtonCssClass"] = value; } }

        public string CollapseButtonText { get { return this.Get("CollapseButtonText", "-"); } set { this.ViewState["CollapseButtonText"] = value; } }

        public string CollapseButtonCssClass { get { return this.Get("CollapseButtonCssClass", string.Empty); } set { this.ViewState["CollapseButtonCssClass"] = value; } }

        public string CellCssClass { get { return this.Get("CellCssClass", string.Empty); } set { this.ViewState["CellCssClass"] = value; } }

        public string FrameStyleCssClass { get { return this.Get("FrameStyleCssClass", string.Empty); } set { this.ViewState["FrameStyleCssClass"] = value; } }

        public string FrameStyleText { get { return this.Get("FrameStyleText", string.Empty); } set { this.ViewState["FrameStyleText"] = value; } }

        public string HeaderStyleText { get { return this.Get("HeaderStyleText", string.Empty); } set { this.ViewState["HeaderStyleText"] = value; } }

        public string FooterStyleText { get { return this.Get("FooterStyleText", string.Empty); } set { this.ViewState["FooterStyleText"] = value; } }

        public string RowStyleText { get { return this.Get("RowStyleText", string.Empty); } set { this.ViewState["RowStyleText"] = value; } }

        public string AlternatingRowStyleText { get { return this.Get("AlternatingRowStyleText", string.Empty); } set { this.ViewState["AlternatingRowStyleText"] = value; } }

        public string SelectedRowStyleText { get { return this.Get("SelectedRowStyleText", string.Empty); } set { this.ViewState["SelectedRowStyleText"] = value; } }

        public string LastRowStyleText { get { return this.Get("LastRowStyleText", string.Empty); } set { this.ViewState["LastRowStyleText"] = value; } }

        public string CellStyleText { get { return this.Get("CellStyleText", string.Empty); } set { this.ViewState["CellStyleText"] = value; } }

        public string FirstCellHeaderStyleText { get { return this.Get("FirstCellHeaderStyleText", string.Empty); } set { this.ViewState["FirstCellHeaderStyleText"] = value; } }

        public string LastCellHeaderStyleText { get { return this.Get("LastCellHeaderStyleText", string.Empty); } set { this.ViewState["LastCellHeaderStyleText"] = value; } }

        public string FirstCellBodyStyleText { get { return this.Get("FirstCellBodyStyleText", string.Empty); } set { this.ViewState["FirstCellBodyStyleText"] = value; } }

        public string LastCellBodyStyleText { get { return this.Get("LastCellBodyStyleText", string.Empty); } set { this.ViewState["LastCellBodyStyleText"] = value; } }

        public string FirstCellFooterStyleText { get { return this.Get("FirstCellFooterStyleText", string.Empty); } set { this.ViewState["FirstCellFooterStyleText"] = value; } }

        public string LastCellFooterStyleText { get { return this.Get("LastCellFooterStyleText", string.Empty); } set { this.ViewState["LastCellFooterStyleText"] = value; } }
        #endregion

        #region Data Binding
        /// <summary>
        /// Lays out the columns (InitializeLayout) and selects from the data source once the region's
        /// service has set it up (its select command, GridManager.ExecuteService); a binding before
        /// that, such as the view's own DataBind of its controls, finds nothing to select and leaves
        /// the grid as it is. The layout comes before the base select marks the grid as bound: its
        /// settings (key, page size, ...) ask for a new binding, which Mono's grid runs at once after
        /// PreRender, laying out and binding again without end (a post back that binds the grid).
        /// </summary>
        protected override void PerformSelect()
        {
            SqlDataSource source = this.GetDataSource() as SqlDataSource;
            if (source != null && string.IsNullOrEmpty(source.SelectCommand))
            {
                return;
            }
            if (this.InitializeLayout != null)
            {
                this.InitializeLayout(this, new InitializeLayoutEventArgs(this, this.DisplayLayout));
            }
            base.PerformSelect();
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            this.data.Clear();
            this.dataView = data as DataView;
            if (this.dataView == null && data is DataTable)
            {
                this.dataView = ((DataTable)data).DefaultView;
            }
            base.PerformDataBinding(data);
        }

        protected override void OnRowDataBound(GridViewRowEventArgs e)
        {
            DataRowView rowView = e.Row.DataItem as DataRowView;
            if (e.Row.RowType == DataControlRowType.DataRow && rowView != null)
            {
                this.data[e.Row.RowIndex] = rowView.Row;
            }
            base.OnRowDataBound(e);
        }

        /// <summary>
        /// Turns each auto-generated column into an XField laid out by the band-0 column of the
        /// same name (header text, width, cell style and alignments), in the order of the band's
        /// columns, which is the order the render engine reads them by position.
        /// </summary>
        protected override ICollection CreateColumns(PagedDataSource dataSource, bool useDataSource)
        {
            ArrayList result = new ArrayList();
            List<KeyValuePair<int, XField>> fields = new List<KeyValuePair<int, XField>>();
            XGridColumnsCollection columns = this.DisplayLayout.Bands[0].Columns;
            foreach (DataControlField field in base.CreateColumns(dataSource, useDataSource))
            {
                AutoGeneratedField generated = field as AutoGeneratedField;
                if (generated == null)
                {
                    result.Add(field);
                    continue;
                }
                AutoGeneratedFieldProperties properties = new AutoGeneratedFieldProperties();
                properties.DataField = generated.DataField;
                properties.Name = generated.HeaderText;
                properties.Type = generated.DataType;
                properties.IsReadOnly = generated.ReadOnly;
                XGridColumn column = columns.FromKey(generated.DataField);
                XField xfield = new XField(this, column, properties);
                if (column.HeaderText != string.Empty)
                {
                    xfield.HeaderText = column.HeaderText;
                }
                if (!column.Width.IsEmpty)
                {
                    xfield.ItemStyle.Width = column.Width;
                }
                xfield.ItemStyle.MergeWith(column.CellStyle);
                xfield.ItemStyle.HorizontalAlign = column.ItemHorizontalAlign;
                xfield.ItemStyle.VerticalAlign = column.ItemVerticalAlign;
                xfield.HeaderStyle.HorizontalAlign = column.HeaderHorizontalAlign;
                xfield.HeaderStyle.VerticalAlign = column.HeaderVerticalAlign;
                xfield.FooterStyle.HorizontalAlign = column.FooterHorizontalAlign;
                xfield.FooterText = column.FooterText;
                fields.Add(new KeyValuePair<int, XField>(((IList)columns).IndexOf(column), xfield));
            }
            fields.Sort(delegate(KeyValuePair<int, XField> a, KeyValuePair<int, XField> b) { return a.Key.CompareTo(b.Key); });
            foreach (KeyValuePair<int, XField> pair in fields)
            {
                result.Add(pair.Value);
            }
            this.countColumns = result.Count;
            return result;
        }
        #endregion

        #region State
        /// <summary>
        /// The columns of band 0 are kept with the grid's own state, so that a post back rebuilds the
        /// rows of the view state with the layout they were bound with.
        /// </summary>
        protected override void TrackViewState()
        {
            base.TrackViewState();
            ((IStateManager)this.DisplayLayout.Bands[0].Columns).TrackViewState();
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), ((IStateManager)this.DisplayLayout.Bands[0].Columns).SaveViewState());
        }

        protected override void LoadViewState(object savedState)
        {
            Pair state = savedState as Pair;
            if (state == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            ((IStateManager)this.DisplayLayout.Bands[0].Columns).LoadViewState(state.Second);
            base.LoadViewState(state.First);
        }
        #endregion

        #region Batch
        /// <summary>
        /// Saves every row that is in edit mode and leaves edit mode.
        /// </summary>
        public void HandleSaveBatch(object sender, ImageClickEventArgs e)
        {
            foreach (GridViewRow row in this.Rows)
            {
                if ((row.RowState & DataControlRowState.Edit) != 0)
                {
                    this.UpdateRow(row.RowIndex, false);
                }
            }
            this.EditIndex = -1;
        }
        #endregion

        #region Row Selection
        /// <summary>
        /// The rows whose selection check box (a CheckBox of id "CheckRow" in the row) is checked.
        /// </summary>
        public List<GridViewRow> SelectedRows
        {
            get
            {
                List<GridViewRow> rows = new List<GridViewRow>();
                foreach (GridViewRow row in this.Rows)
                {
                    CheckBox check = row.FindControl("CheckRow") as CheckBox;
                    if (check != null && check.Checked)
                    {
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        /// <summary>
        /// Clears the selection check box of every row.
        /// </summary>
        public void UnSelectedRows()
        {
            foreach (GridViewRow row in this.Rows)
            {
                CheckBox check = row.FindControl("CheckRow") as CheckBox;
                if (check != null)
                {
                    check.Checked = false;
                }
            }
        }
        #endregion

        #region Rendering
        protected override void Render(HtmlTextWriter writer)
        {
            new RenderEngine(this).Render(writer);
        }
        #endregion
    }
}
