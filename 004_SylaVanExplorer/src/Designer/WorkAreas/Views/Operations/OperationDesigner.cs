/*
 * Sets the design-time behaviour of an operation component: it can be selected and moved, is
 * marked locked, accepts no drops, and paints the Operation icon resource over itself.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Operations
{
    public class OperationDesigner : BaseDesigner
    {
        public OperationDesigner()
            : base()
        {
        }

        public override SelectionRules SelectionRules
        {
            get
            {
                return SelectionRules.Visible | SelectionRules.Locked | SelectionRules.Moveable;
            }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            base.EnableDragDrop(false);
        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);

            Graphics g = pe.Graphics;

            // DrawIcon scales the icon to the clip rectangle. That is the area being repainted,
            // which can be smaller than the control.
            g.DrawIcon(Properties.Resources.Operation, 
                pe.ClipRectangle);
        }
    }
}
