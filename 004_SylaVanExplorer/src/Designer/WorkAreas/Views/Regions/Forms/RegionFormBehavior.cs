/*
 * Design-time behavior for form regions, taking the drag-drop and continue-drag events that the
 * behavior service sends for a glyph.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;

using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Forms
{
    public class RegionFormBehavior : Behavior
    {
        /// <summary>
        /// Both handlers pass their events straight to the base Behavior, so the default handling
        /// applies.
        /// </summary>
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
