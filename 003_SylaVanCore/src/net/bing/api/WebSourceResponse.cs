using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The web hits of a Bing search: how many there are and the hits asked (element WebResponse of the service).
    /// </summary>
    [XmlType("WebResponse", Namespace = BingService.ServiceNamespace)]
    public class WebSourceResponse
    {
        public uint Total;

        public uint Offset;

        [XmlArrayItem("WebResult", IsNullable = false)]
        public WebResult[] Results;
    }
}
