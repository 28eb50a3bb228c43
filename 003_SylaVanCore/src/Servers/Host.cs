using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// The web server's side inside the ASP.NET AppDomain of the site: WebServer creates it with
    /// ApplicationManager.CreateObject, configures it, and hands it each accepted Connection.
    /// It registers with the hosting environment so that a shutdown of the application (a changed
    /// web.config or bin, or Shutdown) tells the server, which then builds a new Host.
    /// </summary>
    public sealed class Host : MarshalByRefObject, IRegisteredObject
    {
        private WebServer server;
        private PeerServer peerServer;
        private int port;
        private string virtualPath;
        private string physicalPath;

        public override object InitializeLifetimeService()
        {
            // never expire the license
            return null;
        }

        public void Configure(WebServer server, int port, string virtualPath, string physicalPath)
        {
            this.server = server;
            this.port = port;
            this.virtualPath = virtualPath;
            this.physicalPath = physicalPath;
            HostingEnvironment.RegisterObject(this);
        }

        /// <summary>
        /// The same for the peer server, which also hands it the requests of other peers.
        /// </summary>
        public void Configure(PeerServer server, int port, string virtualPath, string physicalPath)
        {
            this.peerServer = server;
            this.Configure((WebServer)null, port, virtualPath, physicalPath);
        }

        public string InstallPath
        {
            get { return HttpRuntime.AspInstallDirectory; }
        }

        public string PhysicalPath
        {
            get { return this.physicalPath; }
        }

        public string VirtualPath
        {
            get { return this.virtualPath; }
        }

        public int Port
        {
            get { return this.port; }
        }

        /// <summary>
        /// Reads the request from the connection and runs it through the ASP.NET runtime; the
        /// answer goes back on the same connection.
        /// </summary>
        public void ProcessRequest(Connection conn)
        {
            Request request = new Request(this, conn);
            request.Process();
        }

        internal void OnRequestEnd(Connection conn)
        {
            if (this.server != null)
            {
                this.server.OnRequestEnd(conn);
            }
            else if (this.peerServer != null)
            {
                this.peerServer.OnRequestEnd(conn);
            }
        }

        /// <summary>
        /// Runs another peer's request through the ASP.NET runtime; the answer goes into the peer
        /// connection.
        /// </summary>
        public void ProcessPeerRequest(PeerConnection conn)
        {
            new PeerRequest(this, conn, new StringWriter()).Process();
            this.peerServer.OnPeerRequestEnd(conn);
        }

        public void Shutdown()
        {
            HostingEnvironment.InitiateShutdown();
        }

        void IRegisteredObject.Stop(bool immediate)
        {
            if (this.server != null)
            {
                this.server.HostStopped();
            }
            else if (this.peerServer != null)
            {
                this.peerServer.HostStopped();
            }
            HostingEnvironment.UnregisterObject(this);
        }
    }
}
