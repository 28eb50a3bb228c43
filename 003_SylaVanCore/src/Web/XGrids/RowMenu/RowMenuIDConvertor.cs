/*
 * Limits this ControlIDConverter to RowMenu controls: FilterControl returns true only for RowMenu
 * instances and excludes every other control.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SylaVan.Helpers;


namespace SylaVan.Core.Web.XGrids.RowMenu
{
    public sealed class RowMenuIDConvertor : ControlIDConverter
    {
        override protected bool FilterControl(Control control)
        {
            if (control is RowMenu)
                return true;

            else return false;
        }
    }
}
