/*
 * Defines the password field placed on the view design surface, with a toolbox bitmap and
 * FieldPasswordDesigner as its designer. Initialize runs the base field setup with the view
 * designer and schema field, then sets the password icon as the field's image.
 */
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using SylaVan.Explorer.Designer.WorkAreas.Schema;

using System.Drawing.Drawing2D;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Passwords
{
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Passwords.FieldPassword.ico")]
    [Designer(typeof(FieldPasswordDesigner), typeof(IDesigner))]
    public class FieldPassword: Field
    {
        public FieldPassword()
        {
        }
        public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);
            SetImage(new Bitmap(typeof(FieldPassword), "FieldPassword.ico"));
        }
    }
}
