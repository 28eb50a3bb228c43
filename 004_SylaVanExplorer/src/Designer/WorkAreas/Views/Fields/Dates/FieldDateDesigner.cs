using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Dates
{
	/// <summary>
	/// Design-time handler for date fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldDateDesigner : FieldDesigner
	{
		public FieldDateDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
