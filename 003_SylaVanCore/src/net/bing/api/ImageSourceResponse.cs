using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The image hits of a Bing search: how many there are and the hits asked (element ImageResponse of the service).
    /// </summary>
    [XmlType("ImageResponse", Namespace = BingService.ServiceNamespace)]
    public class ImageSourceResponse
    {
        public uint Total;

        public uint Offset;

        [XmlArrayItem("ImageResult", IsNullable = false)]
        public ImageResult[] Results;
    }
}
