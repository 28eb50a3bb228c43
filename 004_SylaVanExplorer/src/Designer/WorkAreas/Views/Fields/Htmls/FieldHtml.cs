/*
 * Defines a Field subtype that is bound to FieldHtmlDesigner at design time and given a toolbox
 * icon. Initialize completes the base setup before setting its embedded icon.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Htmls
{
    [Designer(typeof(FieldHtmlDesigner), typeof(IDesigner))]
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Htmls.FieldHtml.ico")]
    public class FieldHtml : Field
    {
        public FieldHtml()
            : base()
        { }

        public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);

            // 设置图标
            this.SetImage(new System.Drawing.Bitmap(typeof(FieldHtml), "FieldHtml.ico"));
        }
    }
}
