/*
 * View-designer field that initializes through the base Field with the designer and schema data,
 * then sets its own embedded icon.
 */
namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Decimals;

[System.ComponentModel.Designer(typeof(FieldDecimalDesigner), typeof(System.ComponentModel.Design.IDesigner))]
[System.Drawing.ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Decimals.FieldDecimal.ico")]
public class FieldDecimal : Field 
{
    public FieldDecimal()
    {
    }

    public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
    {
        base.Initialize(viewDesigner, fieldData);

        // Bitmap(Type, string) resolves the name under FieldDecimal's namespace, so this loads the
        // same embedded resource the toolbox attribute names in full.
        SetImage(new System.Drawing.Bitmap(typeof(FieldDecimal), "FieldDecimal.ico"));
    }
}
