using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The news hits of a Bing search: how many there are and the hits asked (element NewsResponse of the service).
    /// </summary>
    [XmlType("NewsResponse", Namespace = BingService.ServiceNamespace)]
    public class NewsSourceResponse
    {
        public uint Total;

        public uint Offset;

        [XmlArrayItem("NewsResult", IsNullable = false)]
        public NewsResult[] Results;
    }
}
