using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Percentages
{
	/// <summary>
	/// Design-time handler for percentage fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldPercentageDesigner : FieldDesigner
	{
		public FieldPercentageDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
