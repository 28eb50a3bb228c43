/*
 * Email field type built on Field, with FieldEmailDesigner as its design-time designer. Its
 * toolbox icon and its displayed image both come from the embedded FieldEmail.ico resource.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Emails
{
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Emails.FieldEmail.ico")]
    [Designer(typeof(FieldEmailDesigner), typeof(IDesigner))]
	public class FieldEmail: Field	
	{
		public FieldEmail()
		{
						
		}

	    public override void Initialize(ViewDesigner viewDesigner, Schema.Field fieldData)
	    {
	        base.Initialize(viewDesigner, fieldData);
	        // The short resource name is resolved relative to FieldEmail's namespace after the
	        // base field setup has run.
	        SetImage(new Bitmap (typeof (FieldEmail), "FieldEmail.ico"));
	    }
	}
	
}
