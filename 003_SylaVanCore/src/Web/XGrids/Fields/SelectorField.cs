/*
 * Defines a grid column whose data cells show a centred, non-repeating selector image over a solid
 * background colour instead of bound text. The grid and column passed in at construction are
 * exposed read-only, and the grid supplies the image path through its work page's template. The
 * other overrides only defer to BoundField.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;

using SylaVan.Core.Web.XGrids.DisplayLayout;
using SylaVan.Core.Web.XGrids.Fields;

namespace SylaVan.Core.Web.XGrids.Fields
{
	public class SelectorField : BoundField, IXField
    {
        private  XGrid xgrid = null;
        private XGridColumn xgridColumn = null;

        internal SelectorField(XGrid xgrid, XGridColumn xgridColumn)
            : base()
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

        public override void ExtractValuesFromCell(IOrderedDictionary dictionary, DataControlFieldCell cell, DataControlRowState rowState, bool includeReadOnly)
        {
            base.ExtractValuesFromCell(dictionary, cell, rowState, includeReadOnly);
        }
        
        public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
        {
            base.InitializeCell(cell, cellType, rowState, rowIndex);
        }
        
		/// <summary>
		/// Base InitializeDataCell is not called, so no data binding is hooked into the cell; only
		/// the inline styles below are added.
		/// </summary>
		protected override void InitializeDataCell(DataControlFieldCell cell, DataControlRowState rowState)
        {
            cell.Style.Add("background-image", "url('" + this.XGrid.WorkPage.WorkArea.Template.GetImagePath("selector.gif", true ) + "')");
            cell.Style.Add("background-position", "center center");
            cell.Style.Add("background-repeat", "no-repeat");

            // White is used when no item back colour is set. Otherwise each channel goes to the
            // converter as a decimal string; for example, red gives "255", "0", "0".
            if (this.ItemStyle.BackColor.IsEmpty)
            {
                cell.Style.Add("background-color", "#FFFFFF");
            }
            else
            {
                cell.Style.Add("background-color", SylaVan.Helpers.Utils.ConvertRGBToHex(this.ItemStyle.BackColor.R.ToString(), this.ItemStyle.BackColor.G.ToString(), this.ItemStyle.BackColor.B.ToString()));
            }
        }
        
		public override bool Initialize(bool sortingEnabled, Control control)
        {
            return base.Initialize(sortingEnabled, control);
        }
    }
}
