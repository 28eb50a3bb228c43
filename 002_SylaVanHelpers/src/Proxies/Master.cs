using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace SylaVan.Helpers.Proxies
{
    /// <summary>
    /// SOAP client of the platform's Master web service (SylaVan.Core.WebServices.Master,
    /// /UI/Web/Services/Master.asmx under the system package's web path): package updates and
    /// client status reports. The service's namespace is empty, so each action is "/" + method.
    /// </summary>
    [WebServiceBinding(Name = "MasterSoap", Namespace = Master.ServiceNamespace)]
    public class Master : SoapHttpClientProtocol
    {
        #region Constants

        /// <summary>
        /// XML namespace of the service ([WebService(Namespace = "")] on the server).
        /// </summary>
        public const string ServiceNamespace = "";

        /// <summary>
        /// appSettings key of the service's default URL.
        /// </summary>
        public const string UrlSetting = "SylaVan.WebServices.Master.URL";

        #endregion

        #region Public Fields

        /// <summary>
        /// The password header sent with the calls that require it.
        /// </summary>
        public SecurityHeader SecurityHeaderValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Master"/> class, pointed at the URL of
        /// appSetting SylaVan.WebServices.Master.URL when it is set.
        /// </summary>
        public Master()
        {
            this.SetUrl(ConfigurationManager.AppSettings[UrlSetting]);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Points the client at the service's URL; an empty URL leaves it as it is.
        /// </summary>
        public void SetUrl(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                this.Url = url;
            }
        }

        /// <summary>
        /// Asks for the updates of the packages described by xmlData.
        /// </summary>
        /// <param name="setupGuid">The setup (installation) identifier.</param>
        /// <param name="productVersion">The product version.</param>
        /// <param name="xmlData">The installed packages (status XML).</param>
        /// <returns>The updates that are newer than the installed packages.</returns>
        [SoapHeader("SecurityHeaderValue")]
        [SoapDocumentMethod("/GetUpdates", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Update[] GetUpdates(string setupGuid, string productVersion, string xmlData)
        {
            object[] results = this.Invoke("GetUpdates", new object[] { setupGuid, productVersion, xmlData });
            return (Update[])results[0];
        }

        /// <summary>
        /// Reports the status of a client installation.
        /// </summary>
        /// <returns>The service's answer.</returns>
        [SoapHeader("SecurityHeaderValue")]
        [SoapDocumentMethod("/UpdateClientStatus", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
            Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string UpdateClientStatus(string setupGuid, string applicationGuid, string productVersion, int domainID, string message, string data)
        {
            object[] results = this.Invoke("UpdateClientStatus", new object[] { setupGuid, applicationGuid, productVersion, domainID, message, data });
            return (string)results[0];
        }

        #endregion
    }
}
