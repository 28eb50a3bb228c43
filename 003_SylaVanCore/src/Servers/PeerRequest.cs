using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// Another peer's request (the page and query string of its RequestPacket) run through the
    /// ASP.NET runtime of the Host: the status, headers and page that the runtime answers with go
    /// into the PeerConnection once it has ended the request.
    /// </summary>
    internal sealed class PeerRequest : SimpleWorkerRequest
    {
        private PeerConnection conn;
        private RequestPacket packet;
        private int port;
        private StringWriter output;
        private int statusCode = 200;
        private StringBuilder headers = new StringBuilder();
        private ManualResetEvent ended = new ManualResetEvent(false);

        public PeerRequest(Host host, PeerConnection conn, StringWriter output)
            : base(PagePath(host, conn.RequestPacket), conn.RequestPacket._queryString, output)
        {
            this.conn = conn;
            this.packet = conn.RequestPacket;
            this.port = host.Port;
            this.output = output;
        }

        private static string PagePath(Host host, RequestPacket packet)
        {
            string appPath = host.VirtualPath.TrimEnd('/') + "/";
            return packet._filePath.StartsWith(appPath, StringComparison.OrdinalIgnoreCase) ? packet._filePath.Substring(appPath.Length) : packet._filePath.TrimStart('/');
        }

        public void Process()
        {
            HttpRuntime.ProcessRequest(this);
            this.ended.WaitOne();
            this.conn.WriteEntireResponseFromString(this.statusCode, this.headers.ToString(), this.output.ToString(), false);
        }

        public override string GetKnownRequestHeader(int index)
        {
            string[] known = this.packet._knownRequestHeaders;
            return (known != null && index < known.Length) ? known[index] : null;
        }

        /// <summary>
        /// The host name the peer's client asked for, so that the platform finds the application
        /// of that domain.
        /// </summary>
        public override string GetServerName()
        {
            string host = this.GetKnownRequestHeader(HeaderHost);
            return string.IsNullOrEmpty(host) ? base.GetServerName() : new Uri("http://" + host).Host;
        }

        public override int GetLocalPort()
        {
            return this.port;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            this.statusCode = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // the peer connection counts the body itself
            if (index != HeaderContentLength)
            {
                this.headers.Append(GetKnownResponseHeaderName(index) + ": " + value + "\r\n");
            }
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            this.headers.Append(name + ": " + value + "\r\n");
        }

        public override void EndOfRequest()
        {
            this.ended.Set();
        }
    }
}
