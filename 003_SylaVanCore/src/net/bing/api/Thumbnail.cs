using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The thumbnail of an image hit.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class Thumbnail
    {
        public string Url;
    }
}
