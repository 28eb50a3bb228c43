/*
 * Designer for decimal fields, which takes all of its design-time behavior from FieldDesigner,
 * including how adornments are painted.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

using SylaVan.Explorer.Designer.WorkAreas.Views.Operations;
using SylaVan.Explorer.Designer.WorkAreas.Views.Fields;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Decimals
{
	public class FieldDecimalDesigner : FieldDesigner
	{
        public FieldDecimalDesigner()
		{
		}

        /// <summary>
        /// Adornment painting is left to FieldDesigner, with nothing drawn here.
        /// </summary>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);
        }
    }
}
