/*
 * Builds HTTP/1.1 responses for a PeerServer request into an in-memory buffer, ResponseData,
 * rather than writing them to a socket. Each write method renders the status line and headers with
 * MakeResponseHeaders and appends them, followed by any body, to that buffer for the caller to
 * read later. Static files are served only for extensions that MakeContentTypeHeader knows; a
 * missing file becomes a 404 and an unknown type a 403. Error bodies come from
 * Messages.FormatErrorMessageBody using the server's virtual path. The class derives from
 * MarshalByRefObject and its lease never expires.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Globalization;
using System.Text;
using System.Web;

using System.Runtime.CompilerServices;

namespace SylaVan.Core.Servers
{
    public class PeerConnection : MarshalByRefObject
    {
        private PeerServer server;

        private RequestPacket requestPacket;

        public MemoryStream ResponseData { get { return this.responseData; } }

        public RequestPacket RequestPacket { get { return this.requestPacket; } }

        /// <summary>
        /// Filled on first use by LocalServerIP and shared by every instance.
        /// </summary>
        private static string _localServerIP;

        /// <summary>
        /// Every write method appends to this stream, so several writes accumulate in the order
        /// they are called.
        /// </summary>
        public MemoryStream responseData = new MemoryStream();

        internal PeerConnection(PeerServer server, RequestPacket requestPacket)
        {
            this.server = server;
            this.requestPacket = requestPacket;
        }

        // Prevent this object from expiring after the default 5 minutes
        public override object InitializeLifetimeService() { return null; }

        internal bool Connected
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Loopback counts as local; any other address is compared with the machine's first DNS
        /// address.
        /// </summary>
        internal bool IsLocal
        {
            get
            {
                string remoteIP = this.RemoteIP;

                if (remoteIP.Equals("127.0.0.1"))
                {
                    return true;
                }

                return LocalServerIP.Equals(remoteIP);
            }
        }

        /// <summary>
        /// Resolved once, from the first address that DNS returns for this machine's name. Which
        /// address that is depends on the order the resolver returns them, and it may be IPv6.
        /// </summary>
        private static string LocalServerIP
        {
            get
            {
                if (_localServerIP == null)
                {
                    IPHostEntry hostInfo = Dns.GetHostEntry(Environment.MachineName);
                    IPAddress ipAddress = hostInfo.AddressList[0];
                    _localServerIP = ipAddress.ToString();
                }
                return _localServerIP;
            }
        }

        internal string LocalIP
        {
            get
            {
                return "127.0.0.1";
            }
        }

        internal string RemoteIP
        {
            get
            {
                return "127.0.0.1";
            }
        }

        internal void Close()
        {
        }

        /// <summary>
        /// Each header line ends in CRLF and the block ends with an empty line, so moreHeaders must
        /// already end in CRLF. A negative contentLength leaves out Content-Length, and keepAlive
        /// false adds Connection: Close. Example: (404, null, 120, false) yields the 404 status
        /// line with its standard reason, then Server, Date, Content-Length: 120, Connection: Close
        /// and a blank line.
        /// </summary>
        private static string MakeResponseHeaders(int statusCode, string moreHeaders, int contentLength, bool keepAlive)
        {
            // status line
            StringBuilder s = new StringBuilder();
            s.Append("HTTP/1.1 " + statusCode + " " + HttpWorkerRequest.GetStatusDescription(statusCode) + "\r\n");

            // server and date headers
            s.Append("Server: SylaVanWS/" + Messages.VersionString + "\r\n");
            // The "R" format is RFC 1123, the form HTTP Date headers use; converting to UTC first
            // makes the GMT label in that format correct.
            s.Append("Date: " + DateTime.Now.ToUniversalTime().ToString("R", DateTimeFormatInfo.InvariantInfo) + "\r\n");

            // content length
            if (contentLength >= 0)
                s.Append("Content-Length: " + contentLength + "\r\n");

            // other headers
            if (moreHeaders != null)
                s.Append(moreHeaders);

            // connection header
            if (!keepAlive)
                s.Append("Connection: Close\r\n");

            // extra endline
            s.Append("\r\n");

            return s.ToString();
        }

        /// <summary>
        /// Lowercases the extension so that .JPG matches .jpg, then returns a ready Content-Type
        /// line ending in CRLF. Any other extension yields null, which the file writer turns into a
        /// 403. Example: Index.HTML gives "Content-Type: text/html" plus CRLF.
        /// </summary>
        private static string MakeContentTypeHeader(string fileName)
        {
            Debug.Assert(File.Exists(fileName));

            string extension;
            string contentType = null;

            FileInfo fileInfo = new FileInfo(fileName);

            extension = fileInfo.Extension.ToLowerInvariant();

            switch (extension)
            {
                case ".bmp": contentType = "image/bmp"; break;
                case ".css": contentType = "text/css"; break;
                case ".gif": contentType = "image/gif"; break;
                case ".ico": contentType = "image/x-icon"; break;
                case ".htm":
                case ".html": contentType = "text/html"; break;
                case ".jpe":
                case ".jpeg":
                case ".jpg": contentType = "image/jpeg"; break;
                case ".js": contentType = "application/x-javascript"; break;
            }

            if (contentType == null)
            {
                return null;
            }

            return "Content-Type: " + contentType + "\r\n";
        }

        /// <summary>
        /// A non-empty message is appended after the formatted body inside a red span; null or
        /// empty adds nothing.
        /// </summary>
        private string GetErrorResponseBody(int statusCode, string message)
        {

                string body;

                body = Messages.FormatErrorMessageBody(statusCode, this.server.VirtualPath);

                if (message != null && message.Length > 0)
                {
                    body = body + "<BR><BR><SPAN color=red>" + message + "</SPAN>";
                }

                return body;

        }


        /// <summary>
        /// Writes status 100 with no body and keep-alive, so no Connection: Close header is added.
        /// Content-Length: 0 is still written, because a null body counts as 0 bytes.
        /// </summary>
        internal void Write100Continue()
        {
            this.WriteEntireResponseFromString(100, null, null, true);
        }

        /// <summary>
        /// Appends raw body bytes only; no headers are written here.
        /// </summary>
        internal void WriteBody(byte[] data, int offset, int length)
        {
            ResponseData.Write(data, offset, length);
        }

        /// <summary>
        /// WriteEntireResponseFromString.
        /// </summary>
        /// <param name="statusCode">int</param>
        /// <param name="extraHeaders">string</param>
        /// <param name="body">string</param>
        /// <param name="keepAlive">TRUE/FALSE</param>
        internal void WriteEntireResponseFromString(int statusCode, string extraHeaders, string body, bool keepAlive)
        {
            // Content-Length counts UTF-8 bytes, not characters: the body "é" has 1 character but
            // gives 2.
            int contentLength = (body != null) ? Encoding.UTF8.GetByteCount(body) : 0;

            String headers = MakeResponseHeaders(statusCode, extraHeaders, contentLength, keepAlive);
            // A null body concatenates as nothing, leaving only the headers.
            string response = headers + body;
            ResponseData.Write(
                Encoding.UTF8.GetBytes(response), 0, Encoding.UTF8.GetByteCount(response));
        }

        /// <summary>
        /// Reads the whole file into memory and writes the headers, then the content, to the
        /// buffer.
        /// </summary>
        internal void WriteEntireResponseFromFile(String fileName, bool keepAlive)
        {
            if (!File.Exists(fileName))
            {
                WriteErrorAndClose(404);
                return;
            }

            string moreHeaders = MakeContentTypeHeader(fileName);

            if (moreHeaders == null)
            {
                WriteErrorAndClose(403);
                return;
            }

            bool ok = false;
            FileStream f = null;

            try
            {
                int fileSize;
                int bytesRead;
                byte[] fileBytes;

                f = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                fileSize = (int)f.Length;
                fileBytes = new Byte[fileSize];
                // This is a single Read call. Content-Length and the written content both use
                // bytesRead, so they stay consistent even if fewer than fileSize bytes come back.
                bytesRead = f.Read(fileBytes, 0, fileSize);

                // make response headers

                string headers = MakeResponseHeaders(200, moreHeaders, bytesRead, keepAlive);

                // send headers
                ResponseData.Write(Encoding.UTF8.GetBytes(headers), 0, Encoding.UTF8.GetByteCount(headers));

                // send file content
                ResponseData.Write(fileBytes, 0, bytesRead);
                ok = true;
            }
            catch (SocketException)
            {
                // client disconnected
            }
            finally
            {
                // Close runs when keep-alive is off or the write did not finish; the file handle
                // is released in either case.
                if (!keepAlive || !ok)
                    Close();

                if (f != null)
                    f.Close();
            }
        }


        /// <summary>
        /// Writes the formatted error body with keepAlive false, which adds Connection: Close to
        /// the headers.
        /// </summary>
        internal void WriteErrorAndClose(int statusCode, string message)
        {
            WriteEntireResponseFromString(statusCode, null, this.GetErrorResponseBody(statusCode, message), false);
        }

        internal void WriteErrorAndClose(int statusCode)
        {
            WriteErrorAndClose(statusCode, null);
        }

        /// <summary>
        /// Uses the same error body without an extra message, but keeps the connection alive and
        /// includes the caller's headers, which must end in CRLF.
        /// </summary>
        internal void WriteErrorWithExtraHeadersAndKeepAlive(int statusCode, string extraHeaders)
        {
            WriteEntireResponseFromString(statusCode, extraHeaders, this.GetErrorResponseBody(statusCode, null), true);
        }

        /// <summary>
        /// Passing -1 as the length omits Content-Length and writes no body; keepAlive false adds
        /// Connection: Close. Body bytes can then be appended with WriteBody.
        /// </summary>
        internal void WriteHeaders(int statusCode, string extraHeaders)
        {

            string headers = MakeResponseHeaders(statusCode, extraHeaders, -1, false);

            ResponseData.Write(Encoding.UTF8.GetBytes(headers), 0, Encoding.UTF8.GetByteCount(headers));
        }

    }

}
