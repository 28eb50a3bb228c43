// Stands in for System.Web.UI.SilverlightControls.Silverlight (System.Web.Silverlight.dll): a
// server control that writes the <object type="application/x-silverlight-2"> tag of a .xap
// application with its standard parameters.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.UI.SilverlightControls
{
    /// <summary>
    /// Hosts a Silverlight application (.xap) in the page.
    /// </summary>
    public class Silverlight : WebControl
    {
        public Silverlight() : base(HtmlTextWriterTag.Object)
        {
            this.Source = string.Empty;
            this.MinimumVersion = string.Empty;
            this.OnPluginError = string.Empty;
        }

        /// <summary>Url of the .xap application.</summary>
        public string Source { get; set; }

        /// <summary>Lowest plugin version the application runs on.</summary>
        public string MinimumVersion { get; set; }

        /// <summary>Whether the plugin offers to upgrade itself when older than MinimumVersion.</summary>
        public bool AutoUpgrade { get; set; }

        /// <summary>Name of the client function called on a plugin error.</summary>
        public string OnPluginError { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("type", "application/x-silverlight-2");
            if (this.Attributes["data"] == null)
            {
                writer.AddAttribute("data", "data:application/x-silverlight-2,");
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            this.WriteParam(writer, "source", this.Source);
            this.WriteParam(writer, "minRuntimeVersion", this.MinimumVersion);
            this.WriteParam(writer, "autoUpgrade", this.AutoUpgrade ? "true" : "false");
            this.WriteParam(writer, "onError", this.OnPluginError);
            base.RenderContents(writer);
        }

        private void WriteParam(HtmlTextWriter writer, string name, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            writer.Write("<param name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"/>");
        }
    }
}
