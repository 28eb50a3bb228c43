using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// How strictly adult content is filtered out.
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public enum AdultOption
    {
        Off,
        Moderate,
        Strict
    }
}
