namespace SylaVan.Core.Web.Views
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// A button of a view's header (configure, configuration, open case, help, ...): a link with
    /// the localized text (TranslationKey, EnglishName as the fallback) or an image, that goes to
    /// Url, opens Url in a pop-up window, runs OnClickScript, or (IsDoc) opens the view's
    /// documentation.
    /// </summary>
    public class HeaderButton : WebControl
    {
        #region Private Members
        private ViewControl viewControl = null;
        #endregion

        #region Constructors
        public HeaderButton(ViewControl viewControl) : base(HtmlTextWriterTag.A)
        {
            this.viewControl = viewControl;
            this.EnglishName = string.Empty;
            this.TranslationKey = string.Empty;
            this.Url = string.Empty;
            this.ImageUrl = string.Empty;
            this.OnClickScript = string.Empty;
            this.CssClass = "CSS_WAV_HB";
        }
        #endregion

        #region Public Properties
        public ViewControl ViewControl
        {
            get { return this.viewControl; }
        }

        /// <summary>Text used when TranslationKey has no translation.</summary>
        public string EnglishName { get; set; }

        /// <summary>Localization key of the button's text.</summary>
        public string TranslationKey { get; set; }

        public string Url { get; set; }

        /// <summary>Whether Url opens in a pop-up window.</summary>
        public bool PopUp { get; set; }

        /// <summary>Image shown instead of the text (the text becomes its tool tip).</summary>
        public string ImageUrl { get; set; }

        /// <summary>Client script run on click (instead of following Url).</summary>
        public string OnClickScript { get; set; }

        /// <summary>Whether the button opens the view's documentation (DocID, DocPath).</summary>
        public bool IsDoc { get; set; }

        /// <summary>The localized text of the button.</summary>
        public string Text
        {
            get
            {
                if (this.TranslationKey != string.Empty && this.viewControl != null && this.viewControl.WorkArea != null)
                {
                    return this.viewControl.WorkArea.Localize(this.TranslationKey, this.EnglishName);
                }
                return this.EnglishName;
            }
        }
        #endregion

        #region Rendering
        private string GetClientScript()
        {
            if (this.OnClickScript != string.Empty)
            {
                return this.OnClickScript + ";return false;";
            }
            string url = this.Url;
            bool popUp = this.PopUp;
            if (this.IsDoc && this.viewControl != null && this.viewControl.View != null)
            {
                url = this.viewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Documentation) +
                    "?" + SylaVan.Helpers.XView.QS_DocID + "=" + HttpUtility.UrlEncode(this.viewControl.View.DocID) +
                    "&" + SylaVan.Helpers.XView.QS_DocPath + "=" + HttpUtility.UrlEncode(this.viewControl.View.DocPath);
                popUp = true;
            }
            if (popUp && url != string.Empty)
            {
                return "window.open('" + HttpUtility.JavaScriptStringEncode(url) + "','_blank','resizable=yes,scrollbars=yes');return false;";
            }
            return string.Empty;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Href, this.Url != string.Empty && !this.PopUp && !this.IsDoc ? this.Url : "#");
            string script = this.GetClientScript();
            if (script != string.Empty)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Title, this.Text);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (this.ImageUrl != string.Empty)
            {
                writer.Write("<img src=\"" + HttpUtility.HtmlAttributeEncode(this.ImageUrl) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(this.Text) + "\" border=\"0\"/>");
            }
            else
            {
                writer.Write(HttpUtility.HtmlEncode(this.Text));
            }
        }
        #endregion
    }
}
