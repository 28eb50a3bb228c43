using System.Drawing;
using System.Windows.Forms.Design.Behavior;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Grids
{
    /// <summary>
    /// Designer of grid regions: a field container that refuses another grid region and shows its
    /// kind in the corner.
    /// </summary>
    public class RegionGridDesigner : RegionDesigner
    {
        public RegionGridDesigner() : base("Grid", Color.PaleGreen)
        {
        }

        protected override Behavior CreateBehavior()
        {
            return new RegionGridBehavior();
        }
    }
}
