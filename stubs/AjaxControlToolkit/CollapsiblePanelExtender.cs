// Stands in for AjaxControlToolkit.CollapsiblePanelExtender (ASP.NET AJAX Control Toolkit): makes
// a target panel collapse and expand when its header control is clicked. This one writes a small
// client script that toggles the panel's display, the label text and the image.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CollapsiblePanelExtender : Control
    {
        public string TargetControlID { get; set; }

        public string ExpandControlID { get; set; }

        public string CollapseControlID { get; set; }

        public string ImageControlID { get; set; }

        public string TextLabelID { get; set; }

        public string ExpandedImage { get; set; }

        public string CollapsedImage { get; set; }

        public string ExpandedText { get; set; }

        public string CollapsedText { get; set; }

        public bool SuppressPostBack { get; set; }

        public bool Collapsed { get; set; }

        public bool AutoCollapse { get; set; }

        public bool AutoExpand { get; set; }

        public CollapsiblePanelExpandDirection ExpandDirection { get; set; }

        private string ClientIDOf(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return string.Empty;
            }
            Control control = this.NamingContainer != null ? this.NamingContainer.FindControl(id) : null;
            return control != null ? control.ClientID : id;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            string target = this.ClientIDOf(this.TargetControlID);
            string header = this.ClientIDOf(this.ExpandControlID);
            string image = this.ClientIDOf(this.ImageControlID);
            string label = this.ClientIDOf(this.TextLabelID);
            // This stub switches the panel's display only from the ExpandControlID header. It
            // keeps CollapseControlID, AutoCollapse, AutoExpand, SuppressPostBack and
            // ExpandDirection but ignores them, and it does not post the collapsed state back; the
            // toolkit's extender uses all of these.
            writer.Write("<script type=\"text/javascript\">(function(){" +
                "var p=document.getElementById('" + target + "'),h=document.getElementById('" + header + "');if(!p||!h)return;" +
                "var img=document.getElementById('" + image + "'),lb=document.getElementById('" + label + "');" +
                "function set(c){p.style.display=c?'none':'';if(img){img.src=c?'" + this.CollapsedImage + "':'" + this.ExpandedImage + "';}" +
                "if(lb){lb.innerHTML=c?" + Quote(this.CollapsedText) + ":" + Quote(this.ExpandedText) + ";}}" +
                "set(" + (this.Collapsed ? "true" : "false") + ");" +
                "h.onclick=function(){set(p.style.display!='none');return false;};})();</script>");
        }

        private static string Quote(string text)
        {
            return "'" + (text ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        }
    }
}
