using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Trees
{
	/// <summary>
	/// Design-time handler for tree fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldTreeDesigner : FieldDesigner
	{
		public FieldTreeDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
