/*
 * A currency field for the view designer. Its attributes attach FieldCurrencyDesigner for design
 * time and an embedded toolbox icon, and initialization gives it a currency image.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Currencies
{
	[Designer(typeof (FieldCurrencyDesigner), typeof (IDesigner)), ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Currencies.FieldCurrency.ico")]
	public class FieldCurrency : Field
	{

		#region CONSTRUCTOR
		public FieldCurrency()
		{

		}
		#endregion

		#region INICIALIZACAO

		public override void Initialize(ViewDesigner viewDesigner, WorkAreas.Schema.Field fieldData)
		{
			base.Initialize(viewDesigner, fieldData);

            // Bitmap(Type, name) prefixes the type's namespace, so this loads
            // "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Currencies.FieldCurrency.ico".
            this.SetImage(new Bitmap(typeof(FieldCurrency), "FieldCurrency.ico"));
		}
		#endregion

	}
}
