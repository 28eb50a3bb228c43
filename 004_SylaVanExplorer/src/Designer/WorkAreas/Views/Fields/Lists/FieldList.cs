/*
 * List field type built on Field, with FieldListDesigner as its design-time designer. The embedded
 * FieldList.ico resource supplies both its toolbox icon and its displayed image.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Lists
{	
	[Designer(typeof(FieldListDesigner),typeof(IDesigner))]
	[ToolboxBitmap(typeof(Field),"SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Lists.FieldList.ico")]
	public class FieldList: Field	
	{
		public FieldList()
		{
						
		}

	    public override void Initialize(ViewDesigner viewDesigner, Schema.Field fieldData)
	    {
	        base.Initialize(viewDesigner, fieldData);
	        // The image is set after base initialization, and the name is looked up relative to
	        // FieldList's namespace.
	        SetImage(new Bitmap (typeof (FieldList), "FieldList.ico"));
	    }
	}
	
}
