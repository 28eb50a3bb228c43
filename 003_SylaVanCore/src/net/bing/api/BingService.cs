using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// SOAP client of the Bing search service (API 2.0, document/literal): one Search call that asks
    /// the sources named in the request (web, news, images, related searches) at once. The URL is
    /// appSetting SylaVan.WebServices.Bing.URL.
    /// </summary>
    [WebServiceBinding(Name = "BingPortBinding", Namespace = BingService.ServiceNamespace)]
    public class BingService : SoapHttpClientProtocol
    {
        #region Constants

        /// <summary>
        /// XML namespace of the service's messages.
        /// </summary>
        public const string ServiceNamespace = "http://schemas.microsoft.com/LiveSearch/2008/03/Search";

        /// <summary>
        /// appSettings key of the service's URL.
        /// </summary>
        public const string UrlSetting = "SylaVan.WebServices.Bing.URL";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BingService"/> class, pointed at the URL of
        /// appSetting SylaVan.WebServices.Bing.URL when it is set.
        /// </summary>
        public BingService()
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
        /// Searches the sources that the request names.
        /// </summary>
        /// <param name="parameters">The query, the sources and the options of each source.</param>
        /// <returns>The results of each source asked.</returns>
        [SoapDocumentMethod(ServiceNamespace + "/Search", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("SearchResponse", Namespace = ServiceNamespace)]
        public SearchResponse Search([XmlElement("SearchRequest", Namespace = ServiceNamespace)] SearchRequest parameters)
        {
            object[] results = this.Invoke("Search", new object[] { parameters });
            return (SearchResponse)results[0];
        }

        #endregion
    }
}
