using System.Drawing;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Reports
{
    /// <summary>
    /// Designer of report regions: a field container that refuses another report region and shows its
    /// kind in the corner.
    /// </summary>
    public class RegionReportDesigner : RegionDesigner
    {
        public RegionReportDesigner() : base("Report", Color.LightYellow)
        {
        }
    }
}
