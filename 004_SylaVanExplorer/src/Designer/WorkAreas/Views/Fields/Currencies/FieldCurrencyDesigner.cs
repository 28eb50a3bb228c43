/*
 * Declares a designer for currency fields that adds nothing of its own; both construction and
 * adornment painting fall through to FieldDesigner.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Currencies
{
	public class FieldCurrencyDesigner : FieldDesigner
	{
		/// <summary>
		/// Construtor
		/// </summary>
		public FieldCurrencyDesigner()
		{
		}
		/// <summary>
		/// OnPaintAdornments
		/// </summary>
		/// <param name="pe"></param>
		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments (pe);
		}
	}
}
