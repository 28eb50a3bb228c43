/*
 * View-designer field that runs the base Field initialization with the designer and schema data,
 * then shows its own embedded icon.
 */
namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Texts;

[System.Drawing.ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Texts.FieldText.ico")]
[System.ComponentModel.Designer(typeof(FieldTextDesigner), typeof(System.ComponentModel.Design.IDesigner))]
public class FieldText : Field  
{
    public FieldText()
    {
    }

    public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
    {
        base.Initialize(viewDesigner, fieldData);

        // The resource name is qualified by FieldText's namespace, matching the full name given in
        // the toolbox bitmap attribute.
        SetImage(new System.Drawing.Bitmap(typeof(FieldText), "FieldText.ico"));
    }
}
