using System;
using System.Windows.Forms;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// The web browser of one tab of a browser window. It knows the start page it goes to (GoDefault)
    /// and keeps the address it was sent to: Mono's WebBrowser needs an engine (gluezilla) to render,
    /// and without one it opens blank and reports no address, so the address asked for stands in.
    /// </summary>
    public class XBrowser : WebBrowser
    {
        private string defaultUrl;
        private Uri address;

        public XBrowser(string defaultUrl)
        {
            this.defaultUrl = defaultUrl;
        }

        /// <summary>
        /// Raised when the browser is sent to another address.
        /// </summary>
        public event EventHandler AddressChanged;

        /// <summary>
        /// The start page of the Explorer (its web server's root and the configured start page).
        /// </summary>
        public string DefaultUrl
        {
            get { return this.defaultUrl; }
        }

        /// <summary>
        /// The address of the page shown, or the one last asked for when the engine gives none.
        /// </summary>
        public new Uri Url
        {
            get { return base.Url ?? this.address; }
        }

        /// <summary>
        /// The title of the page shown; its address while the engine gives no title.
        /// </summary>
        public new string DocumentTitle
        {
            get
            {
                string title = base.DocumentTitle;
                if (string.IsNullOrEmpty(title) && this.Url != null)
                {
                    return this.Url.ToString();
                }
                return title;
            }
        }

        public new void Navigate(string urlString)
        {
            this.address = new Uri(urlString);
            base.Navigate(urlString);
            if (this.AddressChanged != null)
            {
                this.AddressChanged(this, EventArgs.Empty);
            }
        }

        public new void Navigate(Uri url)
        {
            this.Navigate(url.ToString());
        }

        /// <summary>
        /// Goes to the start page.
        /// </summary>
        public void GoDefault()
        {
            this.Navigate(this.defaultUrl);
        }

        public new void ShowPrintDialog()
        {
            try
            {
                base.ShowPrintDialog();
            }
            catch (NotImplementedException)
            {
                MessageBox.Show("This browser engine cannot print pages.", "Print");
            }
        }

        public new void ShowPrintPreviewDialog()
        {
            try
            {
                base.ShowPrintPreviewDialog();
            }
            catch (NotImplementedException)
            {
                MessageBox.Show("This browser engine cannot preview pages.", "Print Preview");
            }
        }
    }
}
