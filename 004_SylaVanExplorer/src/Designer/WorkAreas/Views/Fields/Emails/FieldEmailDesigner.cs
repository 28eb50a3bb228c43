using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Emails
{
	/// <summary>
	/// Design-time handler for e-mail fields; it adds no behaviour beyond FieldDesigner.
	/// </summary>
	public class FieldEmailDesigner : FieldDesigner
	{
		public FieldEmailDesigner()
		{
		}

		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments(pe);
		}
	}
}
