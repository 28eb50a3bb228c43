using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Htmls
{
	/// <summary>
	/// Design-time handler for HTML fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldHtmlDesigner : FieldDesigner
	{
		public FieldHtmlDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
