using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Ints
{
    /// <summary>
    /// A field of whole numbers. The toolbox icon is the embedded resource of this full name in
    /// Field's assembly.
    /// </summary>
    [Designer(typeof(FieldIntDesigner), typeof(IDesigner))]
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Ints.FieldInt.ico")]
    public class FieldInt : Field
    {
        public FieldInt()
        {
        }

        public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);

            // The Bitmap constructor prefixes FieldInt's namespace, so this loads the same embedded
            // icon as the toolbox attribute.
            SetImage(new Bitmap(typeof(FieldInt), "FieldInt.ico"));
        }
    }
}
