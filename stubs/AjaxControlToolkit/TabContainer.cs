// Stands in for AjaxControlToolkit.TabContainer (ASP.NET AJAX Control Toolkit): tab headers over
// one visible panel at a time, switched on the client.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class TabContainer : WebControl
    {
        private TabPanel activeTab;

        public TabContainer() : base(HtmlTextWriterTag.Div)
        {
        }

        public TabPanelCollection Tabs
        {
            get { return (TabPanelCollection)this.Controls; }
        }

        public TabPanel ActiveTab
        {
            get { return this.activeTab ?? (this.Tabs.Count > 0 ? this.Tabs[0] : null); }
            set { this.activeTab = value; }
        }

        protected override ControlCollection CreateControlCollection()
        {
            return new TabPanelCollection(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            TabPanel active = this.ActiveTab;
            writer.Write("<div class=\"ajax__tab_header\">");
            foreach (TabPanel tab in this.Tabs)
            {
                string show = "var c=document.getElementById('" + this.ClientID + "').childNodes;for(var i=1;i<c.length;i++){if(c[i].style){c[i].style.display='none';}}" +
                    "document.getElementById('" + tab.ClientID + "').style.display='';";
                writer.Write("<span class=\"ajax__tab_tab\"><a href=\"#\" onclick=\"" + show + (tab.OnClientClick ?? string.Empty) + ";return false;\">" +
                    System.Web.HttpUtility.HtmlEncode(tab.HeaderText ?? string.Empty) + "</a></span>");
            }
            writer.Write("</div>");
            foreach (TabPanel tab in this.Tabs)
            {
                if (tab != active)
                {
                    tab.Style["display"] = "none";
                }
                tab.RenderControl(writer);
            }
        }
    }
}
