/*
 * A grid column of row check boxes. The header cell gets an image button that calls the owning
 * grid's HandleSaveBatch when clicked. Every other cell keeps the control the base CheckBoxField
 * creates, or adds a new check box if there is none. That check box is given a fixed ID, and it
 * starts checked when the row is in insert state.
 */
namespace SylaVan.Core.Web.XGrids.Fields
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;
    using SylaVan.Core.Web.XGrids.DisplayLayout;

    public sealed class CheckRowField : CheckBoxField, IXField
    {
        /// <summary>
        /// The same ID is given to the check box in every non-header cell of this column.
        /// </summary>
        public const string CheckRowClientID = "CheckRow";
        private XGrid xgrid = null;
        private XGridColumn xgridColumn = null;
        /// <summary>
        /// Only code in this assembly can create the field, and it must supply the grid and column
        /// that the header button and the properties use.
        /// </summary>
        internal CheckRowField(XGrid xgrid, XGridColumn xgridColumn)
        {
            this.xgrid = xgrid;
            this.xgridColumn = xgridColumn;
        }
        public XGrid XGrid
        {
            get { return this.xgrid; }
        }
        public XGridColumn XGridColumn
        {
            get { return this.xgridColumn; }
        }
        /// <summary>
        /// Initializes control instances within the data control cell(DataControlFieldCell)
        /// </summary>
        /// <param name="cell">DataControlFieldCell</param>
        /// <param name="cellType">DataControlCellType</param>
        /// <param name="rowState">DataControlRowState</param>
        /// <param name="rowIndex">rowIndex</param>
        public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
        {
            if (cellType == DataControlCellType.Header) {
                ImageButton button = new ImageButton();
                button.Click += new ImageClickEventHandler(this.XGrid.HandleSaveBatch);
                // The image path comes from the template of the grid's work area.
                button.ImageUrl = this.XGrid.WorkPage.WorkArea.Template.GetImagePath("edit.gif", true);
                button.ImageAlign = ImageAlign.AbsMiddle;
                cell.Controls.Add(button);
            }
            else {
                base.InitializeCell(cell, cellType, rowState, rowIndex);

                // If the base call added no control, a new unchecked check box is added; otherwise
                // the first control is cast to CheckBox.
                if (cell.Controls.Count == 0) {
                    CheckBox checkBox = new CheckBox();
                    checkBox.ID = CheckRowClientID;
                    cell.Controls.Add(checkBox);
                }
                else {
                    cell.Controls[0].ID = CheckRowClientID;
                    // This is an equality test, so a row state that combines Insert with another
                    // flag does not match.
                    if (rowState == DataControlRowState.Insert) {
                        ((CheckBox)cell.Controls[0]).Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Initializes the contents of a data cell.
        /// </summary>
        /// <param name="cell">DataControlFieldCell</param>
        /// <param name="rowState">DataControlRowState</param>
        protected override void InitializeDataCell(DataControlFieldCell cell, DataControlRowState rowState)
        {
            // This only calls the base version and adds no behaviour.
            base.InitializeDataCell(cell, rowState);
        }
    }
}
