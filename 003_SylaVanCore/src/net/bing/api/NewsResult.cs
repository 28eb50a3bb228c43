using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// A news hit: the story's title, address and a snippet of its text.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class NewsResult
    {
        public string Title;

        public string Url;

        public string Snippet;
    }
}
