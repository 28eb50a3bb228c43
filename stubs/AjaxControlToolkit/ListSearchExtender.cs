// Stands in for AjaxControlToolkit.ListSearchExtender (ASP.NET AJAX Control Toolkit): lets the
// user type to find an item of a list box or drop-down. This one writes a prompt and a small
// client script that selects the first item starting with the typed text.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ListSearchExtender : Control
    {
        public string TargetControlID { get; set; }

        /// <summary>Text shown above the list while searching.</summary>
        public string PromptText { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control target = this.NamingContainer != null && this.TargetControlID != null ? this.NamingContainer.FindControl(this.TargetControlID) : null;
            if (target == null)
            {
                return;
            }
            writer.Write("<script type=\"text/javascript\">(function(){var l=document.getElementById('" + target.ClientID + "');if(!l)return;" +
                "l.title=" + "'" + (this.PromptText ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'") + "';var s='';" +
                "l.onkeypress=function(e){e=e||window.event;s+=String.fromCharCode(e.keyCode||e.which).toLowerCase();" +
                "for(var i=0;i<l.options.length;i++){if(l.options[i].text.toLowerCase().indexOf(s)==0){l.selectedIndex=i;break;}}" +
                "setTimeout(function(){s='';},1500);return false;};})();</script>");
        }
    }
}
