/*
 * Field subclass for content editors that uses FieldContentEditorDesigner at design time. It takes
 * its toolbox icon and its own displayed image from the same embedded FieldContentEditor.ico
 * resource.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.ContentEditors
{
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.ContentEditors.FieldContentEditor.ico")]
    [Designer(typeof(FieldContentEditorDesigner), typeof(IDesigner))]
	public class FieldContentEditor: Field	
	{

	    public FieldContentEditor()
		{
						
		}

	    public override void Initialize(ViewDesigner viewDesigner, Schema.Field fieldData)
	    {
	        base.Initialize(viewDesigner, fieldData);
	        // Runs after base initialization. Bitmap(Type, string) resolves the short name against
	        // this class's namespace, so it finds the same resource the ToolboxBitmap attribute
	        // names in full.
	        SetImage(new Bitmap (typeof (FieldContentEditor), "FieldContentEditor.ico"));
	    }
	}
}
