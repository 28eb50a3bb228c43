using System;
using System.Reflection;
using System.Web;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// The texts the web and peer servers write of their own: the version in the Server header and the
    /// body of an error answer.
    /// </summary>
    internal static class Messages
    {
        /// <summary>
        /// The version of SylaVan.Core, as the Server header gives it ("SylaVanWS/1.0.0.0").
        /// </summary>
        internal static string VersionString
        {
            get { return typeof(Messages).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// A short HTML page naming the status and the application (its virtual path).
        /// </summary>
        internal static string FormatErrorMessageBody(int statusCode, string appName)
        {
            string description = HttpWorkerRequest.GetStatusDescription(statusCode);
            return "<html><head><title>" + description + "</title></head><body>" +
                "<h1>Server Error in '" + HttpUtility.HtmlEncode(appName) + "' Application.</h1>" +
                "<h2>HTTP Error " + statusCode + " - " + description + ".</h2>" +
                "<hr>SylaVanWS/" + VersionString + "</body></html>";
        }
    }
}
