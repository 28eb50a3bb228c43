/*
 * Gives search-region glyphs a drag behavior. Both drag overrides only pass their arguments to the
 * base Behavior, so drops and continue-drag queries get the default Behavior handling.
 */
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using SylaVan.Explorer.Designer.WorkAreas.Schema;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Searchs
{
    public class RegionSearchBehavior : Behavior
    {
        public override void OnDragDrop(Glyph g, DragEventArgs e)
        {
            base.OnDragDrop(g, e);
        }

        public override void OnQueryContinueDrag(Glyph g, QueryContinueDragEventArgs e)
        {
            base.OnQueryContinueDrag(g, e);
        }
    }
}
