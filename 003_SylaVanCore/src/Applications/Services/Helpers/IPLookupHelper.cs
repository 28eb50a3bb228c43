using System;
using System.Configuration;
using System.Net;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications.Services.Helpers
{
    /// <summary>
    /// Finds where an IP address is. Addresses of this machine or a private network are "Local";
    /// others are asked of the service in appSetting SylaVan.IPLookup.Url ({0} the address,
    /// {1} "city" or "country", answering plain text), and are "Unknown" without one.
    /// </summary>
    public static class IPLookupHelper
    {
        public const string Local = "Local";
        public const string Unknown = "Unknown";

        /// <summary>
        /// City of the address.
        /// </summary>
        public static string IPLookupCity(int applicationID, string productVersion, string ip)
        {
            return Lookup(applicationID, ip, "city");
        }

        /// <summary>
        /// Country of the address.
        /// </summary>
        public static string IPLookupCountry(int applicationID, string productVersion, string ip)
        {
            return Lookup(applicationID, ip, "country");
        }

        private static string Lookup(int applicationID, string ip, string what)
        {
            IPAddress address;
            if (string.IsNullOrEmpty(ip) || !IPAddress.TryParse(ip, out address))
            {
                return Unknown;
            }
            if (IsLocal(address))
            {
                return Local;
            }

            string url = ConfigurationManager.AppSettings["SylaVan.IPLookup.Url"];
            if (string.IsNullOrEmpty(url))
            {
                return Unknown;
            }
            string exceptionMessage = null;
            string result = WebHelper.ExecuteHttpRequestGet(string.Format(url, Uri.EscapeDataString(ip), what), ref exceptionMessage);
            if (string.IsNullOrEmpty(result))
            {
                if (!string.IsNullOrEmpty(exceptionMessage))
                {
                    LogHelper.Debug("IPLookupHelper A" + applicationID + " " + ip + ": " + exceptionMessage);
                }
                return Unknown;
            }
            return result.Trim();
        }

        private static bool IsLocal(IPAddress address)
        {
            if (IPAddress.IsLoopback(address))
            {
                return true;
            }
            byte[] bytes = address.GetAddressBytes();
            if (bytes.Length == 4)
            {
                return bytes[0] == 10
                    || (bytes[0] == 172 && bytes[1] >= 16 && bytes[1] <= 31)
                    || (bytes[0] == 192 && bytes[1] == 168);
            }
            return address.IsIPv6LinkLocal || address.IsIPv6SiteLocal;
        }
    }
}
