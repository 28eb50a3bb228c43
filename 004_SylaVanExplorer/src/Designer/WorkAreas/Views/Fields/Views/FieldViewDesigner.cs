/*
 * Uses FieldDesigner unchanged; its constructor and OnPaintAdornments only defer to the base
 * class, so all drop rules, verbs and action lists come from FieldDesigner.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Views
{
    public class FieldViewDesigner : FieldDesigner
    {
        public FieldViewDesigner()
            : base()
        {

        }

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);
        }

 
    }
}
