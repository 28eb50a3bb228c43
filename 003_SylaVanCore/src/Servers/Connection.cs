/*
 * Wraps one accepted socket of the web or peer server and does all byte-level I/O for a request.
 * Reading goes through WaitForRequestBytes and ReadRequestBytes. Writing either sends a whole
 * answer built from a string (WriteEntireResponseFromString, WriteErrorAndClose, Write100Continue)
 * or sends WriteHeaders followed by any number of WriteBody calls. MakeResponseHeaders builds
 * every header block. Close shuts the socket and nulls the field, after which Connected is false
 * and writes do nothing. Read and send failures are swallowed, so a vanished client shows up as a
 * null read or a silent write rather than an exception.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// One accepted client socket of the web server. It lives in the server's AppDomain and the Host
    /// in the ASP.NET AppDomain calls it through remoting (hence MarshalByRefObject) to read the
    /// request and write the answer.
    /// </summary>
    public sealed class Connection : MarshalByRefObject
    {
        /// <summary>
        /// Each constructor sets only one of server and peerServer; GetErrorResponseBody takes the
        /// virtual path from whichever of the two is non-null.
        /// </summary>
        private WebServer server;
        private PeerServer peerServer;
        /// <summary>
        /// Close sets this to null. LocalIP, RemoteIP and IsLocal dereference it directly, so they
        /// must be read while the connection is still open.
        /// </summary>
        private Socket socket;

        internal Connection(WebServer server, Socket socket)
        {
            this.server = server;
            this.socket = socket;
        }

        internal Connection(PeerServer server, Socket socket)
        {
            this.peerServer = server;
            this.socket = socket;
        }

        // Prevent this object from expiring after the default 5 minutes
        public override object InitializeLifetimeService()
        {
            // A null lease never expires, so the Host in the other AppDomain can keep calling this
            // proxy for as long as the request runs.
            return null;
        }

        internal bool Connected
        {
            get { return this.socket != null && this.socket.Connected; }
        }

        internal bool IsLocal
        {
            get
            {
                string remoteIP = this.RemoteIP;
                // The request counts as local when the remote end is the IPv4 or IPv6 loopback, or
                // has the same address as the local end. That happens when a client on the same
                // machine connects through the machine's own network address.
                return remoteIP.Equals("127.0.0.1") || remoteIP.Equals("::1") || remoteIP.Equals(this.LocalIP);
            }
        }

        internal string LocalIP
        {
            get
            {
                IPEndPoint endPoint = (IPEndPoint)this.socket.LocalEndPoint;
                // Falls back to the IPv4 loopback text when the endpoint or its address is
                // missing; the cast expects an IP socket.
                return (endPoint != null && endPoint.Address != null) ? endPoint.Address.ToString() : "127.0.0.1";
            }
        }

        internal string RemoteIP
        {
            get
            {
                IPEndPoint endPoint = (IPEndPoint)this.socket.RemoteEndPoint;
                return (endPoint != null && endPoint.Address != null) ? endPoint.Address.ToString() : "127.0.0.1";
            }
        }

        internal void Close()
        {
            try
            {
                if (this.socket != null)
                {
                    // Shutdown before Close tells the client no more data is coming. If the client
                    // has already dropped the connection, either call can throw, and the catch
                    // absorbs it.
                    this.socket.Shutdown(SocketShutdown.Both);
                    this.socket.Close();
                }
            }
            catch
            {
                // the client is gone already
            }
            finally
            {
                // Nulling the socket in finally lets Close be called more than once. For example,
                // FlushResponse and then EndOfRequest both close, and the second call finds no
                // socket and does nothing.
                this.socket = null;
            }
        }

        /// <summary>
        /// Waits up to 10 seconds for the client to send something and returns how many bytes
        /// are there to read (0 when nothing came or the client closed).
        /// </summary>
        internal int WaitForRequestBytes()
        {
            int available = 0;
            try
            {
                // Polls only when nothing is buffered yet. Poll returns early when data arrives or
                // the client closes; otherwise it gives up after 10,000,000 microseconds, which is
                // 10 seconds.
                if (this.socket.Available == 0)
                {
                    this.socket.Poll(10 * 1000 * 1000, SelectMode.SelectRead);
                }
                // Available is read again after the poll, so a timeout and a closed client both
                // yield 0. Any socket error, including a null socket after Close, also leaves 0.
                available = this.socket.Available;
            }
            catch
            {
            }
            return available;
        }

        /// <summary>
        /// Reads what the client has sent, at most maxBytes; null when it sent nothing more.
        /// </summary>
        internal byte[] ReadRequestBytes(int maxBytes)
        {
            try
            {
                // A timeout, a closed client and an error all reach the caller as null.
                if (this.WaitForRequestBytes() == 0)
                {
                    return null;
                }
                // Asks for no more than is already buffered, capped at maxBytes, so Receive does
                // not wait. For example, 50,000 available bytes with maxBytes 32,768 reads 32,768
                // and leaves the rest for the next call.
                int available = Math.Min(this.socket.Available, maxBytes);
                byte[] buffer = new byte[available];
                int read = this.socket.Receive(buffer, 0, available, SocketFlags.None);
                // When Receive returns fewer bytes than asked, the array is shrunk to the bytes
                // read, so callers can use Length as the count.
                if (read < available)
                {
                    byte[] part = new byte[read];
                    Buffer.BlockCopy(buffer, 0, part, 0, read);
                    buffer = part;
                }
                return read > 0 ? buffer : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the status line and headers as text ending in the blank line. A negative
        /// contentLength leaves Content-Length out; WriteHeaders relies on this for bodies of
        /// unknown length. moreHeaders must already be CRLF-terminated lines, because it is
        /// appended as is.
        /// </summary>
        internal static string MakeResponseHeaders(int statusCode, string moreHeaders, int contentLength, bool keepAlive)
        {
            StringBuilder s = new StringBuilder();
            s.Append("HTTP/1.1 " + statusCode + " " + HttpWorkerRequest.GetStatusDescription(statusCode) + "\r\n");
            s.Append("Server: SylaVanWS/" + Messages.VersionString + "\r\n");
            // The current time in UTC, in the RFC 1123 form that the R format gives with the
            // invariant culture.
            s.Append("Date: " + DateTime.Now.ToUniversalTime().ToString("R", DateTimeFormatInfo.InvariantInfo) + "\r\n");
            if (contentLength >= 0)
            {
                s.Append("Content-Length: " + contentLength + "\r\n");
            }
            if (moreHeaders != null)
            {
                s.Append(moreHeaders);
            }
            if (!keepAlive)
            {
                s.Append("Connection: Close\r\n");
            }
            s.Append("\r\n");
            return s.ToString();
        }

        private string GetErrorResponseBody(int statusCode, string message)
        {
            // The error page names the virtual path of whichever server owns this connection. The
            // extra message is HTML-encoded so its text shows literally.
            string body = Messages.FormatErrorMessageBody(statusCode, this.server != null ? this.server.VirtualPath : this.peerServer.VirtualPath);
            if (message != null && message.Length > 0)
            {
                body = body + "<BR><BR><SPAN color=red>" + HttpUtility.HtmlEncode(message) + "</SPAN>";
            }
            return body;
        }

        /// <summary>
        /// Every write goes through here. A missing socket or a SocketException drops the data
        /// silently, so writes after Close or after the client has left have no effect.
        /// </summary>
        private void Send(byte[] data, int offset, int length)
        {
            try
            {
                if (this.socket != null)
                {
                    this.socket.Send(data, offset, length, SocketFlags.None);
                }
            }
            catch (SocketException)
            {
                // client disconnected
            }
        }

        internal void Write100Continue()
        {
            // Sends an interim 100 with no body and keepAlive true, so the socket stays open for
            // the request body. MakeResponseHeaders still adds Content-Length: 0, because a null
            // body counts as 0 and not as a negative length.
            this.WriteEntireResponseFromString(100, null, null, true);
        }

        internal void WriteBody(byte[] data, int offset, int length)
        {
            this.Send(data, offset, length);
        }

        internal void WriteEntireResponseFromString(int statusCode, string extraHeaders, string body, bool keepAlive)
        {
            // Content-Length counts UTF-8 bytes, not characters, so the header matches what is
            // sent: a body of 'é' is 1 character but 2 bytes. A null body concatenates as empty
            // text.
            int contentLength = (body != null) ? Encoding.UTF8.GetByteCount(body) : 0;
            byte[] response = Encoding.UTF8.GetBytes(MakeResponseHeaders(statusCode, extraHeaders, contentLength, keepAlive) + body);
            this.Send(response, 0, response.Length);
            // Without keep-alive the socket closes right after the answer, which is how
            // WriteErrorAndClose ends the connection.
            if (!keepAlive)
            {
                this.Close();
            }
        }

        internal void WriteErrorAndClose(int statusCode, string message)
        {
            this.WriteEntireResponseFromString(statusCode, null, this.GetErrorResponseBody(statusCode, message), false);
        }

        internal void WriteErrorAndClose(int statusCode)
        {
            this.WriteErrorAndClose(statusCode, null);
        }

        /// <summary>
        /// The status line and headers of an answer whose body follows through WriteBody; the
        /// connection closes after it, so no length is needed.
        /// </summary>
        internal void WriteHeaders(int statusCode, string extraHeaders)
        {
            // Length -1 leaves out Content-Length and keepAlive false adds Connection: Close, so
            // the client takes the end of the connection as the end of the body. Any
            // Content-Length the caller put in extraHeaders is sent as given.
            byte[] headers = Encoding.UTF8.GetBytes(MakeResponseHeaders(statusCode, extraHeaders, -1, false));
            this.Send(headers, 0, headers.Length);
        }
    }
}
