/*
 * Designs a search region as a field container whose panel is salmon-coloured, scrollable and
 * bordered, and which draws the word "Search" in its lower-right corner. While the designer exists
 * it keeps a capture behavior on the designer's behavior stack, pushed in Initialize and popped in
 * Dispose. Its drag-drop override rejects nested search regions and then defers to the field
 * container's rule.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;
namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Searchs
{
    /// <summary>
    /// RegionSearchDesigner
    /// </summary>
    public class RegionSearchDesigner : FieldContainerDesigner
    {
        /// <summary>
        /// Kept so Dispose can pop the very instance that Initialize pushed; it stays null when no
        /// behavior service exists.
        /// </summary>
        private RegionSearchBehavior captureBehavior;

        public RegionSearchDesigner()
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Pops only what was pushed; a designer initialized without a behavior service has
            // nothing to remove.
            if (disposing && this.captureBehavior != null && this.BehaviorService != null)
            {
                this.BehaviorService.PopBehavior(this.captureBehavior);
                this.captureBehavior = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rejects only "regionsearch" and accepts everything else. However, base here is
        /// FieldContainerDesigner.OnDragDrop, which sets CancelDragDrop again by its field rule, so
        /// the value set here survives only when that rule leaves it alone (a non-toolbox drag with
        /// no components).
        /// </summary>
        protected override void OnDragDrop(DragEventArgs de)
        {
            string toolName = this.GetToolBoxItemID(de.Data);
            if (toolName != null)
            {
                switch (toolName)
                {
                    case "regionsearch":
                        this.CancelDragDrop = true;
                        break;
                    default:
                        this.CancelDragDrop = false;
                        break;
                }
            }
            else
            {
                foreach (IComponent component in this.ActiveDragDropComponents)
                {
                    switch (component.GetType().Name.ToLower())
                    {
                        case "regionsearch":
                            this.CancelDragDrop = true;
                            base.OnDragDrop(de);
                            return;
                        default:
                            this.CancelDragDrop = false;
                            break;
                    }
                }
            }

            base.OnDragDrop(de);
        }

        /// <summary>
        /// The text is anchored to the bottom-right of pe.ClipRectangle without wrapping, in
        /// 7-point bold sans serif, and is drawn after the base adornments so it sits on top.
        /// </summary>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            Graphics graphics = pe.Graphics;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Far;
            format.FormatFlags = StringFormatFlags.NoWrap;

            SolidBrush brush = new SolidBrush(Color.Black);
            Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);

            graphics.DrawString("Search", font, brush, pe.ClipRectangle, format);

        }

        /// <summary>
        /// override
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // A capture behavior receives the adorner window's mouse messages until it is popped
            // from the behavior stack.
            // Mono's designer has no behavior service (BaseDesigner.BehaviorService is null there).
            if (this.BehaviorService != null)
            {
                this.captureBehavior = new RegionSearchBehavior();
                this.BehaviorService.PushCaptureBehavior(this.captureBehavior);
            }

            // Panel is FieldContainerDesigner's cast of the designed control, so these settings
            // require that control to be a Panel.
            this.Panel.BackColor = Color.LightSalmon;
            this.Panel.AutoScroll = true;
            this.Panel.BorderStyle = BorderStyle.FixedSingle;
        }

    }
}
