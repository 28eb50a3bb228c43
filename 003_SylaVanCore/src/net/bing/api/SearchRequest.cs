using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// A Bing search: the query, the market (culture), the sources to ask and the options of each.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class SearchRequest
    {
        public string AppId;

        public string Query;

        public string Market;

        public AdultOption Adult;

        [XmlIgnore]
        public bool AdultSpecified;

        [XmlArrayItem("SourceType", IsNullable = false)]
        public SourceType[] Sources;

        public WebRequest Web;

        public ImageRequest Image;

        public NewsRequest News;
    }
}
