using System.Xml.Serialization;

namespace SylaVan.Core.WebServices.Google
{
    /// <summary>
    /// A hit of doGoogleSearch: the page's address, title and a snippet of its text.
    /// </summary>
    [SoapType(Namespace = GoogleSearchService.ServiceNamespace)]
    public class ResultElement
    {
        public string URL;

        public string title;

        public string snippet;
    }
}
