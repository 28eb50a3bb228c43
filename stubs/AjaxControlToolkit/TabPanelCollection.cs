// Stands in for AjaxControlToolkit.TabPanelCollection (ASP.NET AJAX Control Toolkit): the tabs of
// a TabContainer, kept as its child controls.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class TabPanelCollection : ControlCollection
    {
        public TabPanelCollection(Control owner) : base(owner)
        {
        }

        public new TabPanel this[int index]
        {
            get { return (TabPanel)base[index]; }
        }
    }
}
