/*
 * Gives design-mode behavior to controls used for list fields by deriving from FieldDesigner. Its
 * adornment override only calls the base, so painting is inherited unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;


using SylaVan.Helpers;
using IP.Components.Toolbox;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Lists {
    public class FieldListDesigner : FieldDesigner {
        public FieldListDesigner()
            : base() {
            
        }
        protected override void OnPaintAdornments(PaintEventArgs pe) {
            base.OnPaintAdornments(pe);
        }

    }

}
