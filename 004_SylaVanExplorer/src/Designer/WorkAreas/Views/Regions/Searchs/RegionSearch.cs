/*
 * A search region for the view designer. It adds no behavior to Region; its attributes attach
 * RegionSearchDesigner for design time and an embedded toolbox icon.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Searchs
{
	[ToolboxBitmap(typeof(RegionSearch), "SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Searchs.RegionSearch.ico")]
	[Designer(typeof(RegionSearchDesigner),typeof(IDesigner))]
	public class RegionSearch : Region
	{

		#region CONSTRUCTOR
		public RegionSearch()
		{
		}
		#endregion
	}
}
