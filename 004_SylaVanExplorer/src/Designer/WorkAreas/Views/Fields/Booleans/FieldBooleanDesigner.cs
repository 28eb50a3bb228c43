using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Booleans
{
	/// <summary>
	/// Design-time handler for boolean fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldBooleanDesigner : FieldDesigner
	{
		public FieldBooleanDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
