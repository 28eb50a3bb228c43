/*
 * Date field for the view designer, shown in the toolbox with its own bitmap and edited through
 * FieldDateDesigner.
 */
using System.ComponentModel;
using System.Drawing;
using System.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Dates
{
	[ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Dates.FieldDate.ico")]
    [System.ComponentModel.Designer(typeof(FieldDateDesigner), typeof(System.ComponentModel.Design.IDesigner))]
	public class FieldDate : Field
	{
		public FieldDate() : base()
		{
		}

		public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
		{
			// Base setup with the view designer and schema field data runs first; the image set
			// below then replaces whatever image the base set.
			base.Initialize(viewDesigner, fieldData);
			
			// The icon is loaded as an embedded resource named relative to the FieldDate type's
			// namespace.
			this.SetImage(new Bitmap(typeof(FieldDate), "FieldDate.ico"));
		}
	}
}
