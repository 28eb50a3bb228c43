using System.Drawing;
using System.Windows.Forms.Design.Behavior;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Regions.Forms
{
    /// <summary>
    /// Designer of form regions: a field container that refuses another form region and shows its
    /// kind in the corner.
    /// </summary>
    public class RegionFormDesigner : RegionDesigner
    {
        public RegionFormDesigner() : base("Form", Color.LightBlue)
        {
        }

        protected override Behavior CreateBehavior()
        {
            return new RegionFormBehavior();
        }
    }
}
