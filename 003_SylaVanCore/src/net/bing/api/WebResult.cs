using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// A web hit: the page's title, description, address and the address as shown.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class WebResult
    {
        public string Title;

        public string Description;

        public string Url;

        public string DisplayUrl;
    }
}
