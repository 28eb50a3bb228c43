/*
 * Gives design-mode behavior to controls used for password fields through FieldDesigner. The
 * adornment override only delegates to the base, so painting stays unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

using SylaVan.Helpers;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Passwords {
    public class FieldPasswordDesigner : FieldDesigner {

        public FieldPasswordDesigner()
            : base() {

        }

        protected override void OnPaintAdornments(PaintEventArgs pe) {
            base.OnPaintAdornments(pe);
        }
    }

}
