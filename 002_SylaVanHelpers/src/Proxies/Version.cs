using System.Xml.Serialization;

namespace SylaVan.Helpers.Proxies
{
    /// <summary>
    /// Version of a package as the Master web service sends it with an <see cref="Update"/>.
    /// </summary>
    [XmlType("Version", Namespace = Master.ServiceNamespace)]
    public class Version
    {
        public int MajorVersion;
        public int MinorVersion;
        public int BuildNumber;
        public bool IsActive;
        public string Description;
    }
}
