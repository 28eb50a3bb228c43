using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The searches related to the query of a Bing search (element RelatedSearchResponse of the service).
    /// </summary>
    [XmlType("RelatedSearchResponse", Namespace = BingService.ServiceNamespace)]
    public class RelatedSearchSourceResponse
    {
        public uint Total;

        public uint Offset;

        [XmlArrayItem("RelatedSearchResult", IsNullable = false)]
        public RelatedSearchResult[] Results;
    }
}
