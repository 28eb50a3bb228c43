using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The answer of a Bing search: one part for each source asked (null for the others).
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class SearchResponse
    {
        public WebSourceResponse Web;

        public ImageSourceResponse Image;

        public NewsSourceResponse News;

        public RelatedSearchSourceResponse RelatedSearch;
    }
}
