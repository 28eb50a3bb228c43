using System.Xml.Serialization;

namespace SylaVan.Helpers.Proxies
{
    /// <summary>
    /// One package update offered by the Master web service (GetUpdates).
    /// </summary>
    [XmlType("Update", Namespace = Master.ServiceNamespace)]
    public class Update
    {
        public string PackageName;
        public Version ActiveVersion;
        public string FileName;
        public string TargetUrl;
        public bool Replace;
        public bool Enable;
        public bool Activate;
        public int Order;
        public string Description;

        /// <summary>
        /// The Migration element (XML) of the update.
        /// </summary>
        public string Migration;

        /// <summary>
        /// The Dependencies element (XML) of the update.
        /// </summary>
        public string Dependencies;

        /// <summary>
        /// The Data element (XML) of the update.
        /// </summary>
        public string Data;
    }
}
