using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// Options of the web source: Count and Offset, and how the query is searched.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class WebRequest : SourceRequest
    {
        [XmlArrayItem("WebSearchOption", IsNullable = false)]
        public WebSearchOption[] Options;
    }
}
