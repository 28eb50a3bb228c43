using System;
using System.Configuration;
using System.Web;
using SylaVan.Explorer.Browser;

namespace SylaVan.Explorer.Support
{
    /// <summary>
    /// Asks the support for help from a browser window: it opens the support site (appSetting
    /// SylaVan.Support.Url, else the help address of the settings) in a new tab of that window.
    /// </summary>
    public class SupportManager
    {
        private WindowBrowser windowBrowser;
        private WindowManager windowManager;

        public SupportManager(WindowBrowser windowBrowser, WindowManager windowManager)
        {
            this.windowBrowser = windowBrowser;
            this.windowManager = windowManager;
        }

        /// <summary>
        /// Opens the support site.
        /// </summary>
        public void Ask()
        {
            this.Ask(null);
        }

        /// <summary>
        /// Opens the support site about the given subject (passed as its "subject" query value).
        /// </summary>
        public void Ask(string subject)
        {
            string url = ConfigurationManager.AppSettings["SylaVan.Support.Url"];
            if (string.IsNullOrEmpty(url))
            {
                url = this.windowBrowser.Explorer.Settings.LinkHelpUrl;
            }
            if (!string.IsNullOrEmpty(subject))
            {
                url += (url.IndexOf('?') < 0 ? "?" : "&") + "subject=" + HttpUtility.UrlEncode(subject);
            }
            this.windowManager.Open(new Uri(url));
        }
    }
}
