/*
 * Keeps almost every setting of a column in a private StateBag through Get and Set. As a result,
 * an unset value reads as the property's default, and only values set while tracking, or all of
 * them after SetDirty, go into the view state. The grid reference, the two styles and the data
 * source live in plain fields and are not part of that state. The IStateManager members forward to
 * the bag. XGrid.CreateColumns reads these values once per binding and copies header text, width,
 * cell style, alignments and footer text onto the XField it builds.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XGrids.DisplayLayout
{
    /// <summary>
    /// Layout of one column of an XGrid band: how its cells, header and footer look, how its value
    /// is formatted, validated and edited. Found or created by name through
    /// XGridColumnsCollection.FromKey; the grid's XField reads it when it builds the cells.
    /// </summary>
    public class XGridColumn : IStateManager
    {
        #region Private Members
        /// <summary>
        /// Keys are the property names; a missing key means the property's default.
        /// </summary>
        private StateBag viewState = new StateBag();
        private XGrid xgrid = null;
        /// <summary>
        /// The styles are not saved with the column's state, so after a post back they hold only
        /// what was set in the current request.
        /// </summary>
        private Style cellStyle = new Style();
        private Style cellButtonStyle = new Style();
        /// <summary>
        /// Not kept in the view state, so it has to be set again on each request.
        /// </summary>
        private object dataSource = null;
        #endregion

        #region Constructors
        public XGridColumn()
        {
        }

        /// <summary>
        /// The grid is stored in the plain field, and the name in the view state.
        /// </summary>
        public XGridColumn(string name, XGrid xgrid)
        {
            this.xgrid = xgrid;
            this.Name = name;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// A null entry returns the default, so assigning null to a string property reads back as
        /// the default; for example, Name = null reads as "".
        /// </summary>
        private T Get<T>(string key, T defaultValue)
        {
            object value = this.viewState[key];
            return value == null ? defaultValue : (T)value;
        }

        /// <summary>
        /// While the bag is tracking, the assignment marks the key dirty, so it is saved with the
        /// view state.
        /// </summary>
        private void Set(string key, object value)
        {
            this.viewState[key] = value;
        }
        #endregion

        #region Public Properties
        /// <summary>The grid the column belongs to.</summary>
        public XGrid XGrid
        {
            get { return this.xgrid; }
            internal set { this.xgrid = value; }
        }

        /// <summary>The column's name: the data field (and key) it shows.</summary>
        public string Name { get { return this.Get("Name", string.Empty); } set { this.Set("Name", value); } }

        /// <summary>Same as Name.</summary>
        public string Key { get { return this.Name; } set { this.Name = value; } }

        public XGridColumnType Type { get { return this.Get("Type", XGridColumnType.NotSet); } set { this.Set("Type", value); } }

        /// <summary>
        /// Stored only; XGrid.CreateColumns orders the fields by the column's index in the
        /// collection, not by this value.
        /// </summary>
        public int ColumnPosition { get { return this.Get("ColumnPosition", 0); } set { this.Set("ColumnPosition", value); } }

        /// <summary>
        /// Columns are visible unless set otherwise.
        /// </summary>
        public bool Visible { get { return this.Get("Visible", true); } set { this.Set("Visible", value); } }

        public bool IsReadOnly { get { return this.Get("IsReadOnly", false); } set { this.Set("IsReadOnly", value); } }

        public bool IsRequired { get { return this.Get("IsRequired", false); } set { this.Set("IsRequired", value); } }

        /// <summary>
        /// XGrid applies a width to the field only when it is not empty.
        /// </summary>
        public Unit Width { get { return this.Get("Width", Unit.Empty); } set { this.Set("Width", value); } }

        /// <summary>Format string of the cell value, e.g. "{0:N}".</summary>
        public string Format { get { return this.Get("Format", string.Empty); } set { this.Set("Format", value); } }

        /// <summary>
        /// Defaults to String when nothing is set.
        /// </summary>
        public ValidationDataType ValidationDataType { get { return this.Get("ValidationDataType", ValidationDataType.String); } set { this.Set("ValidationDataType", value); } }

        public string ValidationErrorMessage { get { return this.Get("ValidationErrorMessage", string.Empty); } set { this.Set("ValidationErrorMessage", value); } }

        /// <summary>Style rules written into the cells' style attribute.</summary>
        public string CustomRules { get { return this.Get("CustomRules", string.Empty); } set { this.Set("CustomRules", value); } }

        public string HeaderText { get { return this.Get("HeaderText", string.Empty); } set { this.Set("HeaderText", value); } }

        public string HeaderStyleText { get { return this.Get("HeaderStyleText", string.Empty); } set { this.Set("HeaderStyleText", value); } }

        /// <summary>
        /// XGrid copies this and the other alignments as they are onto the XField styles; NotSet
        /// leaves the alignment unset.
        /// </summary>
        public HorizontalAlign HeaderHorizontalAlign { get { return this.Get("HeaderHorizontalAlign", HorizontalAlign.NotSet); } set { this.Set("HeaderHorizontalAlign", value); } }

        public VerticalAlign HeaderVerticalAlign { get { return this.Get("HeaderVerticalAlign", VerticalAlign.NotSet); } set { this.Set("HeaderVerticalAlign", value); } }

        public HorizontalAlign ItemHorizontalAlign { get { return this.Get("ItemHorizontalAlign", HorizontalAlign.NotSet); } set { this.Set("ItemHorizontalAlign", value); } }

        public VerticalAlign ItemVerticalAlign { get { return this.Get("ItemVerticalAlign", VerticalAlign.NotSet); } set { this.Set("ItemVerticalAlign", value); } }

        /// <summary>
        /// Copied onto XField.FooterText by XGrid.CreateColumns.
        /// </summary>
        public string FooterText { get { return this.Get("FooterText", string.Empty); } set { this.Set("FooterText", value); } }

        public string FooterStyleCssClass { get { return this.Get("FooterStyleCssClass", string.Empty); } set { this.Set("FooterStyleCssClass", value); } }

        public string FooterStyleText { get { return this.Get("FooterStyleText", string.Empty); } set { this.Set("FooterStyleText", value); } }

        public HorizontalAlign FooterHorizontalAlign { get { return this.Get("FooterHorizontalAlign", HorizontalAlign.NotSet); } set { this.Set("FooterHorizontalAlign", value); } }

        /// <summary>
        /// Defaults to None when nothing is set.
        /// </summary>
        public XGridFooterType FooterType { get { return this.Get("FooterType", XGridFooterType.None); } set { this.Set("FooterType", value); } }

        public string ImagePath { get { return this.Get("ImagePath", string.Empty); } set { this.Set("ImagePath", value); } }

        public string ImageRepeat { get { return this.Get("ImageRepeat", string.Empty); } set { this.Set("ImageRepeat", value); } }

        public string ImagePosition { get { return this.Get("ImagePosition", string.Empty); } set { this.Set("ImagePosition", value); } }

        public string ImageWidth { get { return this.Get("ImageWidth", string.Empty); } set { this.Set("ImageWidth", value); } }

        public string ImageHeight { get { return this.Get("ImageHeight", string.Empty); } set { this.Set("ImageHeight", value); } }

        public string CellButtonImagePath { get { return this.Get("CellButtonImagePath", string.Empty); } set { this.Set("CellButtonImagePath", value); } }

        /// <summary>Field of the row that holds the currency code of a currency column.</summary>
        public string CurrencyReferenceFieldID { get { return this.Get("CurrencyReferenceFieldID", string.Empty); } set { this.Set("CurrencyReferenceFieldID", value); } }

        public bool CurrencyUseSymbol { get { return this.Get("CurrencyUseSymbol", false); } set { this.Set("CurrencyUseSymbol", value); } }

        /// <summary>Items of a drop-down column; null means they are loaded by the service named in DataMember.</summary>
        public object DataSource { get { return this.dataSource; } set { this.dataSource = value; } }

        public string DataMember { get { return this.Get("DataMember", string.Empty); } set { this.Set("DataMember", value); } }

        public string DisplayMember { get { return this.Get("DisplayMember", string.Empty); } set { this.Set("DisplayMember", value); } }

        public string ValueMember { get { return this.Get("ValueMember", string.Empty); } set { this.Set("ValueMember", value); } }

        /// <summary>Style of the column's data cells.</summary>
        public Style CellStyle { get { return this.cellStyle; } }

        /// <summary>Style of the pop-up button of a PopUpButton column.</summary>
        public Style CellButtonStyle { get { return this.cellButtonStyle; } }
        #endregion

        #region State
        /// <summary>Marks every value as changed, so the whole column is saved in the view state.</summary>
        public void SetDirty()
        {
            // Without this, only values set after tracking began would be saved.
            this.viewState.SetDirty(true);
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return ((IStateManager)this.viewState).IsTrackingViewState; }
        }

        /// <summary>
        /// Restores the values saved by SaveViewState; XGrid reaches this through band 0's column
        /// collection.
        /// </summary>
        void IStateManager.LoadViewState(object state)
        {
            ((IStateManager)this.viewState).LoadViewState(state);
        }

        /// <summary>
        /// Returns what the bag saves: the entries marked dirty.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            return ((IStateManager)this.viewState).SaveViewState();
        }

        void IStateManager.TrackViewState()
        {
            ((IStateManager)this.viewState).TrackViewState();
        }
        #endregion
    }
}
