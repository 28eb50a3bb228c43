/*
 * Designer for content editor fields. It inherits all of its behavior from FieldDesigner, and its
 * adornment painting only passes through to the base.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.ContentEditors
{
	public class FieldContentEditorDesigner : FieldDesigner
	{
		public FieldContentEditorDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
