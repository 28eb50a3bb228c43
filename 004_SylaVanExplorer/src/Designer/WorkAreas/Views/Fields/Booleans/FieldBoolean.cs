/*
 * Defines a Field subtype that is bound to FieldBooleanDesigner at design time and given a toolbox
 * icon. Initialize runs the shared setup first, then swaps in its own embedded icon.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Booleans
{
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Booleans.FieldBoolean.ico")]
    [Designer(typeof(FieldBooleanDesigner), typeof(IDesigner))]
    public class FieldBoolean : Field
    {
        public FieldBoolean()
            : base()
        { }

        public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);

            // 设置图标
            this.SetImage(new System.Drawing.Bitmap(typeof(FieldBoolean), "FieldBoolean.ico"));
        }
    }
}
