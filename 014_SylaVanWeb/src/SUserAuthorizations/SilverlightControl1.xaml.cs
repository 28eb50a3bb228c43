/*
 * Silverlight user control with no logic beyond building its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace SylaVan.Web.SUserAuthorizations
{
    public partial class SilverlightControl1 : UserControl
    {
        public SilverlightControl1()
        {
            // Loads the paired XAML; named elements are unusable before this runs.
            InitializeComponent();
        }
    }
}
