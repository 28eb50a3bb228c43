using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;

using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions
{
    /// <summary>
    /// Designer of a kind of region (form, grid, report): a field container that refuses another region
    /// of its kind and shows its kind in the corner.
    /// </summary>
    public class RegionDesigner : FieldContainerDesigner
    {
        private readonly string kind;
        private readonly Color backColor;
        private Behavior captureBehavior;

        protected RegionDesigner(string kind, Color backColor)
        {
            this.kind = kind;
            this.backColor = backColor;
        }

        /// <summary>
        /// The behavior pushed on the designer's behavior service, or null for none.
        /// </summary>
        protected virtual Behavior CreateBehavior()
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.captureBehavior != null && this.BehaviorService != null)
            {
                this.BehaviorService.PopBehavior(this.captureBehavior);
                this.captureBehavior = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only "region" + the kind is refused here, from the toolbox by its ID and among moved components
        /// by the lower-cased type name.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs de)
        {
            string toolName = this.GetToolBoxItemID(de.Data);
            if (toolName != null)
            {
                this.CancelDragDrop = toolName == "region" + this.kind.ToLower();
            }
            else
            {
                foreach (IComponent component in this.ActiveDragDropComponents)
                {
                    if (component.GetType().Name.ToLower() == "region" + this.kind.ToLower())
                    {
                        this.CancelDragDrop = true;
                        base.OnDragDrop(de);
                        return;
                    }
                    this.CancelDragDrop = false;
                }
            }

            base.OnDragDrop(de);
        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Far;
            format.FormatFlags = StringFormatFlags.NoWrap;

            using (SolidBrush brush = new SolidBrush(Color.Black))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold))
            {
                pe.Graphics.DrawString(this.kind, font, brush, pe.ClipRectangle, format);
            }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // Mono's designer has no behavior service (BaseDesigner.BehaviorService is null there), and
            // its Behavior can't be made.
            Behavior behavior = this.BehaviorService != null ? this.CreateBehavior() : null;
            if (behavior != null)
            {
                this.BehaviorService.PushCaptureBehavior(behavior);
                this.captureBehavior = behavior;
            }

            this.Panel.BackColor = this.backColor;
            this.Panel.AutoScroll = true;
            this.Panel.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
