using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// Options of the web source: keep several hits of one host; search the query as written.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public enum WebSearchOption
    {
        DisableHostCollapping,
        DisableQueryAlterations
    }
}
