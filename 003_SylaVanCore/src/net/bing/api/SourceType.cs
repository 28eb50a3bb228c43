using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The sources a Bing search can ask.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public enum SourceType
    {
        Web,
        Image,
        News,
        RelatedSearch
    }
}
