using System.Configuration;
using System.Web;

namespace SylaVan.Core.WebServices.Google
{
    /// <summary>
    /// Builds the address that asks Google's toolbar service for the PageRank of a page; its
    /// answer is "Rank_1:1:" and the rank. The service's URL is appSetting
    /// SylaVan.WebServices.Google.PageRank.URL.
    /// </summary>
    public class PageRank
    {
        #region Constants

        /// <summary>
        /// appSettings key of the service's URL.
        /// </summary>
        public const string UrlSetting = "SylaVan.WebServices.Google.PageRank.URL";

        #endregion

        #region Public Methods

        /// <summary>
        /// The address that asks the PageRank of the page url.
        /// </summary>
        public string GetUrl(string url)
        {
            return ConfigurationManager.AppSettings[UrlSetting] + "?client=navclient-auto&features=Rank&q=info:" + HttpUtility.UrlEncode(url);
        }

        #endregion
    }
}
