using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// Options of the news source: Count and Offset, and the order of the hits.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class NewsRequest : SourceRequest
    {
        public NewsSortOption SortBy;

        [XmlIgnore]
        public bool SortBySpecified;
    }
}
