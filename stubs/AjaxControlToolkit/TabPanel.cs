// Stands in for AjaxControlToolkit.TabPanel (ASP.NET AJAX Control Toolkit): one tab of a
// TabContainer, a header text and the panel content.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    [ParseChildren(false), PersistChildren(true)]
    public class TabPanel : WebControl
    {
        public TabPanel() : base(HtmlTextWriterTag.Div)
        {
        }

        public string HeaderText { get; set; }

        /// <summary>Client script run when the tab header is clicked.</summary>
        public string OnClientClick { get; set; }
    }
}
