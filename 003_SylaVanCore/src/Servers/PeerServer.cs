/*
 * Runs a local HTTP listener and hands each accepted socket to an ASP.NET Host that is created on
 * first use through the ApplicationManager. It also passes web requests to and from other peers
 * over two peer channels. Start binds the socket and queues OnStart. OnStart accepts connections
 * and queues OnSocketAccept for each one, which gets the Host through GetHost and passes it a
 * Connection. SendPeerRequest serializes a RequestPacket, sends it over the PeerChannel, then
 * polls the static PeerResponses table until peerChannel_ResponseEvent stores the reply under the
 * same Guid. Requests arriving from other peers go through peerChannel_RequestEvent and
 * ProcessPeerRequest to the same Host, and join, leave and acknowledge events keep the peers table
 * current and raise PeersChanged.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Hosting;
using System.Threading;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.ServiceModel;
using SylaVan.Core.P2P;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using SylaVan.Helpers;
using System.Reflection;
using System.Globalization;
using System.Runtime.Remoting;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// Derives from MarshalByRefObject so the Host, which is created through the
    /// ApplicationManager, can hold a remoting reference to this server and call back into it
    /// (Configure, HostStopped, OnRequestEnd, OnPeerRequestEnd).
    /// </summary>
    public sealed class PeerServer : MarshalByRefObject
    {
        /// <summary>
        /// Prefix that marks a peer inside a request path; CleanRequestPacket strips it followed by
        /// the local Puid.
        /// </summary>
        public const string MESHID_TOKEN = "/$$";
        /// <summary>
        /// Keyed by Puid and seeded with the local peer by the constructor; join, leave and
        /// acknowledge handlers add and remove entries, each only after a ContainsKey check so a
        /// duplicate Puid is never added twice.
        /// </summary>
        private Dictionary<string, Peer> peers = null;
        private Dictionary<Guid, Message> messages = new Dictionary<Guid, Message>();
        /// <summary>
        /// Static, so it is shared by every PeerServer in the application domain; every access
        /// locks the dictionary itself. The response handler fills it and SendPeerRequest removes
        /// entries by Guid.
        /// </summary>
        public static Dictionary<Guid, byte[]> PeerResponses = new Dictionary<Guid, byte[]>();

        private int port;
        private string virtualPath;
        private string physicalPath;
        /// <summary>
        /// Both callbacks are built once in the constructor and reused for every
        /// ThreadPool.QueueUserWorkItem call.
        /// </summary>
        private WaitCallback onStart;
        private WaitCallback onSocketAccept;
        /// <summary>
        /// Set by Stop and read by the accept loop, OnSocketAccept and GetHost so that no new work
        /// starts once shutdown has begun.
        /// </summary>
        private Boolean shutdownInProgress;
        private ApplicationManager appManager;
        private System.Net.Sockets.Socket socket;
        /// <summary>
        /// Created on demand by GetHost, cleared by HostStopped; Stop waits until it becomes null.
        /// </summary>
        private Host host;
        private Peer peer = null;
        private ExtendedNetChannel extendedNetChannel = null;
        private PeerChannel peerChannel = null;
        private Boolean logRequests = false;
        private String logFilePath = String.Empty;

        public Dictionary<string, Peer> Peers
        {
            get { return this.peers; }
        }

        public Dictionary<Guid, Message> Messages
        {
            get { return this.messages; }
        }

        public Peer Peer
        {
            get { return this.peer; }
            set { this.peer = value; }
        }

        public ExtendedNetChannel ExtendedNetChannel
        {
            get { return this.extendedNetChannel; }
        }

        public PeerChannel PeerChannel
        {
            get { return this.peerChannel; }
        }

        /// <summary>
        /// True from a successful Start until Stop, because both Stop and a failed bind set socket
        /// back to null.
        /// </summary>
        public Boolean IsRunning
        {
            get
            {
                return (this.socket != null);
            }
        }

        public Boolean LogRequests
        {
            get { return this.logRequests; }
            set { this.logRequests = value; }
        }

        public String LogFilePath
        {
            get { return this.logFilePath; }
            set { this.logFilePath = value; }
        }

        /// <summary>
        /// The order matters here: physicalPath must be normalized before the logs folder and
        /// LogFilePath are built from it, and LogInitialDetails runs last because it needs both.
        /// </summary>
        public PeerServer(Peer peer, int port, string virtualPath, string physicalPath, Boolean logRequests)
        {
            this.peer = peer;

            this.peers = new Dictionary<string, Peer>();
            this.peers.Add(peer.Puid, peer);

            this.logRequests = logRequests;
            this.port = port;
            this.virtualPath = virtualPath;
            // A trailing backslash is added only when missing, so "C:\site" and "C:\site\" both
            // become "C:\site\".
            this.physicalPath = physicalPath.EndsWith("\\") ? physicalPath : physicalPath + "\\";
            if (!Directory.Exists(this.physicalPath + "\\logs")) Directory.CreateDirectory(this.physicalPath + "\\logs");
            this.LogFilePath = this.physicalPath + "\\logs\\peerserver.log";
            this.onSocketAccept = new WaitCallback(this.OnSocketAccept);
            this.onStart = new WaitCallback(this.OnStart);
            // The ApplicationManager is later used by GetHost to create the Host for this virtual
            // and physical path pair.
            this.appManager = ApplicationManager.GetApplicationManager();

            this.extendedNetChannel = new ExtendedNetChannel(this.Peer);
            this.peerChannel = new PeerChannel(this.Peer);

            if (this.LogRequests) this.LogInitialDetails();
        }

        /// <summary>
        /// Returns -1 when the resolver call fails. On failure the proxy is aborted rather than
        /// closed, because Close on a faulted WCF channel throws.
        /// </summary>
        public static Int32 GetSeedStatus(String meshId)
        {
            Int32 status = -1;
            // The factory reads its binding and address from the endpoint configuration named
            // "P2PResolverEndpoint".
            ChannelFactory<ICustomPeerResolverChannel> factory = new ChannelFactory<ICustomPeerResolverChannel>("P2PResolverEndpoint");
           
            ICustomPeerResolverChannel proxy = factory.CreateChannel();

            try
            {
                status = proxy.GetStatus(meshId);
                proxy.Close();
                factory.Close();
            }
            catch (Exception e)
            {
                proxy.Abort();
                factory.Close();
            }
            return status;
        }

        /// <summary>
        /// Returns an empty collection when the resolver answers with null, and returns null only
        /// when the call throws, so callers can tell "no peers" from "resolver unreachable".
        /// </summary>
        public ReadOnlyCollection<PeerNodeAddress> GetSeedMeshAddresses(String meshId, Int32 maxAddresses)
        {
            PeerNodeAddress[] peers = null;
            ChannelFactory<ICustomPeerResolverChannel> factory = new ChannelFactory<ICustomPeerResolverChannel>("P2PResolverEndpoint");
            
            ICustomPeerResolverChannel proxy = factory.CreateChannel();

            try
            {
                peers = proxy.Resolve(meshId, maxAddresses);

                proxy.Close();
                factory.Close();

                if (peers == null) peers = new PeerNodeAddress[0];
                return new ReadOnlyCollection<PeerNodeAddress>(peers);
            }
            catch (Exception e)
            {
                proxy.Abort();
                factory.Close();
                return null;
            }
        }

        public static String GetLocalPeerServerStatus(Int32 port)
        {
            String status = String.Empty;
            try
            {
                String url = "http://localhost:" + port.ToString() + "/getstatus";
                WebRequest request = WebRequest.Create(url);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    String cookieString = String.Empty;
                    status = WebHelper.GetHttpResponseData(null, -1, response, null, ref cookieString);
                }
            }
            catch (Exception e)
            {
            }
            return status;
        }

        /// <summary>
        /// The StatusChanged handler is attached only after Open succeeds. If the channel was
        /// already stopped, the field is null, the call throws inside the try and the method
        /// returns false.
        /// </summary>
        public Boolean StartChannelExtendedNet()
        {
            try
            {
                this.extendedNetChannel.Open();
                this.extendedNetChannel.StatusChanged += new EventHandler<StatusChangedEventArgs>(extendedNetChannel_StatusChanged);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        private event EventHandler<PeersChangedEventArgs> peersChanged;

        /// <summary>
        /// Explicit accessors that expose the private event field, which the handlers invoke
        /// directly after a null check.
        /// </summary>
        public event EventHandler<PeersChangedEventArgs> PeersChanged
        {
            add { this.peersChanged += value; }
            remove { this.peersChanged -= value; }
        }

        /// <summary>
        /// Events without a peer are ignored. Join adds an unknown peer and then sends it a direct
        /// Acknowledge so the joining side can add this peer too. Leave removes a known peer. Both
        /// raise PeersChanged with the joined or left flag set.
        /// </summary>
        private void extendedNetChannel_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            if (e.Peer == null) return;
            switch (e.Status)
            {
                case Status.Join:
                    {
                        if (!this.Peers.ContainsKey(e.Peer.Puid))
                        {
                            this.Peers.Add(e.Peer.Puid, e.Peer);

                            if (this.peersChanged != null)
                            {
                                this.peersChanged(this, new PeersChangedEventArgs(e.Peer, true, false));
                            }

                            // A one-off duplex channel to the joining peer's own address,
                            // authenticated with that peer's mesh password; it is opened, used for
                            // a single Acknowledge call and closed straight away.
                            EndpointAddress address = new EndpointAddress(e.Peer.Address);
                            PeerDuplexChannel acknowledgeChannel = new PeerDuplexChannel(
                                this.peerChannel.InstanceContext,
                                this.peerChannel.NetPeerTcpBinding,
                                address);
                            acknowledgeChannel.ClientCredentials.Peer.MeshPassword = e.Peer.Password;
                            acknowledgeChannel.Open();
                            acknowledgeChannel.Acknowledge(this.Peer);
                            acknowledgeChannel.Close();
                        }
                    }
                    break;
                case Status.Leave:
                    {                        
                        if (this.Peers.ContainsKey(e.Peer.Puid))
                        {
                            this.Peers.Remove(e.Peer.Puid);

                            if (this.peersChanged != null)
                            {
                                this.peersChanged(this, new PeersChangedEventArgs(e.Peer, false, true));
                            }
                        }
                    }
                    break;
                case Status.Acknowledge:
                    System.Windows.Forms.MessageBox.Show("ACK");
                    break;
            }
        }

        /// <summary>
        /// Follows the same pattern as StartChannelExtendedNet: the request, response and
        /// acknowledge handlers are wired up only after Open succeeds, and any exception gives
        /// false.
        /// </summary>
        public Boolean StartChannelProvider()
        {
            try
            {
                this.peerChannel.Open();
                this.peerChannel.RequestEvent += new EventHandler<RequestEventArgs>(peerChannel_RequestEvent);
                this.peerChannel.ResponseEvent += new EventHandler<ResponseEventArgs>(peerChannel_ResponseEvent);
                this.peerChannel.AcknowledgeEvent += new EventHandler<AcknowledgeEventArgs>(peerChannel_AcknowledgeEvent);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Receiving side of the acknowledge sent from the Join case: the sender is added if
        /// unknown, so after a join both peers list each other.
        /// </summary>
        private void peerChannel_AcknowledgeEvent(object sender, AcknowledgeEventArgs e)
        {
            if (!this.Peers.ContainsKey(e.Peer.Puid))
            {
                this.Peers.Add(e.Peer.Puid, e.Peer);

                if (this.peersChanged != null)
                {
                    this.peersChanged(this, new PeersChangedEventArgs(e.Peer, true, false));
                }
            }
        }

        /// <summary>
        /// Clearing the field makes a second call a no-op.
        /// </summary>
        public void StopChannelExtendedNet()
        {
            if (this.ExtendedNetChannel != null)
            {
                this.ExtendedNetChannel.Close();
                this.extendedNetChannel = null;
            }
        }

        public void StopChannelProvider()
        {
            if (this.PeerChannel != null)
            {
                this.PeerChannel.Close();
                this.peerChannel = null;
            }
        }

        /// <summary>
        /// Packets this peer sent itself are skipped. The reply reuses the request's Guid, which is
        /// the key SendPeerRequest is waiting for in PeerResponses.
        /// </summary>
        private void peerChannel_RequestEvent(object sender, RequestEventArgs e)
        {
            if (e.Packet.Sender.Puid != this.Peer.Puid)
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(RequestPacket));
                // The packet stream holds an XML-serialized RequestPacket, as written by
                // SendPeerRequest on the sending side.
                RequestPacket request = (RequestPacket)ser.Deserialize(e.Packet.Stream);
                Packet packet = new Packet();
                packet.Sender = this.Peer;
                packet.Guid = e.Packet.Guid;
                Byte[] response = this.ProcessPeerRequest(request);
                packet.Stream = new MemoryStream(response);
                packet.Length = response.Length;
                this.PeerChannel.Response(packet);
            }
        }

        /// <summary>
        /// Stores the reply bytes under the request Guid; a second reply with the same Guid
        /// overwrites the first one if it has not been collected yet.
        /// </summary>
        private void peerChannel_ResponseEvent(object sender, ResponseEventArgs e)
        {
            if (e.Packet.Sender.Puid != this.Peer.Puid)
            {
                lock (PeerServer.PeerResponses)
                {
                    PeerServer.PeerResponses[e.Packet.Guid] = ReadPacketData(e.Packet.Stream, Convert.ToInt32(e.Packet.Length));
                }
            }
        }

        /// <summary>
        /// Copies up to length bytes in 4096-byte chunks and stops early if the stream ends. For
        /// length 10000 it reads 4096, 4096 and then 1808 bytes.
        /// </summary>
        private static Byte[] ReadPacketData(Stream stream, Int32 length)
        {
            MemoryStream data = new MemoryStream();
            Byte[] buffer = new Byte[4096];
            Int32 remaining = length;
            Int32 read;
            while (remaining > 0 && (read = stream.Read(buffer, 0, Math.Min(buffer.Length, remaining))) > 0)
            {
                data.Write(buffer, 0, read);
                remaining -= read;
            }
            return data.ToArray();
        }

        /// <summary>
        /// Rewrites every path field of the request in place, replacing the marker plus local Puid
        /// with "/". For Puid "abc", a url of "/$$abc" becomes "/".
        /// </summary>
        private void CleanRequestPacket(RequestPacket request)
        {
            String token = MESHID_TOKEN + this.Peer.Puid;
            request._filePath = request._filePath.Replace(token, "/");
            request._path = request._path.Replace(token, "/");
            request._pathInfo = request._pathInfo.Replace(token, "/");
            request._pathTranslated = request._pathTranslated.Replace(token, "/");
            request._url = request._url.Replace(token, "/");
        }

        /// <summary>
        /// Blocks the calling thread until a reply with the same Guid arrives or about two minutes
        /// pass. It returns the reply bytes, or null when the channel is faulted or the wait times
        /// out. The request object is changed in place by CleanRequestPacket.
        /// </summary>
        public Byte[] SendPeerRequest(RequestPacket request, String path)
        {
            this.CleanRequestPacket(request);
            Packet requestPacket = new Packet();
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(RequestPacket));
            requestPacket.Stream = new MemoryStream();
            ser.Serialize(requestPacket.Stream, request);
            // The stream is rewound after serializing so the channel reads it from the first byte;
            // Length is taken from the complete stream.
            requestPacket.Stream.Seek(0, SeekOrigin.Begin); 
            requestPacket.Length = requestPacket.Stream.Length;
            requestPacket.Path = path;
            requestPacket.Sender = this.Peer;
            Guid guid = Guid.NewGuid();
            requestPacket.Guid = guid;

            // A faulted channel is not used at all; the method falls through to return null.
            if (!this.peerChannel.Channel.State.Equals(CommunicationState.Faulted))
            {
                this.peerChannel.Request(requestPacket);
                Int32 timeElapsed = 0;

                // Each pass sleeps 100 ms and checks PeerResponses under a short lock. The break
                // comes once timeElapsed exceeds 1200, which happens on the 1202nd pass, so the
                // wait lasts roughly 120 seconds.
                while (true)
                {
                    Thread.Sleep(100);
                    lock (PeerServer.PeerResponses)
                    {
                        if (PeerServer.PeerResponses.ContainsKey(guid))
                        {
                            Byte[] responseData = null;
                            if (PeerServer.PeerResponses.TryGetValue(guid, out responseData))
                            {
                                // Removing the entry after reading keeps the shared table from
                                // growing with replies that have already been delivered.
                                PeerServer.PeerResponses.Remove(guid);
                                return responseData;
                            }
                        }
                    }
                    if (timeElapsed > (120 * 10))
                    {
                        break;
                    }
                    timeElapsed++;
                }  
            }
            return null;
        }

        /// <summary>
        /// Returns null when GetHost cannot provide a Host. Otherwise the Host processes the
        /// PeerConnection and the reply is read from its ResponseData after the call returns.
        /// </summary>
        public Byte[] ProcessPeerRequest(RequestPacket requestPacket)
        {
            String message = String.Empty;
            Host host = this.GetHost(ref message);
            if (host == null) return null;
            PeerConnection conn = new PeerConnection(this, requestPacket);
            host.ProcessPeerRequest(conn);
            return conn.ResponseData.ToArray();
        }

        /// <summary>
        /// Without a null lease, the remoting lifetime of this object could expire while the Host
        /// still holds a reference to it, and its callbacks would then fail.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            //lifetime service is infinite
            return null;
        }

        public string VirtualPath
        {
            get { return this.virtualPath; }
        }

        public string PhysicalPath
        {
            get { return this.physicalPath; }
        }

        public Int32 Port
        {
            get { return this.port; }
            set { this.port = value; }
        } 

        public string RootUrl
        {
            get
            {
                if (this.port != 80)
                    return "http://localhost:" + this.port + this.virtualPath;
                else
                    return "http://localhost" + this.virtualPath;
            }
        }

        /// <summary>
        /// Checks only the IPv4 loopback address: any SocketException while binding counts as
        /// "taken". The probe socket is closed in every case.
        /// </summary>
        public static Boolean IsLocalPortAvailable(int port)
        {
            Boolean available = true;
            Socket tmpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                tmpSocket.Bind(new IPEndPoint(IPAddress.Loopback, port));
            }
            catch (SocketException)
            {
                available = false;
            }
            finally
            {
                tmpSocket.Close();
            }
            return available;
        }

        /// <summary>
        /// The result only shows whether a connection and a send to the loopback port succeeded; no
        /// reply is read, so any listener on that port yields true.
        /// </summary>
        public static Boolean IsLocalPortFromPeerServer(int port)
        {
            Boolean isPeerServerPort = true; ;
            Socket tmpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                tmpSocket.Connect(new IPEndPoint(IPAddress.Loopback, port));
                Byte[] data = System.Text.Encoding.UTF8.GetBytes("PEERSERVER$CHECKSTATUS");
                int sent = tmpSocket.Send(data);
            }
            catch (SocketException)
            {
                isPeerServerPort = false;
            }
            finally
            {
                tmpSocket.Close();
            }
            return isPeerServerPort;
        }

        /// <summary>
        /// Writes one line per DLL under the physical path, then tries to open each one for reading
        /// and logs the outcome. Every line carries the same timestamp taken at entry. If the log
        /// file cannot be opened, writer stays null and nothing is written, but the DLL checks
        /// still run.
        /// </summary>
        public void LogInitialDetails()
        {
            FileStream file = null;
            StreamWriter writer = null;
            DateTime now = DateTime.Now;
            try
            {
                try { file = new FileStream(this.LogFilePath, FileMode.Append); }
                catch { }
                try { writer = new StreamWriter(file); }
                catch { }
            }
            catch { }
            // AllDirectories makes the scan include DLLs in every subfolder, such as bin.
            string[] dlls = Directory.GetFiles(this.PhysicalPath, "*.dll", SearchOption.AllDirectories);
            foreach (string dll in dlls)
            {
                FileInfo dllInfo = new FileInfo(dll);
                if (writer != null) writer.WriteLine(now.ToString() + "." + now.Millisecond + "|" + dllInfo.FullName + "|" + dllInfo.IsReadOnly + "|" + dllInfo.Exists);
                try
                {
                    if (writer != null) writer.WriteLine(now.ToString() + "." + now.Millisecond + "|" + dllInfo.FullName + "| Trying to read file");
                    FileStream read = dllInfo.OpenRead();
                    read.Close();
                    if (writer != null) writer.WriteLine(now.ToString() + "." + now.Millisecond + "|" + dllInfo.FullName + "| read file");
                }
                catch (Exception ex)
                {
                    if (writer != null) writer.WriteLine(now.ToString() + "." + now.Millisecond + "|" + dllInfo.FullName + "| read exception " + ex.ToString());
                }
            }
            if (writer != null) writer.Close();
            if (file != null) file.Close();

        }

        /// <summary>
        /// Opens the log file in append mode on every call and writes a separator line plus one
        /// pipe-delimited line. The line holds the assembly, Windows identity, administrator flag,
        /// environment details and the message. If the identity lookup fails, the name stays empty
        /// and the role flag false.
        /// </summary>
        public void Log(String message)
        {
            FileStream file = null;
            StreamWriter writer = null;
            DateTime now = DateTime.Now;
            Boolean isRole = false;
            String I = String.Empty;
            try
            {
                try { file = new FileStream(this.LogFilePath, FileMode.Append); }
                catch { }
                try { writer = new StreamWriter(file); }
                catch { }
               
                System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);
                I = identity.Name;
                isRole = principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch {}
            if (writer != null) writer.WriteLine("----------------------------------------------------------------------------------------------------------------------------------------------------------------");

            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            if (writer != null) writer.WriteLine(now.ToString() + "." + now.Millisecond + "|" + assembly.FullName + "|" + assembly.Location + "|" + I + "|" + isRole + "|" + Environment.CurrentDirectory + "|" + Environment.UserDomainName + "|" + Environment.UserInteractive + "|" + Environment.UserName + "|" + message + "|");
            if (writer != null) writer.Close();
            if (file != null) file.Close();
        }

        /// <summary>
        /// A bind failure closes and clears the socket, so IsRunning stays false, and rethrows to
        /// the caller. On success the socket listens with the largest backlog and the accept loop
        /// is queued on the thread pool.
        /// </summary>
        public void Start()
        {
            Boolean startListen = true;

            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            try
            {
                if (this.LogRequests) Log("SERVER - Start Start");

                // Binds to all IPv4 interfaces, unlike IsLocalPortAvailable, which probes only
                // loopback.
                this.socket.Bind(new IPEndPoint(IPAddress.Any, this.port));
                if (this.LogRequests) Log("SERVER - Start Bind Ok");
            }
            catch (SocketException e)
            {
                if (this.LogRequests) Log("SERVER - Start SocketException :" + e.ToString());
                startListen = false;
                if (this.socket != null)
                    this.socket.Close();
                this.socket = null;
                throw;
            }
            if (startListen)
            {
                this.socket.Listen(Int32.MaxValue);
                ThreadPool.QueueUserWorkItem(this.onStart);
                if (this.LogRequests) Log("SERVER - Start Listen Ok");
            }
            if (this.LogRequests) Log("SERVER - Start End");
        }

        /// <summary>
        /// The shutdown flag is set before the socket is closed. The blocked Accept in OnStart then
        /// throws, and the loop sees the flag and exits instead of retrying.
        /// </summary>
        public void Stop()
        {
            if (this.LogRequests) Log("SERVER - Stop");

            this.shutdownInProgress = true;
            try
            {
                if (this.socket != null)
                    this.socket.Close();
            }
            catch
            {
            }
            finally
            {
                this.socket = null;
            }

            try
            {
                if (this.host != null)
                    this.host.Shutdown();
                // This wait ends only when HostStopped clears the field; exceptions from Shutdown
                // or the wait are swallowed, and host is forced to null in finally.
                while (this.host != null)
                    Thread.Sleep(100);
            }
            catch
            {
            }
            finally
            {
                this.host = null;
            }
        }

        /// <summary>
        /// Connections accepted after shutdown began are ignored. A connection with no request
        /// bytes gets 400. If no Host is available it gets 500, with GetHost's error message when
        /// one was set.
        /// </summary>
        private void OnSocketAccept(Object acceptedSocket)
        {
            if (!this.shutdownInProgress)
            {
                if (this.LogRequests) Log("SERVER - OnSocketAccept Start");
                Socket socket = (Socket)acceptedSocket;
                Connection conn = new Connection(this, socket);
                if (this.LogRequests) Log("SERVER - OnSocketAccept new connection " + (conn != null).ToString());
                if (conn.WaitForRequestBytes() == 0)
                {
                    if (this.LogRequests) Log("SERVER - OnSocketAccept WaitForRequestBytes = 0");
                    conn.WriteErrorAndClose(400);
                }
                else
                {
                    String message = String.Empty;
                    if (this.LogRequests) Log("SERVER - OnSocketAccept GetHost");
                    Host newHost = GetHost(ref message);
                    if (this.host == null)
                    {
                        if (message != String.Empty)
                        {
                            if (this.LogRequests) Log("SERVER - OnSocketAccept host is null ->" + message);
                            conn.WriteErrorAndClose(500, message);
                        }
                        else
                        {
                            if (this.LogRequests) Log("SERVER - OnSocketAccept host is null");
                            conn.WriteErrorAndClose(500);
                        }
                    }
                    else
                    {
                        if (this.LogRequests) Log("SERVER - OnSocketAccept ok");
                        this.host.ProcessRequest(conn);
                    }
                }
            }
        }

        /// <summary>
        /// Disconnecting the finished connection releases its remoting registration.
        /// </summary>
        internal void OnRequestEnd(Connection conn)
        {
            RemotingServices.Disconnect(conn);
        }

        internal void OnPeerRequestEnd(PeerConnection conn)
        {
            RemotingServices.Disconnect(conn);
        }

        /// <summary>
        /// Any exception from Accept, including the one raised after Stop closes the socket, leads
        /// to a 100 ms pause and a fresh check of the shutdown flag.
        /// </summary>
        private void OnStart(Object unused)
        {
            if (this.LogRequests) Log("SERVER - OnStart Start");
            while (!this.shutdownInProgress)
            {
                try
                {
                    Socket newSocket = this.socket.Accept();
                    ThreadPool.QueueUserWorkItem(this.onSocketAccept, newSocket);
                }
                catch
                {
                    Thread.Sleep(100);
                }
            }
            if (this.LogRequests) Log("SERVER - OnStart End");
        }

        /// <summary>
        /// Double-checked locking: the unlocked read serves the common case, and the second read
        /// under the lock stops two threads from both creating a Host. returnMessage is set only
        /// when creation throws.
        /// </summary>
        private Host GetHost(ref String returnMessage)
        {
            if (this.LogRequests) Log("SERVER GETHOST - GetHost");

            if (this.shutdownInProgress)
                return null;

            // Quick check outside lock for common case
            Host h = this.host;
            if (h == null)
            {
                // Enter host creation lock
                lock (this)
                {
                    // Check again
                    h = this.host;
                    if (h == null)
                    {
                        // The application id is the lowercased virtual plus physical path, hashed
                        // and formatted as hex, so the same paths map to the same id within the
                        // process.
                        string normAppPath = (this.virtualPath + this.physicalPath).ToLowerInvariant();
                        string appId = normAppPath.GetHashCode().ToString("x", CultureInfo.InvariantCulture);                        

                        try
                        {
                            if (this.LogRequests)
                            {
                                Log("SERVER GETHOST - Trying to create appID:" + appId + " virtualPath:" + this.virtualPath + " physicalPath:" + this.physicalPath + " port:" + this.port);
                                ApplicationInfo[] applicationsBefore = this.appManager.GetRunningApplications();
                                foreach (ApplicationInfo appInfo in applicationsBefore)
                                {
                                    Log("SERVER GETHOST - GetRunningApplications Before: " + appInfo.ID + "|" + appInfo.PhysicalPath + "|" + appInfo.VirtualPath);
                                }
                            }                            

                            // With failIfExists set to false, CreateObject hands back an existing
                            // object for the same application id and type instead of failing.
                            this.host = (Host)this.appManager.CreateObject(appId,
                                                                           typeof(Host),
                                                                           this.virtualPath,
                                                                           this.physicalPath,
                                                                           false);
                            if (this.host != null && this.LogRequests) Log("SERVER GETHOST - Created Host InstallPath:" + this.host.InstallPath + this.host.VirtualPath + " VirtualPath:" + this.host.PhysicalPath + " PhysicalPath:" + this.host.Port);

                            if (this.host != null && this.LogRequests)
                            {
                                ApplicationInfo[] applicationsAfter = this.appManager.GetRunningApplications();
                                foreach (ApplicationInfo appInfo in applicationsAfter)
                                {
                                    Log("SERVER GETHOST - GetRunningApplications After: " + appInfo.ID + "|" + appInfo.PhysicalPath + "|" + appInfo.VirtualPath);
                                }
                            }

                            // Configure gives the Host this server reference, which it later uses
                            // for HostStopped and the request-end callbacks.
                            this.host.Configure(this, this.port, this.virtualPath, this.physicalPath);
                            if (this.host != null && this.LogRequests) Log("SERVER GETHOST - Configured Host");

                            h = this.host;
                        }
                        catch (Exception ex)
                        {
                            if (this.LogRequests)
                            {
                                Log("SERVER GETHOST - GetHost Exception:" + ex.ToString());
                                if (ex.InnerException != null)
                                {
                                    Log("SERVER GETHOST - GetHost InnerException:" + ex.InnerException.ToString());
                                    if (ex.InnerException.InnerException != null)
                                    {
                                        Log("SERVER GETHOST - GetHost InnerException InnerException:" + ex.InnerException.InnerException.ToString());
                                    }
                                }
                            }
                            // Only the outermost exception message reaches the caller; inner
                            // exceptions are logged, and only when logging is on.
                            returnMessage = ex.Message;
                        }
                    }
                }
            }
            if (this.LogRequests) Log("SERVER GETHOST - GetHost End - Result:" + returnMessage);
            return h;
        }

        // Callback for Host objects when they get shut down
        internal void HostStopped()
        {
            // Clearing the field lets the next GetHost create a fresh Host and ends the wait loop
            // in Stop.
            this.host = null;
        }
    }
}
