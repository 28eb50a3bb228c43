using System.Web.Services.Protocols;

namespace SylaVan.Helpers.WebServices
{
    /// <summary>
    /// SOAP header that carries the password of a call to the platform's web services
    /// (server side; the client side is <see cref="SylaVan.Helpers.Proxies.SecurityHeader"/>).
    /// </summary>
    public class SecurityHeader : SoapHeader
    {
        /// <summary>
        /// The password.
        /// </summary>
        public string Password;
    }
}
