/*
 * Defines a percentage field for the view designer, edited through FieldPercentageDesigner, whose
 * toolbox bitmap and designer image both come from the embedded FieldPercentage.ico resource.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Percentages
{
	[ToolboxBitmap(typeof(Field),"SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Percentages.FieldPercentage.ico")]
	[Designer(typeof(FieldPercentageDesigner),typeof(System.ComponentModel.Design.IDesigner) )]
	public class FieldPercentage : Field
	{
        public FieldPercentage()
        {


        }

        public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);


            // Bitmap(Type, string) looks the resource up in the type's assembly under the type's
            // namespace, so this resolves to the same resource the ToolboxBitmap attribute names
            // in full.
            this.SetImage(new System.Drawing.Bitmap(typeof(FieldPercentage), "FieldPercentage.ico"));

        }

    }
}
