using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Texts
{
	/// <summary>
	/// Design-time handler for text fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldTextDesigner : FieldDesigner
	{
		public FieldTextDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
