using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Runs HTTP requests and reads their responses as text. Failures are returned as a message
    /// (never thrown) and, when a system connection is given, also written to the system log
    /// (tSys_Logs) for the application.
    /// </summary>
    public sealed class WebHelper
    {
        #region Constants

        /// <summary>
        /// Timeout of one request in milliseconds.
        /// </summary>
        public const int RequestTimeout = 30000;

        #endregion

        #region Constructors

        private WebHelper()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs a GET request and returns the response body, or an empty string on failure.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="exceptionMessage">Receives the error message on failure.</param>
        public static string ExecuteHttpRequestGet(string url, ref string exceptionMessage)
        {
            return ExecuteHttpRequestGet(null, -1, url, null, ref exceptionMessage);
        }

        /// <summary>
        /// Runs a GET request and returns the response body, or an empty string on failure.
        /// </summary>
        /// <param name="connection">The system connection for logging failures; may be null.</param>
        /// <param name="applicationID">The application the request belongs to.</param>
        /// <param name="url">The URL.</param>
        /// <param name="cookies">The Cookie header to send; may be null.</param>
        /// <param name="exceptionMessage">Receives the error message on failure.</param>
        public static string ExecuteHttpRequestGet(SqlConnection connection, int applicationID, string url, string cookies, ref string exceptionMessage)
        {
            try
            {
                HttpWebRequest request = CreateRequest(url, cookies);
                request.Method = "GET";

                string redirectUrl = null;
                return GetHttpResponseDataAndClose(connection, applicationID, request.GetResponse(), null, ref redirectUrl);
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;
                LogFailure(connection, applicationID, "HTTP GET " + url, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs a POST request with form data and returns the response body, or an empty string on
        /// failure.
        /// </summary>
        /// <param name="connection">The system connection for logging failures; may be null.</param>
        /// <param name="applicationID">The application the request belongs to.</param>
        /// <param name="url">The URL.</param>
        /// <param name="data">The form data (name=value&amp;...), already URL encoded.</param>
        /// <param name="cookies">The Cookie header to send; may be null.</param>
        /// <param name="exceptionMessage">Receives the error message on failure, else an empty string.</param>
        public static string ExecuteHttpRequestPost(SqlConnection connection, int applicationID, string url, string data, string cookies, out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            try
            {
                HttpWebRequest request = CreateRequest(url, cookies);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                byte[] body = Encoding.UTF8.GetBytes(data ?? string.Empty);
                request.ContentLength = body.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(body, 0, body.Length);
                }

                string redirectUrl = null;
                return GetHttpResponseDataAndClose(connection, applicationID, request.GetResponse(), null, ref redirectUrl);
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.Message;
                LogFailure(connection, applicationID, "HTTP POST " + url, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the body of a response as text and returns the cookies it sets. The response is
        /// left open.
        /// </summary>
        /// <param name="connection">The system connection for logging failures; may be null.</param>
        /// <param name="applicationID">The application the request belongs to.</param>
        /// <param name="response">The response.</param>
        /// <param name="encodingName">The encoding of the body; null for the response's charset (UTF-8 when it has none).</param>
        /// <param name="cookies">Receives the response's Set-Cookie header, when it has one.</param>
        /// <returns>The body, or an empty string on failure.</returns>
        public static string GetHttpResponseData(SqlConnection connection, int applicationID, HttpWebResponse response, string encodingName, ref string cookies)
        {
            try
            {
                string setCookie = response.Headers[HttpResponseHeader.SetCookie];
                if (!string.IsNullOrEmpty(setCookie))
                {
                    cookies = setCookie;
                }

                return ReadBody(response, encodingName, response.CharacterSet);
            }
            catch (Exception ex)
            {
                LogFailure(connection, applicationID, "HTTP response " + response.ResponseUri, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the body of a response as text, returns the URL it finally came from (after
        /// redirects) and closes the response.
        /// </summary>
        /// <param name="connection">The system connection for logging failures; may be null.</param>
        /// <param name="applicationID">The application the request belongs to.</param>
        /// <param name="response">The response.</param>
        /// <param name="encodingName">The encoding of the body; null for the response's charset (UTF-8 when it has none).</param>
        /// <param name="redirectUrl">Receives the URL of the response.</param>
        /// <returns>The body, or an empty string on failure.</returns>
        public static string GetHttpResponseDataAndClose(SqlConnection connection, int applicationID, WebResponse response, string encodingName, ref string redirectUrl)
        {
            try
            {
                redirectUrl = response.ResponseUri == null ? redirectUrl : response.ResponseUri.ToString();

                HttpWebResponse httpResponse = response as HttpWebResponse;
                return ReadBody(response, encodingName, httpResponse == null ? null : httpResponse.CharacterSet);
            }
            catch (Exception ex)
            {
                LogFailure(connection, applicationID, "HTTP response " + response.ResponseUri, ex);
                return string.Empty;
            }
            finally
            {
                response.Close();
            }
        }

        #endregion

        #region Private Methods

        private static HttpWebRequest CreateRequest(string url, string cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = RequestTimeout;
            request.AllowAutoRedirect = true;
            request.UserAgent = "SylaVan";
            if (!string.IsNullOrEmpty(cookies))
            {
                request.Headers[HttpRequestHeader.Cookie] = cookies;
            }

            return request;
        }

        private static string ReadBody(WebResponse response, string encodingName, string characterSet)
        {
            Encoding encoding = Encoding.UTF8;
            string name = string.IsNullOrEmpty(encodingName) ? characterSet : encodingName;
            if (!string.IsNullOrEmpty(name))
            {
                try
                {
                    encoding = Encoding.GetEncoding(name.Trim('"'));
                }
                catch (ArgumentException)
                {
                    encoding = Encoding.UTF8;
                }
            }

            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }

        private static void LogFailure(SqlConnection connection, int applicationID, string message, Exception exception)
        {
            if (connection != null)
            {
                new MessageManager(connection, applicationID, string.Empty).AddException(exception, message, true);
            }
            else
            {
                LogHelper.Debug(exception, message);
            }
        }

        #endregion
    }
}
