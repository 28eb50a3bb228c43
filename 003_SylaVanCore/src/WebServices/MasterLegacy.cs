/*
 * Exposes a SOAP web method through which older clients report their status. UpdateClientStatus
 * resolves the default application, and when an HTTP request is present it looks up a location for
 * the caller's IP. It optionally writes the whole report to the application log, then stores it
 * through SystemManager.UpdateApplicationClient. The reply is the server's current time on success
 * or an error text on failure.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using SylaVan.Core.Applications.Services.Helpers;

namespace SylaVan.Core.WebServices
{
    /// <summary>
    /// Summary description for Master
    /// </summary>
    [WebService(Namespace = "http://tempuri.org")]
    [WebServiceBinding(ConformsTo = WsiProfiles.None)]
    public class MasterLegacy : WebService
    {
        /// <summary>
        /// Filled by ASP.NET from the SOAP header named by the SoapHeaderAttribute on
        /// UpdateClientStatus.
        /// </summary>
        public SylaVan.Helpers.WebServices.SecurityHeader PasswordHeader;

        [WebMethod]
        [SoapHeaderAttribute("PasswordHeader")]
        public string UpdateClientStatus(string setupGuid, string applicationGuid, string productVersion, int domainID, string message, string data)
        {
            // The report is always stored under the configured default application, whatever
            // applicationGuid the client sends.
            Guid appGuid = Configuration.Core.DefaultAppGUID;
            Applications.Application app = Applications.Application.GetApplication(appGuid);
            try
            {
                string ip = string.Empty;
                string locationInfo = string.Empty;

                if (HttpContext.Current != null)
                {
                    ip = HttpContext.Current.Request.UserHostAddress;
                    // A failed location lookup is swallowed, leaving locationInfo empty so the
                    // report is still stored.
                    try
                    {
                        locationInfo = IPLookupHelper.IPLookupCity(-1, SylaVan.Core.Applications.SystemManager.ProductVersion, ip);
                    }
                    catch
                    {
                    }

                }

                // bool.Parse throws for a missing or non-boolean setting. The outer catch then
                // returns an error text and the report is not stored.
                if (bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.WebServices"]))
                {
                    StringBuilder str = new StringBuilder();
                    str.Append("MasterLegacy.UpdateClientStatus:[ ");
                    str.AppendFormat("IP:{0}; ", HttpContext.Current.Request.UserHostAddress);
                    str.AppendFormat("StpGuid:{0}; ", setupGuid);
                    str.AppendFormat("AppGuid:{0}; ", applicationGuid);
                    str.AppendFormat("DomainID:{0}; ", domainID);
                    str.AppendFormat("PV:{0}; ", productVersion);
                    str.AppendFormat("Msg:{0}; ", message);
                    str.AppendFormat("Data:{0}; ", data);
                    str.AppendFormat("Loc:{0}; ", locationInfo);
                    str.Append("]");
                    app.Log(str.ToString());
                }

                // domainID is shifted by 1000, so a client sending 5 is stored as 1005. The text
                // stored for it joins "UCS-:", the location, the message and the data with "||"
                // separators.
                app.SystemManager.UpdateApplicationClient(setupGuid, setupGuid, productVersion, 1000 + domainID, "UCS-:" + locationInfo + "||" + message + " || " + data);
            }
            catch (Exception exc)
            {
                // The error text returned to the client ends with the exception message and is
                // also written to the application log.
                string ret = "Error in updating legacy client status. Please contact us at support@vendor.example . " + exc.Message;
                app.Log(ret, exc);
                return ret;
            }
            // On success the client receives the server's local time as a string.
            return DateTime.Now.ToString();
        }
    }
}
