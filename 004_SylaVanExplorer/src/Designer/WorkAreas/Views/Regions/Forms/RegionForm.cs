/*
 * A form region for the view designer. It adds nothing to Region; its attributes only attach
 * RegionFormDesigner and an embedded toolbox icon.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Forms
{
	[Designer(typeof(RegionFormDesigner),typeof(IDesigner)),ToolboxBitmap(typeof(RegionForm), "SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Forms.RegionForm.ico")]
	public class RegionForm : Region
	{
		#region CONSTRUCTOR
		public RegionForm()
		{
		}
		#endregion
	}
}
