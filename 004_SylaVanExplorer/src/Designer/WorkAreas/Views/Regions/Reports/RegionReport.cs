using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Reports
{
	/// <summary>
	/// A report region. The toolbox icon is the embedded resource of this full name.
	/// </summary>
	[ToolboxBitmap(typeof(RegionReport), "SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Reports.RegionReport.ico")]
	[Designer(typeof(RegionReportDesigner), typeof(IDesigner))]
	public class RegionReport : Region
	{
		public RegionReport()
		{
		}
	}
}
