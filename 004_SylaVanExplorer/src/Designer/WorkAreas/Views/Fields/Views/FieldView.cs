/*
 * Defines a field control that the forms designer edits through FieldViewDesigner; once base
 * initialization with the view designer and schema field data finishes, it sets its image from an
 * embedded icon.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using SylaVan.Explorer.Designer.WorkAreas.Schema;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Views
{
	[ToolboxBitmap(typeof(Field),"SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Views.FieldView.ico")]
	[Designer(typeof(FieldViewDesigner),typeof(IDesigner))]
	public class FieldView : Field
	{
		/// <summary>
		/// Construtor
		/// </summary>
		public FieldView()
		{
		}
		public override void Initialize(ViewDesigner viewDesigner, SylaVan.Explorer.Designer.WorkAreas.Schema.Field fieldData)
		{
			base.Initialize(viewDesigner, fieldData);
			// Set after base.Initialize so this icon is applied last; Bitmap(Type, string) finds
			// the resource by FieldView's namespace in its assembly.
			SetImage(new Bitmap(typeof(FieldView), "FieldView.ico"));
		}
	}
}
