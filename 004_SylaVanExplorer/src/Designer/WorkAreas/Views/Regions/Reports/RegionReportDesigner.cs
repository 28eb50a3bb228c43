using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Reports
{
    /// <summary>
    /// Designer of report regions: a field container that refuses another report region and shows its
    /// kind in the corner.
    /// </summary>
    public class RegionReportDesigner : FieldContainerDesigner
    {
        public RegionReportDesigner()
        {
        }

        /// <summary>
        /// Only "regionreport" is refused here, from the toolbox by its ID and among moved components by
        /// the lower-cased type name.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs de)
        {
            string toolName = this.GetToolBoxItemID(de.Data);
            if (toolName != null)
            {
                this.CancelDragDrop = toolName == "regionreport";
            }
            else
            {
                foreach (IComponent component in this.ActiveDragDropComponents)
                {
                    if (component.GetType().Name.ToLower() == "regionreport")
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
                pe.Graphics.DrawString("Report", font, brush, pe.ClipRectangle, format);
            }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            this.Panel.BackColor = Color.LightYellow;
            this.Panel.AutoScroll = true;
            this.Panel.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
