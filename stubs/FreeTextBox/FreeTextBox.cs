// Stands in for FreeTextBoxControls.FreeTextBox (FreeTextBox): the rich-text editor. This one is
// a plain multi-line text area that posts its HTML text back; the toolbar settings are kept but
// not drawn.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public class FreeTextBox : WebControl, IPostBackDataHandler
    {
        public FreeTextBox() : base(HtmlTextWriterTag.Textarea)
        {
        }

        public string Text
        {
            get { return (string)this.ViewState["Text"] ?? string.Empty; }
            set { this.ViewState["Text"] = value; }
        }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// This stub stores the posted text as it is, whatever RemoveServerNameFromUrls and
        /// FormatHtmlTagsToXhtml say; FreeTextBox itself rewrites the HTML by these settings.
        /// </summary>
        public bool RemoveServerNameFromUrls { get; set; }

        public bool FormatHtmlTagsToXhtml { get; set; }

        public string ImageGalleryPath { get; set; }

        public string ImageGalleryUrl { get; set; }

        public string SupportFolder { get; set; }

        public string Language { get; set; }

        public string ToolbarLayout { get; set; }

        public bool AutoGenerateToolbarsFromString { get; set; }

        public BreakMode BreakMode { get; set; }

        /// <summary>
        /// Focus is ignored here; FreeTextBox puts the focus in the editor when it is true.
        /// </summary>
        public new bool Focus { get; set; }

        public ResourceLocation ToolbarImagesLocation { get; set; }

        public ResourceLocation ButtonImagesLocation { get; set; }

        public ResourceLocation JavaScriptLocation { get; set; }

        public ToolbarStyleConfiguration ToolbarStyleConfiguration { get; set; }

        public string[] StylesMenuNames { get; set; }

        public string[] StylesMenuList { get; set; }

        public string[] InsertHtmlMenuNames { get; set; }

        public string[] InsertHtmlMenuList { get; set; }

        public string HtmlModeCssClass { get; set; }

        public bool AutoParseStyles { get; set; }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (this.Page != null && !this.ReadOnly)
            {
                this.Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Rows, "12");
            if (this.ReadOnly)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            }
            if (!string.IsNullOrEmpty(this.HtmlModeCssClass) && string.IsNullOrEmpty(this.CssClass))
            {
                // This stub uses HtmlModeCssClass as the text area's class when no CssClass is
                // set; FreeTextBox applies it only to its HTML-mode view.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, this.HtmlModeCssClass);
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(this.Text));
        }

        /// <summary>
        /// The editor's "insert image from gallery" button: a link that opens ImageGalleryUrl ({0} is
        /// ImageGalleryPath) in a window, whose FTB_InsertImage (ImageGallery) adds the image chosen to this text.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(this.ImageGalleryUrl) && !this.ReadOnly)
            {
                string script = "window.FTB_InsertImage=function(u){var t=document.getElementById('" + this.ClientID +
                    "');t.value+='<img src=\"'+u+'\" />';};window.open('" +
                    HttpUtility.JavaScriptStringEncode(string.Format(this.ImageGalleryUrl, this.ImageGalleryPath)) +
                    "','FTBImageGallery','width=560,height=400,resizable=yes,scrollbars=yes');return false;";
                writer.Write("<br/><a href=\"#\" class=\"FTB_ImageGallery\" onclick=\"" + HttpUtility.HtmlAttributeEncode(script) + "\">Images</a>");
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == this.Text)
            {
                return false;
            }
            this.Text = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
