/*
 * Serves HTTP directly on a TCP socket and hands each request to an ASP.NET Host created through
 * the ApplicationManager in its own application domain. Start binds and listens, then queues
 * OnStart on the thread pool. OnStart loops on Accept and queues OnSocketAccept for each client
 * socket; that method checks for request bytes, gets the Host through GetHost and passes the
 * Connection to it. The Host is created on the first request, kept in a field shared by all pool
 * threads, and cleared again by HostStopped. Stop sets the shutdown flag, closes the listening
 * socket and waits until the Host has stopped. When LogRequests is on, each step is appended to a
 * log file under the physical path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SylaVan.Core.Servers
{
    /// <summary>
    /// Derives from MarshalByRefObject so the Host in the other application domain can call back
    /// into this instance by reference instead of receiving a copy.
    /// </summary>
    public sealed class WebServer : MarshalByRefObject
    {
        public const string MESHID_TOKEN = "/$$";
        int port;
        string virtualPath;
        string physicalPath;
        WaitCallback onStart;
        WaitCallback onSocketAccept;
        /// <summary>
        /// Set only by Stop and never cleared in the code here. Once it is true, the accept loop
        /// ends, newly accepted sockets are ignored and GetHost returns null.
        /// </summary>
        bool shutdownInProgress;
        ApplicationManager appManager;
        Socket socket;
        /// <summary>
        /// Created lazily by GetHost and set back to null by HostStopped or Stop. Pool threads read
        /// it without taking a lock.
        /// </summary>
        Host host;

        bool logRequests = false;
        string logFilePath = string.Empty;

        public bool IsRunning { get { return (socket != null); } }
        public bool LogRequests { get { return logRequests; } set { logRequests = value; } }
        public string LogFilePath { get { return logFilePath; } set { logFilePath = value; } }
        
        public WebServer(int port, string virtualPath, string physicalPath, bool logRequests)
        {
            this.logRequests = logRequests;
            this.port = port;
            this.virtualPath = virtualPath;
            // Makes the physical path end in a backslash, e.g. C:\site becomes C:\site\. A null
            // path throws here.
            this.physicalPath = physicalPath.EndsWith(@"\", StringComparison.Ordinal) ? physicalPath : physicalPath + @"\";
            // The logs folder and LogFilePath are set up before LogInitialDetails runs, because
            // that method appends to LogFilePath.
            if (!System.IO.Directory.Exists(this.physicalPath + @"\logs"))
            {
                System.IO.Directory.CreateDirectory(this.physicalPath + @"\logs");
            }
            LogFilePath = this.physicalPath + @"\logs\peerserver.log";

            // The callbacks are created once and reused for every thread-pool work item.
            onSocketAccept = new WaitCallback(OnSocketAccept);
            onStart = new WaitCallback(OnStart);

            // Get the ApplicationManager for our AppDomain           
            appManager = ApplicationManager.GetApplicationManager();
            if (LogRequests) LogInitialDetails();
        }
        
        public static string GetLocalWebServerStatus(int port)
        {
            string strStatus = string.Empty;

            try
            {
                // Asks a server already running on this machine for its status. Any failure is
                // logged and yields an empty string; this includes an error status, which
                // WebRequest reports as a WebException.
                string url = "http://localhost:" + port.ToString() + "/getstatus";
                System.Net.WebRequest oRequest = System.Net.WebRequest.Create(url);
                System.Net.HttpWebResponse oResponse = (System.Net.HttpWebResponse)oRequest.GetResponse();
                if (oResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string redirectUrl = string.Empty;
                    // Only the body of a 200 OK response is returned. The else branch closes any
                    // other response itself.
                    strStatus = SylaVan.Helpers.WebHelper.GetHttpResponseDataAndClose((SqlConnection)null, -1, oResponse, (string)null, ref redirectUrl);
                }
                else
                {
                    oResponse.Close();
                }
            }
            catch (Exception ex)
            {
                SylaVan.Helpers.LogHelper.SaveException("GetLocalWebServerStatus", ex);
            }

            return strStatus;
        }


        /// <summary>
        /// A null lease means no expiry, so proxies held by the Host's domain keep working however
        /// long the server runs.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // To live forever...
            return null;
        }

        public string VirtualPath { get { return virtualPath; } }
        public string PhysicalPath { get { return physicalPath; } }
        public int Port { get { return port; } set { port = value; } }
        public string RootUrl
        {
            get
            {
                if (port == 80)
                    return "http://localhost" + virtualPath;
                else
                    return "http://localhost:" + port + virtualPath;
            }
        }

        /// <summary>
        /// Tests by binding a throwaway socket to the loopback address only. A SocketException, for
        /// example when another socket holds the port, means not available. The socket is closed in
        /// every case.
        /// </summary>
        public static bool IsLocalPortAvailable(int port)
        {
            bool available = true;
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
            }
            catch (SocketException ex)
            {
                SylaVan.Helpers.LogHelper.SaveException("IsLocalPortAvailable", ex);
                available = false;
            }
            finally
            {
                socket.Close();
            }
            return available;
        }

        /// <summary>
        /// Returns true when a TCP connection to the loopback port succeeds and the probe text is
        /// sent. No reply is read, so any listener on the port passes. A SocketException yields
        /// false.
        /// </summary>
        public static bool IsLocalPortFromPeerServer(int port)
        {
            bool available = true;
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(new IPEndPoint(IPAddress.Loopback, port));
                Byte[] message = Encoding.UTF8.GetBytes("PEERSERVER$CHECKSTATUS");
                int sent = socket.Send(message);
                
            }
            catch (SocketException ex)
            {
                #region qqq
                SylaVan.Helpers.LogHelper.SaveException("IsLocalPortFromPeerServer", ex);
                available = false;
                #endregion
            }
            finally
            {
                socket.Close();
            }

            return available;
        }


        #region CQ000057
        /// <summary>
        /// Appends one diagnostic block listing every DLL under the physical path, searched
        /// recursively. For each file it writes the file's attributes, then whether the file could
        /// be opened for reading. All lines share one timestamp taken on entry. If the log file
        /// cannot be opened, the files are still probed but nothing is written.
        /// </summary>
        public void LogInitialDetails()
        {
            FileStream f = null;
            StreamWriter w = null;
            DateTime dt = DateTime.Now;
            try
            {
                f = new FileStream(LogFilePath, FileMode.Append);
                w = new StreamWriter(f);
            }
            catch
            {
            }
            string[] files = Directory.GetFiles(PhysicalPath, "*.dll", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                FileInfo fileInfo = new FileInfo(file);
                if (w != null) w.WriteLine(dt.ToString() + "." + dt.Millisecond + "|" + fileInfo.FullName + "|" + fileInfo.IsReadOnly + "|" + fileInfo.Exists);
                try
                {
                    if (w != null) w.WriteLine(dt.ToString() + "." + dt.Millisecond + "|" + fileInfo.FullName + "| Trying to read file");
                    // Opening and closing at once only tests read access. A failure is logged and
                    // the loop moves on to the next file.
                    System.IO.FileStream fs = fileInfo.OpenRead();
                    fs.Close();
                    if (w != null) w.WriteLine(dt.ToString() + "." + dt.Millisecond + "|" + fileInfo.FullName + "| read file");

                }
                catch (Exception ex)
                {
                    if (w != null) w.WriteLine(dt.ToString() + "." + dt.Millisecond + "|" + fileInfo.FullName + "| read exception " + ex.ToString());

                }
            }
            if (w != null) w.Close();
            if (f != null) f.Close();

        }

        /// <summary>
        /// Opens the log file in append mode on every call and writes a separator plus one
        /// pipe-separated line. The line holds the time, the executing assembly, the Windows user,
        /// the administrator flag, environment details and the message. Failures when opening the
        /// file or reading the identity are swallowed, which leaves the user name empty and the
        /// flag false.
        /// </summary>
        public void Log(string message)
        {
            FileStream f = null;
            StreamWriter w = null;
            DateTime dt = DateTime.Now;
            bool currentUserAdministrator = false;
            string strUserName = string.Empty;
            try
            {
                try
                {
                    f = new FileStream(LogFilePath, FileMode.Append);
                    w = new StreamWriter(f);
                }
                catch
                {
                }
                WindowsIdentity wi = WindowsIdentity.GetCurrent();
                WindowsPrincipal wp = new WindowsPrincipal(wi);
                strUserName = wi.Name;
                currentUserAdministrator = wp.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {

            }
            if (w != null) w.WriteLine("----------------------------------------------------------------------------------------------------------------------------------------------------------------");
            Assembly a = Assembly.GetExecutingAssembly();
            if (w != null) w.WriteLine(dt.ToString() + "." + dt.Millisecond + "|" + a.FullName + "|" + a.Location + "|" + strUserName + "|" + currentUserAdministrator + "|" + Environment.CurrentDirectory + "|" + Environment.UserDomainName + "|" + Environment.UserInteractive + "|" + Environment.UserName + "|" + message + "|");
            if (w != null) w.Close();
            if (f != null) f.Close();
        }
        #endregion

        // Start listening for client requests
        public void Start()
        {
            bool created = true;
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // ExclusiveAddressUse stops other sockets from binding the same port while this one
            // holds it.
            socket.ExclusiveAddressUse = true;
            try
            {
                if (LogRequests) Log("SERVER - Start Start");
                // Binds on all interfaces, not just loopback. If Bind fails, the socket is closed
                // and the field is cleared, so IsRunning reports false.
                socket.Bind(new IPEndPoint(IPAddress.Any, port));
                if (LogRequests) Log("SERVER - Start Bind Ok");
            }
            catch (SocketException ex)
            {
                if (LogRequests) Log("SERVER - Start SocketException :" + ex.ToString());
                created = false;
                if (socket != null)
                {
                    socket.Close();
                    socket = null;
                }
            }

            if (created)
            {
                // A backlog of int.MaxValue asks for the largest queue the operating system
                // allows. The accept loop is queued only after a successful bind, so a failed
                // Start leaves no loop running.
                socket.Listen(int.MaxValue);
                ThreadPool.QueueUserWorkItem(onStart);
                if (LogRequests) Log("SERVER - Start Listen Ok");
            }
            if (LogRequests) Log("SERVER - Start End");
        }

        // Stop listening for client requests.
        public void Stop()
        {
            if (LogRequests) Log("SERVER - Stop");
            // The flag is raised before the socket closes. The pending Accept then fails, and the
            // accept loop leaves instead of retrying.
            shutdownInProgress = true;

            try
            {
                if (socket != null)
                {
                    socket.Close();
                }
            }
            catch
            {
                // noop
            }
            finally
            {
                socket = null;
            }
            try
            {
                if (host != null)
                {
                    host.Shutdown();
                }
                // Polls every 100 ms until a call to HostStopped clears the field.
                while (host != null)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch
            {
                // noop
            }
            finally
            {
                host = null;
            }
        }

        /// <summary>
        /// Runs on a pool thread for one accepted client. A connection that delivers no request
        /// bytes gets a 400. Otherwise the request goes to the shared Host. If no Host could be
        /// created, the client gets a 500 that carries the creation exception's message when there
        /// is one.
        /// </summary>
        void OnSocketAccept(object acceptedSocket)
        {

            if (!shutdownInProgress)
            {
                if (LogRequests) Log("SERVER - OnSocketAccept Start");

                Socket sock = (Socket)acceptedSocket;
                Connection conn = new Connection(this, sock);
                if (LogRequests) Log("SERVER - OnSocketAccept new connection " + (conn != null).ToString());

                if (conn.WaitForRequestBytes() == 0)
                {
                    if (LogRequests) Log("SERVER - OnSocketAccept WaitForRequestBytes = 0");
                    conn.WriteErrorAndClose(400);
                    return;
                }
   
                string returnMessage = string.Empty;
                if (LogRequests) Log("SERVER - OnSocketAccept GetHost");

                Host h = GetHost(ref returnMessage);
                if (host == null)
                {
                    if (returnMessage != string.Empty)
                    {
                        if (LogRequests) Log("SERVER - OnSocketAccept host is null ->" + returnMessage);
                        conn.WriteErrorAndClose(500, returnMessage);
                    }
                    else
                    {
                        if (LogRequests) Log("SERVER - OnSocketAccept host is null");
                        conn.WriteErrorAndClose(500);
                    }
                }
                else
                {
                    if (LogRequests) Log("SERVER - OnSocketAccept ok");
                    host.ProcessRequest(conn);
                }
            }
        }

        /// <summary>
        /// Disconnects the finished connection from remoting, so calls through its proxies stop and
        /// the object can be released.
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
        /// Accept loop running on a pool thread. After Stop, Accept fails either on the closed
        /// socket or on the field that is now null. The exception is caught, the thread sleeps 100
        /// ms, and the loop then sees the shutdown flag and ends. Other accept errors are retried
        /// the same way.
        /// </summary>
        void OnStart(object unused)
        {
            if (LogRequests) Log("SERVER - OnStart Start");

            while (!shutdownInProgress)
            {
                try
                {
                    Socket s = socket.Accept();
                    ThreadPool.QueueUserWorkItem(onSocketAccept, s);
                }
                catch
                {
                    Thread.Sleep(100);
                }
            }

            if (LogRequests) Log("SERVER - OnStart End");
        }

        // This method is called in the case that IIS restarts the AppDomain
        //
        // In this case, the HttpRuntime no longer exists and we need to rebuild
        Host GetHost(ref string returnMessage)
        {
            if (LogRequests) Log("SERVER GETHOST - GetHost");            
            if (shutdownInProgress) return null;

            // Double-checked locking on this instance means concurrent first requests create only
            // one Host. Later calls return the field without taking the lock.
            Host h = host;
            if (h == null)
            {
                lock (this)
                {
                    h = host;
                    if (h == null)
                    {
                        // The application id is the hexadecimal hash of the two paths joined and
                        // lower-cased. For example, / and C:\site\ hash the string /c:\site\, so
                        // the same paths give the same id within a process.
                        string vpath = (virtualPath + physicalPath).ToLowerInvariant();
                        string appId = vpath.GetHashCode().ToString("x", CultureInfo.InvariantCulture);                        
                        
                        try
                        {
                            #region debug
                            if (LogRequests)
                            {
                                Log("SERVER GETHOST - Trying to create appID:" + appId + " virtualPath:" + virtualPath + " physicalPath:" + physicalPath + " port:" + port);

                                ApplicationInfo[] ai = appManager.GetRunningApplications();
                                foreach (ApplicationInfo a in ai)
                                    Log("SERVER GETHOST - GetRunningApplications Before: " + a.ID + "|" + a.PhysicalPath + "|" + a.VirtualPath);
                            }
                            #endregion

                            // The final false is failIfExists, so an existing Host object for that
                            // application id is returned instead of causing an error.
                            host = (Host)appManager.CreateObject(appId,
                                                                 typeof(Host),
                                                                 virtualPath, physicalPath, false);
                            if (host != null && LogRequests)
                            {
                                #region debug
                                Log("SERVER GETHOST - Created Host InstallPath:" + host.InstallPath + " VirtualPath:" + host.VirtualPath + " PhysicalPath:" + host.PhysicalPath + " Port:" + host.Port);

                                ApplicationInfo[] ai2 = appManager.GetRunningApplications();
                                foreach (ApplicationInfo a in ai2)
                                    Log("SERVER GETHOST - GetRunningApplications After: " + a.ID + "|" + a.PhysicalPath + "|" + a.VirtualPath);
                                #endregion
                            }
                            // Configure passes this server across the domain boundary by
                            // reference, together with the port and paths the Host needs.
                            host.Configure(this, port, virtualPath, physicalPath);
                            #region debug
                            if (host != null && LogRequests) Log("SERVER GETHOST - Configured Host");
                            #endregion

                            h = host;
                        }
                        catch(Exception ex)
                        {
                            SylaVan.Helpers.LogHelper.SaveException("GetHost", ex);
                            if (LogRequests)
                            {
                                Log("SERVER GETHOST - GetHost Exception:" + ex.ToString());
                                if (ex.InnerException != null)
                                {
                                    Log("SERVER GETHOST - GetHost InnerException:" + ex.InnerException.ToString());
                                    if (ex.InnerException.InnerException != null) Log("SERVER GETHOST - GetHost InnerException InnerException:" + ex.InnerException.InnerException.ToString());
                                }
                            }
                            // A failed creation leaves the field null, so the next request tries
                            // again. The exception message goes back to OnSocketAccept for the 500
                            // response.
                            returnMessage = ex.Message;
                        }
                    }
                }
            }
            if (LogRequests) Log("SERVER GETHOST - GetHost End - Result:" + returnMessage);
            return h;
        }

        /// <summary>
        /// Clearing the field makes the next request build a new Host and ends the wait loop in
        /// Stop.
        /// </summary>
        internal void HostStopped()
        {
            host = null;
        }
    }
}
