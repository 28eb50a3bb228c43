using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// A search related to the query: its text and the address that runs it.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class RelatedSearchResult
    {
        public string Title;

        public string Url;
    }
}
