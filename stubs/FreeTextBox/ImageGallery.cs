// Stands in for FreeTextBoxControls.ImageGallery (FreeTextBox): the pop-up page control that lists
// the images of a folder for the editor's "insert image from gallery". This one lists the image
// files of CurrentImagesFolder (a web path under RootImagesFolder) as thumbnails; clicking one
// hands its url to the opener window's FTB_InsertImage function (when there is one) and closes.
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public class ImageGallery : WebControl
    {
        private static readonly string[] ImageExtensions = new string[] { ".gif", ".jpg", ".jpeg", ".png", ".bmp" };

        public ImageGallery() : base(HtmlTextWriterTag.Div)
        {
        }

        public string SupportFolder { get; set; }

        public string RootImagesFolder { get; set; }

        public string CurrentImagesFolder { get; set; }

        public ResourceLocation JavaScriptLocation { get; set; }

        public ResourceLocation UtilityImagesLocation { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            string folder = this.CurrentImagesFolder ?? this.RootImagesFolder;
            if (string.IsNullOrEmpty(folder) || this.Page == null)
            {
                return;
            }
            string physical = this.Page.MapPath(folder);
            if (!Directory.Exists(physical))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(physical))
            {
                if (Array.IndexOf(ImageExtensions, Path.GetExtension(file).ToLowerInvariant()) < 0)
                {
                    continue;
                }
                string url = folder.TrimEnd('/') + "/" + Path.GetFileName(file);
                string script = "if(window.opener&&window.opener.FTB_InsertImage){window.opener.FTB_InsertImage('" +
                    HttpUtility.JavaScriptStringEncode(url) + "');}window.close();return false;";
                writer.Write("<a href=\"#\" onclick=\"" + HttpUtility.HtmlAttributeEncode(script) + "\"><img src=\"" +
                    HttpUtility.HtmlAttributeEncode(url) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(Path.GetFileName(file)) +
                    "\" style=\"width:100px;height:100px;margin:4px\"/></a>");
            }
        }
    }
}
