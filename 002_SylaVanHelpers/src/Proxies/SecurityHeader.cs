using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SylaVan.Helpers.Proxies
{
    /// <summary>
    /// Client side of the password SOAP header of the Master web service
    /// (<see cref="SylaVan.Helpers.WebServices.SecurityHeader"/> on the server).
    /// </summary>
    [XmlRoot("SecurityHeader", Namespace = Master.ServiceNamespace)]
    public class SecurityHeader : SoapHeader
    {
        /// <summary>
        /// The password.
        /// </summary>
        public string Password;
    }
}
