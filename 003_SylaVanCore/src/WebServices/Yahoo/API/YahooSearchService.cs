using System.Configuration;
using System.IO;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using SylaVan.Core.WebServices.Yahoo.API.WebSearchResponse;

namespace SylaVan.Core.WebServices.Yahoo.API
{
    /// <summary>
    /// Client of Yahoo's search web services (REST: a GET whose answer is an XML ResultSet). The
    /// URL of the web search is appSetting SylaVan.WebServices.Yahoo.URL.
    /// </summary>
    public class YahooSearchService
    {
        #region Constants

        /// <summary>
        /// appSettings key of the web search's URL.
        /// </summary>
        public const string UrlSetting = "SylaVan.WebServices.Yahoo.URL";

        #endregion

        #region Public Properties

        /// <summary>
        /// The web search's URL (appSetting SylaVan.WebServices.Yahoo.URL).
        /// </summary>
        public string Url = ConfigurationManager.AppSettings[UrlSetting];

        #endregion

        #region Public Methods

        /// <summary>
        /// Searches the web: results hits of query from the hit start (from 1).
        /// </summary>
        /// <param name="appid">The caller's application id.</param>
        /// <param name="query">The query.</param>
        /// <param name="type">all (every word), any or phrase; empty for all.</param>
        /// <param name="results">How many hits.</param>
        /// <param name="start">The first hit (from 1).</param>
        /// <param name="format">The kind of pages (html, pdf, ...); empty for any.</param>
        /// <param name="adult_ok">Allow adult content.</param>
        /// <param name="similar_ok">Allow hits that are alike.</param>
        /// <param name="language">The language of the hits; empty for any.</param>
        /// <returns>The hits.</returns>
        public ResultSet WebSearch(string appid, string query, string type, int results, int start, string format, bool adult_ok, bool similar_ok, string language)
        {
            string url = this.Url + "?appid=" + HttpUtility.UrlEncode(appid) + "&query=" + HttpUtility.UrlEncode(query)
                + "&type=" + HttpUtility.UrlEncode(type) + "&results=" + results + "&start=" + start
                + "&format=" + HttpUtility.UrlEncode(format) + "&adult_ok=" + (adult_ok ? "1" : string.Empty)
                + "&similar_ok=" + (similar_ok ? "1" : string.Empty) + "&language=" + HttpUtility.UrlEncode(language);
            using (WebResponse response = WebRequest.Create(url).GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                return (ResultSet)new XmlSerializer(typeof(ResultSet)).Deserialize(stream);
            }
        }

        #endregion
    }
}
