using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// An image hit: its title, the image's address and its thumbnail.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class ImageResult
    {
        public string Title;

        public string MediaUrl;

        public Thumbnail Thumbnail;
    }
}
