// Stands in for AjaxControlToolkit.TabContainer (ASP.NET AJAX Control Toolkit): tab headers over
// one visible panel at a time, switched on the client; the tab shown is posted back and stays active.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    [ParseChildren(false), PersistChildren(true)]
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

        /// <summary>The tab the user showed last stays active after a postback.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            int index;
            if (this.Page != null && this.Page.IsPostBack && int.TryParse(this.Page.Request.Form[this.ClientID + "_ActiveTab"], out index) && index >= 0 && index < this.Tabs.Count)
            {
                this.activeTab = this.Tabs[index];
            }
            base.OnLoad(e);
        }

        protected override ControlCollection CreateControlCollection()
        {
            return new TabPanelCollection(this);
        }

        /// <summary>Only the tabs of the markup are kept, not the text between them.</summary>
        protected override void AddParsedSubObject(object obj)
        {
            if (obj is TabPanel)
            {
                base.AddParsedSubObject(obj);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            TabPanel active = this.ActiveTab;
            writer.Write("<div class=\"ajax__tab_header\"><input type=\"hidden\" id=\"" + this.ClientID + "_ActiveTab\" name=\"" + this.ClientID + "_ActiveTab\" value=\"" + this.Tabs.IndexOf(active) + "\"/>");
            foreach (TabPanel tab in this.Tabs)
            {
                if (!tab.Visible)
                {
                    continue;
                }
                string show = "var c=document.getElementById('" + this.ClientID + "').childNodes;for(var i=0;i<c.length;i++){if(c[i].style&&c[i].className!='ajax__tab_header'){c[i].style.display='none';}}" +
                    "document.getElementById('" + tab.ClientID + "').style.display='';" +
                    "document.getElementById('" + this.ClientID + "_ActiveTab').value='" + this.Tabs.IndexOf(tab) + "';";
                writer.Write("<span class=\"ajax__tab_tab\"><a href=\"#\" onclick=\"" + show + (tab.OnClientClick ?? string.Empty) + ";return false;\">" +
                    System.Web.HttpUtility.HtmlEncode(tab.HeaderText ?? string.Empty) + "</a></span>");
            }
            writer.Write("</div>");
            foreach (TabPanel tab in this.Tabs)
            {
                if (tab != active)
                {
                    // This stub switches tabs only through inline scripts that toggle display. The
                    // toolkit's TabContainer uses its client behavior and can raise
                    // ActiveTabChanged on the server, which this stub never does.
                    tab.Style["display"] = "none";
                }
                tab.RenderControl(writer);
            }
        }
    }
}
