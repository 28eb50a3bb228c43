// Stands in for AjaxControlToolkit.ComboBox (ASP.NET AJAX Control Toolkit): a drop-down list;
// this one renders as a plain select.
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ComboBox : DropDownList
    {
    }
}
