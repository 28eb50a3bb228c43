using System.Xml.Serialization;

namespace SylaVan.Core.net.bing.api
{
    /// <summary>
    /// The options that every source of a Bing search takes: how many hits (Count) from which one (Offset, from 0).
    /// </summary>
    [XmlType(Namespace = BingService.ServiceNamespace)]
    public class SourceRequest
    {
        public uint Count;

        [XmlIgnore]
        public bool CountSpecified;

        public uint Offset;

        [XmlIgnore]
        public bool OffsetSpecified;
    }
}
