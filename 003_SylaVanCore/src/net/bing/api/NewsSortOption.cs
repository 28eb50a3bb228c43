using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The order of the news results.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public enum NewsSortOption
    {
        Relevance,
        Date
    }
}
