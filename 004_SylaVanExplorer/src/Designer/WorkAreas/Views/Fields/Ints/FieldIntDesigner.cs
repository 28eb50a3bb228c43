using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;

using SylaVan.Helpers;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Ints {
    /// <summary>
    /// This class provides design-mode behavior for
    /// controls that are used for Int fields.
    /// </summary>
    public class FieldIntDesigner : FieldDesigner {

        public FieldIntDesigner() : base() {
            
        }

        /// <summary>
        /// Int fields draw no adornments beyond those of FieldDesigner. This override only calls
        /// the base.
        /// </summary>
        protected override void OnPaintAdornments(PaintEventArgs pe) {
            base.OnPaintAdornments(pe);
        }
    }
}
