// Stands in for AjaxControlToolkit.HTMLEditor.Editor (ASP.NET AJAX Control Toolkit): an HTML
// editor whose Content is posted back. This one is a plain text area.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit.HTMLEditor
{
    public class Editor : WebControl, IPostBackDataHandler
    {
        public Editor() : base(HtmlTextWriterTag.Textarea)
        {
        }

        /// <summary>The edited HTML.</summary>
        public string Content
        {
            get { return (string)this.ViewState["Content"] ?? string.Empty; }
            set { this.ViewState["Content"] = value; }
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (this.Page != null)
            {
                this.Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.UniqueID);
            // The fixed 15 rows are this stub's own; the toolkit's Editor takes its size from its
            // Height and Width.
            writer.AddAttribute(HtmlTextWriterAttribute.Rows, "15");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(this.Content));
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == this.Content)
            {
                return false;
            }
            this.Content = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
