/*
 * Tests the server host from the outside. Two tests run the service under mono-service against the
 * fixture site's bin folder, poll saas.aspx on a freshly picked port, and then check the page and
 * the service's log. Two tests drive a PeerServer directly: one hands it a request packet, the
 * other starts it on a port that is already taken. One test runs XInstaller.Install into a
 * temporary folder that holds a small zip. Before starting anything, the port tests rewrite the
 * PeerServer Port attribute in the site's config, so the service listens where the test polls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using SylaVan.Core.P2P;
using SylaVan.Core.Servers;
using SylaVan.Server;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The SylaVan Server service (008) under mono-service, its peer server answering another peer's request,
    /// and its installer's Install. The site is WebSiteFixture's copy of web/ (with SylaVan.Server.exe and
    /// SylaVan.Explorer.exe.config in its bin). Needs MONO_IOMAP=all.
    /// </summary>
    public class ServerTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// The shared copy of the web site. Every test reads or edits files under its Root, so a
        /// port written into its config by one test stays there for later tests in the class.
        /// </summary>
        private readonly WebSiteFixture site;

        /// <summary>
        /// The SQL Server fixture is requested but not stored; xUnit still creates it once for the
        /// class before the first test runs.
        /// </summary>
        public ServerTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        internal static void SetPort(string config, int port)
        {
            // Regex.Replace rewrites every match, and \d* also matches an empty value. Port="8080"
            // and Port="" both become Port="50123" when the port is 50123. A file with no such
            // attribute is written back unchanged.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "<PeerServer Port=\"\\d*\"", "<PeerServer Port=\"" + port + "\""));
        }

        internal static void Run(string program, string arguments)
        {
            // With UseShellExecute false the program is started directly with the arguments
            // exactly as built. WaitForExit blocks until that program ends, and ServeOnce polls
            // the port only after this returns.
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        /// <summary>The server's own logs in a copy of the site (its logs folder), for a failure's message.</summary>
        internal static string Logs(string root)
        {
            StringBuilder logs = new StringBuilder();
            // When there is no logs folder the result is an empty string, so a failure message can
            // still be built when the service never wrote a log.
            foreach (string file in Directory.Exists(Path.Combine(root, "logs")) ? Directory.GetFiles(Path.Combine(root, "logs")) : new string[0])
            {
                // Each file's path goes before its contents, so the message shows which log each
                // block came from.
                logs.AppendLine(file).AppendLine(File.ReadAllText(file));
            }
            return logs.ToString();
        }

        /// <summary>
        /// Starts the service on the site's bin under mono-service, fetches saas.aspx from its port (waiting up to two
        /// minutes for it to answer) and stops the service; the page, or null when the port never answered.
        /// </summary>
        private string ServeOnce(int port)
        {
            string bin = Path.Combine(this.site.Root, "bin");
            // mono-service writes the service's process id into this file, and the id is read back
            // below to stop the service.
            string lockFile = Path.Combine(this.site.Root, "server.lock");

            // -l names the lock file and -d sets the working directory to bin before the service
            // assembly is loaded.
            Run("mono-service", "-l:\"" + lockFile + "\" -d:\"" + bin + "\" \"" + Path.Combine(bin, "SylaVan.Server.exe") + "\"");
            string html = null;
            // At most 120 attempts, each failed one followed by a one-second sleep. The wait is
            // therefore about two minutes plus the time the requests themselves take.
            for (int i = 0; i < 120 && html == null; i++)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        html = client.DownloadString("http://localhost:" + port + "/saas.aspx");
                    }
                }
                catch (WebException)
                {
                    // DownloadString throws WebException both for a refused connection and for an
                    // error status, so either one leads to another try.
                    Thread.Sleep(1000);
                }
            }
            // The lock file is read whether or not the page answered, so the service is stopped in
            // both cases.
            int pid = int.Parse(File.ReadAllText(lockFile).Trim());
            // kill with no signal option sends SIGTERM to the service process.
            Run("kill", pid.ToString());
            // Waits up to 60 seconds (120 sleeps of half a second) for the process to be gone, so
            // the next ServeOnce does not meet the previous service.
            for (int i = 0; i < 120 && Array.Exists(Process.GetProcesses(), process => process.Id == pid); i++)
            {
                Thread.Sleep(500);
            }
            return html;
        }

        [Fact]
        public void ServiceServesTheSiteOnItsConfiguredPortUntilItStops()
        {
            int port = ExplorerFixture.FreePort();
            SetPort(Path.Combine(this.site.Root, "bin", "SylaVan.Explorer.exe.config"), port);

            // A null result means the port never answered within the polling window.
            string html = this.ServeOnce(port);

            Assert.True(html != null, "The server did not answer on port " + port + ". Its logs:\n" + Logs(this.site.Root));
            Assert.Contains("<h1>Welcome to SylaVan</h1>", html);
            Assert.False(PeerServer.IsLocalPortFromPeerServer(port));
            // The service's own log records the port it read from the config and the stop that
            // ServeOnce caused.
            string log = File.ReadAllText(Path.Combine(this.site.Root, "logs", "WindowsService.log"));
            Assert.Contains("WebServerPort is " + port, log);
            Assert.Contains("Stopped Service SylaVan Server.", log);
        }

        [Fact]
        public void ServiceStoppedAndStartedAgainAtOnceServesItsPort()
        {
            int port = ExplorerFixture.FreePort();
            SetPort(Path.Combine(this.site.Root, "bin", "SylaVan.Explorer.exe.config"), port);
            // The first page is discarded. This run only starts and stops the service, so the
            // second start follows at once on the same port.
            this.ServeOnce(port);

            string html = this.ServeOnce(port);

            Assert.True(html != null, "The server did not answer on port " + port + " again. Its logs:\n" + Logs(this.site.Root));
            Assert.Contains("<h1>Welcome to SylaVan</h1>", html);
        }

        [Fact]
        public void PeerServerAnswersAnotherPeersRequestThroughTheSite()
        {
            Peer peer = new Peer { Puid = "PTEST", Password = "SylaVan", Address = "net.p2p://sylavanpeer_PTEST/p2p" };
            PeerServer server = new PeerServer(peer, ExplorerFixture.FreePort(), "/", this.site.Root, false);
            // The known-header array is sized to RequestHeaderMaximum because it is indexed by
            // HttpWorkerRequest header constants such as HeaderHost.
            RequestPacket request = new RequestPacket { _filePath = "/saas.aspx", _queryString = string.Empty, _knownRequestHeaders = new string[HttpWorkerRequest.RequestHeaderMaximum] };
            request._knownRequestHeaders[HttpWorkerRequest.HeaderHost] = "localhost";

            // The request is handled without Start being called, and the answer is a full HTTP
            // response, status line first, read as UTF-8.
            string answer = Encoding.UTF8.GetString(server.ProcessPeerRequest(request));
            server.Stop();

            Assert.StartsWith("HTTP/1.1 200 OK", answer);
            Assert.Contains("<h1>Welcome to SylaVan</h1>", answer);
        }

        [Fact]
        public void PeerServerStartedOnAPortInUseThrowsAndIsNotRunning()
        {
            // The listener holds the port first, so the server's own bind on the same port fails.
            TcpListener listener = new TcpListener(IPAddress.Any, ExplorerFixture.FreePort());
            listener.Start();
            Peer peer = new Peer { Puid = "PTEST", Password = "SylaVan", Address = "net.p2p://sylavanpeer_PTEST/p2p" };
            PeerServer server = new PeerServer(peer, ((IPEndPoint)listener.LocalEndpoint).Port, "/", this.site.Root, false);

            Assert.Throws<SocketException>(() => server.Start());
            // The listener is released only after the throw has been checked. IsRunning is then
            // read to show that the failed start left the server stopped.
            listener.Stop();

            Assert.False(server.IsRunning);
        }

        [Fact]
        public void InstallUnzipsTheProductAndWritesItsManifest()
        {
            // A GUID-named folder under the temp path keeps each run's install apart.
            string target = Path.Combine(Path.GetTempPath(), "sylavan-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(target, "bin"));
            string config = Path.Combine(target, "bin", "SylaVan.Explorer.exe.config");
            File.Copy(Path.Combine(this.site.Root, "bin", "SylaVan.Explorer.exe.config"), config);
            SetPort(config, ExplorerFixture.FreePort());
            // Install unpacks SylaVan.zip from the target root. This one holds a single entry,
            // Packages/readme.txt, whose text is SylaVan.
            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(Path.Combine(target, "SylaVan.zip"))))
            {
                zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("Packages/readme.txt"));
                byte[] text = Encoding.UTF8.GetBytes("SylaVan");
                zip.Write(text, 0, text.Length);
            }

            XInstaller installer = new XInstaller();
            // The target folder reaches the installer only through the TARGETDIR parameter of its
            // context.
            installer.Context = new System.Configuration.Install.InstallContext(null, new[] { "TARGETDIR=" + target });
            installer.Install(new System.Collections.Hashtable());

            Assert.Equal("SylaVan", File.ReadAllText(Path.Combine(target, "Packages", "readme.txt")));
            // Exactly one install manifest is expected in the logs folder, and it must list the
            // extracted file by its full path.
            string[] manifests = Directory.GetFiles(Path.Combine(target, "logs"), "install_*.manifest");
            Assert.Contains("FullName=\"" + Path.Combine(target, "Packages", "readme.txt") + "\"", File.ReadAllText(Assert.Single(manifests)));
            Assert.Contains("Checked IsLocalPortAvailable=True", File.ReadAllText(Path.Combine(target, "logs", "install_i.log")));
            Directory.Delete(target, true);
        }
    }
}
