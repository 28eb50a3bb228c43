using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// Options of the image source: Count and Offset.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class ImageRequest : SourceRequest
    {
    }
}
