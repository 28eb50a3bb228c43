/*
 * Declares a grid region with no members of its own; Region supplies its behaviour,
 * RegionGridDesigner handles design-time editing, and the toolbox shows its embedded icon.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Grids
{
	[ToolboxBitmap(typeof(RegionGrid),"SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Grids.RegionGrid.ico")]
	[Designer(typeof(RegionGridDesigner),typeof(IDesigner))]
	public class RegionGrid : Region
	{
		/// <summary>
		/// Construtor
		/// </summary>
		public RegionGrid()
		{

		}
	}
}
