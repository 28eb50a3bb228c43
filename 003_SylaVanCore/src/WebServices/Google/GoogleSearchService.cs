using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SylaVan.Core.WebServices.Google
{
    /// <summary>
    /// SOAP client of the Google search service (rpc/encoded, namespace urn:GoogleSearch). The URL is
    /// appSetting SylaVan.WebServices.Google.URL.
    /// </summary>
    [WebServiceBinding(Name = "GoogleSearchBinding", Namespace = GoogleSearchService.ServiceNamespace)]
    public class GoogleSearchService : SoapHttpClientProtocol
    {
        #region Constants

        /// <summary>
        /// XML namespace of the service's messages.
        /// </summary>
        public const string ServiceNamespace = "urn:GoogleSearch";

        /// <summary>
        /// appSettings key of the service's URL.
        /// </summary>
        public const string UrlSetting = "SylaVan.WebServices.Google.URL";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GoogleSearchService"/> class, pointed at
        /// the URL of appSetting SylaVan.WebServices.Google.URL when it is set.
        /// </summary>
        public GoogleSearchService()
        {
            string url = ConfigurationManager.AppSettings[UrlSetting];
            if (!string.IsNullOrEmpty(url))
            {
                this.Url = url;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Searches the web: maxResults hits of query q from the hit start (from 0).
        /// </summary>
        /// <param name="key">The caller's licence key of the service.</param>
        /// <param name="q">The query.</param>
        /// <param name="start">The first hit (from 0).</param>
        /// <param name="maxResults">How many hits (at most 10).</param>
        /// <param name="filter">Leave out hits that are alike.</param>
        /// <param name="restrict">A country or topic the search is restricted to.</param>
        /// <param name="safeSearch">Leave out adult content.</param>
        /// <param name="lr">The languages of the hits.</param>
        /// <param name="ie">Input encoding (ignored).</param>
        /// <param name="oe">Output encoding (ignored).</param>
        /// <returns>The hits.</returns>
        [SoapRpcMethod("urn:GoogleSearchAction", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        [return: SoapElement("return")]
        public GoogleSearchResult doGoogleSearch(string key, string q, int start, int maxResults, bool filter, string restrict, bool safeSearch, string lr, string ie, string oe)
        {
            object[] results = this.Invoke("doGoogleSearch", new object[] { key, q, start, maxResults, filter, restrict, safeSearch, lr, ie, oe });
            return (GoogleSearchResult)results[0];
        }

        #endregion
    }
}
