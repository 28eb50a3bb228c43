/*
 * Runs a Windows service that hosts a peer web server. The constructor takes the executable's
 * folder as the bin dir and its parent as the web root, creates a logs folder there, and reads the
 * first network adapter that has both an IP and a MAC address through WMI. OnStart builds the peer
 * identity from that MAC, reads the port, the request-logging flag and the password from the bin
 * config's PeerServer section, then creates and starts a PeerServer held in a static field. OnStop
 * stops and clears that field. Both append progress and exceptions to a log file and never
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using System.Web;
using SylaVan.Core.Servers;
using System.Configuration;
using System.Reflection;
using SylaVan.Core.P2P;
using SylaVan.Core.Configuration;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Management;
using System.Net;



namespace SylaVan.Server
{
    public partial class WindowsService : ServiceBase
    {

        #region Properties

        /// <summary>
        /// The same instance is filled by LoadPeer and handed to PeerServer in OnStart.
        /// </summary>
        public Peer Peer
        {
            get { return peer; }
        }

        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public string BinDir
        {
            get
            {
                return binDir;
            }
            set
            {
                binDir = value;
            }
        }

        public string LogFilePath
        {
            get { return logFilePath; }
            set { logFilePath = value; }
        }

        public int WebServerPort
        {
            get { return webServerPort; }
            set { webServerPort = value; }
        }

        public string WebServerPhysicalPath
        {
            get { return webServerPhysicalPath; }
            set { webServerPhysicalPath = value; }
        }

        public string VirtualDir
        {
            get { return virtualDir; }
            set { virtualDir = value; }
        }

        public bool LogRequests
        {
            get { return logRequests; }
            set { logRequests = value; }
        }

        #endregion

        #region Class Members

        /// <summary>
        /// Static, so OnStop sees the server created by OnStart. It is assigned before Start is
        /// called, so it is non-null even when Start throws.
        /// </summary>
        public static PeerServer PeerServer = null;

        private Peer peer = new Peer();

        private string macAddress = null;

        private string ipAddress = null;

        private string binDir = string.Empty;

        private string logFilePath = string.Empty;

        /// <summary>
        /// Used when the config has no Port attribute.
        /// </summary>
        private int webServerPort = 8024;

        private string webServerPhysicalPath = string.Empty;

        /// <summary>
        /// Not read from config; passed to PeerServer as is.
        /// </summary>
        private string virtualDir = "/";

        /// <summary>
        /// Stays false unless the PeerServer section has a LogRequests value.
        /// </summary>
        private bool logRequests = false;

        #endregion
                
        #region Constructor
        public WindowsService()
        {
            InitializeComponent();

            // ServiceName also appears in every start and stop log line.
            this.ServiceName = "SylaVan Server";

            this.BinDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Directory.GetParent on a path that ends in a separator returns that same folder.
            // Stripping the separator makes "C:\App\bin\" give "C:\App".
            if (BinDir.EndsWith("\\") == true) BinDir = BinDir.Remove(BinDir.Length - 1, 1);

            // Example: bin "C:\App\bin" gives the web root "C:\App", where web.config and the logs
            // folder live.
            this.WebServerPhysicalPath = Directory.GetParent(BinDir).FullName;

            // The folder must exist, because the FileStream opened in OnStart and OnStop creates
            // the file but not its folder.
            if (!Directory.Exists(WebServerPhysicalPath + @"\logs")) Directory.CreateDirectory(WebServerPhysicalPath + @"\logs");

            this.LogFilePath = WebServerPhysicalPath + @"\logs\WindowsService.log";

            Initialize();
        }
        #endregion


        #region Initialize Methods
        /// <summary>
        /// Read the IP and MAC address of the first configured network adapter
        /// </summary>
        private void Initialize()
        {
            // Every WMI error is swallowed, leaving IpAddress and MacAddress null, and LoadPeer
            // then falls back to a tick-based Puid.
            try
            {
                //Use ManagementClass to get information from Win32_NetworkAdapterConfiguration
                System.Management.ManagementClass mgmtClass = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
                //Return Next Adapter and Information
                if (mgmtClass != null)
                {
                    //Collect Indivdual Instances
                    System.Management.ManagementObjectCollection objMOC = mgmtClass.GetInstances();
                    // The first adapter in WMI order that reports both an IPAddress array and a
                    // MacAddress is used, and the loop stops there.
                    if (objMOC != null && objMOC.Count > 0)
                    {
                        foreach (ManagementObject objMO in objMOC)
                        {
                            Object obj1 = objMO["IPAddress"];
                            Object obj2 = objMO["MacAddress"];
                            if (obj1 != null && obj2 != null)
                            {
                                string[] ips = (string[])obj1;
                                if (ips != null && ips.Length > 0)
                                {
                                    // With an empty array IpAddress stays null, but the MAC is
                                    // still taken.
                                    IpAddress = ips[0];
                                }
                                MacAddress = obj2.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion 

        #region Peer Methods
        /// <summary>
        /// Load The Peer Result Object with System Settings
        /// </summary>
        public void LoadPeer()
        {
            // Runs on every start, so Name and any fallback Puid change between starts.
            if (macAddress != null)
            {
                // Example: MAC "00:1A:2B:3C:4D:5E" gives Puid "P001A2B3C4D5E", which stays the
                // same across restarts on the same adapter.
                peer.Puid = "P" + this.MacAddress.Replace(":", string.Empty);
            }
            else
            {
                // Without a MAC the Puid comes from the current ticks, so it differs on each
                // start.
                peer.Puid = "P" + DateTime.Now.Ticks;
            }
            peer.UsePNRP = false;
            peer.Status = 0;
            //Building The Peer Name
            peer.Name = Environment.MachineName + "_" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            peer.Email = "support@helpdesk.example";
            peer.Comments = Environment.OSVersion.VersionString;
            // The Puid fills the last placeholder, so the address inherits whichever Puid form was
            // chosen above.
            peer.Address = string.Format("{0}://{1}_{2}/p2p", "net.p2p", "sylavanpeer", Peer.Puid);
            //Initialize The Peer Services Container
            peer.Services = new List<Service>();
        }
        #endregion

        #region Service base Methods
        /// <summary>
        /// Start Web Server Services
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Failure to open the log is ignored; every write below checks streamWriter for null.
            FileStream fileStream = null;
            StreamWriter streamWriter = null;
            try
            {
                // FileMode.Append creates the file if it is missing and otherwise writes at its
                // end.
                fileStream = new FileStream(LogFilePath, FileMode.Append); streamWriter = new StreamWriter(fileStream);
            }
            catch { }
            try
            {
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Loading Peer. ");
                // LoadPeer must run before the next log line and the PeerServer constructor, both
                // of which use Peer.Puid.
                LoadPeer();
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Loaded Peer " + Peer.Puid);
                // load configuration from section
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                // This is the same file that the settings form edits, so saved changes take effect
                // on the next start.
                map.ExeConfigFilename = BinDir + "\\SylaVan.Explorer.exe.config";
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Trying to read config from " + map.ExeConfigFilename);
                Configuration peerConfig = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                if (peerConfig != null)
                {
                    if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Reading config section from " + peerConfig.FilePath);
                    //Loads Web Server Port
                    ConfigurationSection peerServerSection = peerConfig.GetSection("SylaVan/PeerServer");
                    // A non-numeric Port makes int.Parse throw, which skips the rest and leaves
                    // the server unstarted; the error is only logged.
                    string port = SylaVan.Core.Configuration.Master.GetValueFromSection(peerServerSection, "Port");
                    if (port != null)
                    {
                        WebServerPort = int.Parse(port);
                        if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": WebServerPort is " + WebServerPort.ToString());
                    }                 
                    //Loads Web Server LogRequests
                    string logRequests = SylaVan.Core.Configuration.Master.GetValueFromSection(peerServerSection, "LogRequests");
                    if (logRequests != null)
                    {
                        // bool.Parse accepts only "true" or "false" in any case; any other value
                        // aborts the start the same way.
                        LogRequests = bool.Parse(logRequests);
                        if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": LogRequests is " + LogRequests.ToString());
                    }
                    //Loads the mesh password that the peers share
                    Peer.Password = SylaVan.Core.Configuration.Master.GetValueFromSection(peerServerSection, "Password");
                }
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Trying to start Service "+this.ServiceName+". [Puid:" + Peer.Puid + "] [WebServerPort:" + WebServerPort.ToString() + "] [VirtualDir:" + VirtualDir + "] [WebServerPhysicalPath:" + WebServerPhysicalPath + "] [LogRequests:" + LogRequests + "]");
                // start the web server
                PeerServer = new PeerServer(Peer, WebServerPort, VirtualDir, WebServerPhysicalPath, LogRequests);
                // A port that can't be bound throws here, so the log says the start failed.
                PeerServer.Start();
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Started Service "+this.ServiceName+".");
            }
            catch (Exception ex)
            {
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Start Service Exception at " + ex.ToString());
            }
            // Every exception is caught above, so OnStart returns normally and only the log shows
            // whether the server started.
            if (streamWriter != null) streamWriter.Close();
            if (fileStream != null) fileStream.Close();
        }

        /// <summary>
        /// Stop Web Server Services
        /// </summary>
        protected override void OnStop()
        {
            // Uses the same log handling as OnStart.
            FileStream fileStream = null;
            StreamWriter streamWriter = null;

            try
            {
                fileStream = new FileStream(LogFilePath, FileMode.Append); streamWriter = new StreamWriter(fileStream);
            }
            catch { }
            try
            {
                if (streamWriter != null)
                {
                    streamWriter.WriteLine(DateTime.Now.ToString() + ": Trying to stop Service " + this.ServiceName + ". [Puid" + Peer.Puid + " WebServerPort:" + WebServerPort.ToString() + " VirtualDir:" + VirtualDir + " WebServerPhysicalPath:" + WebServerPhysicalPath + "]");
                }
                // Null when OnStart never reached construction of the server or OnStop already
                // ran.
                if (PeerServer != null)
                {
                    //Stop Server
                    PeerServer.Stop();
                    //Dereference Servers
                    PeerServer = null;
                    // The field is cleared, so a second OnStop logs the null branch instead of
                    // stopping the server twice.
                    if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Stopped Service " + this.ServiceName + ".");
                }
                else
                {
                    if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Service " + this.ServiceName + " PeerServer is null. cannot stop.");
                }
            }
            catch (Exception ex)
            {
                if (streamWriter != null) streamWriter.WriteLine(DateTime.Now.ToString() + ": Stop Service Exception at " + ex.ToString());
            }
            if (streamWriter != null) streamWriter.Close();
            if (fileStream != null) fileStream.Close();
        }
        #endregion

    }

}
