using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// A copy of the site served by the SylaVan Server under mono-service (as ServerTests starts it) on a free port,
    /// in a process of its own: Mono crashes (SIGSEGV in its channel listener's accept loop) when a second application
    /// domain of one process hosts a WCF service, and the Pms tests host PmsService.svc in theirs.
    /// </summary>
    public sealed class ServedSiteFixture : IDisposable
    {
        private readonly WebSiteFixture site = new WebSiteFixture();
        private readonly string lockFile;

        public ServedSiteFixture()
        {
            string bin = Path.Combine(this.site.Root, "bin");
            this.Port = ExplorerFixture.FreePort();
            ServerTests.SetPort(Path.Combine(bin, "SylaVan.Explorer.exe.config"), this.Port);
            this.lockFile = Path.Combine(this.site.Root, "server.lock");
            ServerTests.Run("mono-service", "-l:\"" + this.lockFile + "\" -d:\"" + bin + "\" \"" + Path.Combine(bin, "SylaVan.Server.exe") + "\"");
            string answer = null;
            for (int i = 0; i < 120 && (answer = this.Send("GET", "saas.aspx", null, null)) == null; i++)
            {
                Thread.Sleep(1000);
            }
            if (answer == null)
            {
                string logs = ServerTests.Logs(this.site.Root);
                this.Dispose();
                throw new InvalidOperationException("The server did not answer on port " + this.Port + ". Its logs:\n" + logs);
            }
        }

        public int Port { get; private set; }

        public string Root
        {
            get { return this.site.Root; }
        }

        /// <summary>The answer's status and body ("status\nbody"), or null when the server does not answer.</summary>
        public string Send(string verb, string page, string soapAction, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://localhost:" + this.Port + "/" + page);
            request.Method = verb;
            request.Timeout = 120000;
            if (body != null)
            {
                request.ContentType = "text/xml; charset=utf-8";
                request.Headers.Add("SOAPAction", soapAction);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return Answer(response);
                }
            }
            catch (WebException e)
            {
                return e.Response == null ? null : Answer((HttpWebResponse)e.Response);
            }
        }

        private static string Answer(HttpWebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return (int)response.StatusCode + "\n" + reader.ReadToEnd();
            }
        }

        public void Dispose()
        {
            if (File.Exists(this.lockFile))
            {
                int pid = int.Parse(File.ReadAllText(this.lockFile).Trim());
                ServerTests.Run("kill", pid.ToString());
                for (int i = 0; i < 120 && Array.Exists(Process.GetProcesses(), process => process.Id == pid); i++)
                {
                    Thread.Sleep(500);
                }
            }
            this.site.Dispose();
        }
    }

    /// <summary>
    /// MasterNavigator.svc as the Silverlight navigator and image browser call it, on a copy of the site served in a
    /// process of its own (ServedSiteFixture). Needs MONO_IOMAP=all.
    /// </summary>
    public class MasterNavigatorTests : IClassFixture<SqlServerFixture>, IClassFixture<ServedSiteFixture>
    {
        private const string Service = "Packages/Sys/v3.0.25/UI/Web/Services/MasterNavigator.svc";
        private readonly ServedSiteFixture site;

        public MasterNavigatorTests(SqlServerFixture sqlServer, ServedSiteFixture site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("1", "", "1;-1;{0};0;1;HOME;Home;HOME;Home;/_1_en-US_1___/saas.aspx;#")]
        [InlineData("2", "1", "(HOME/Home, 1)")]
        [InlineData("3", "*.png", "<item><source>/Shared/Accounts/A1/Images/harbour.png</source><title>harbour</title>")]
        public void MasterNavigatorAnswersGetNavDataAsTheSilverlightClientsAsk(string requestType, string requestData, string expected)
        {
            Directory.CreateDirectory(Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images"));
            using (Bitmap image = new Bitmap(400, 200))
            {
                image.Save(Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images", "harbour.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            string clientData = "2747fbd9-a27d-4bde-9a8f-152935814197;1;-1;en-US;" + requestType + ";" + HttpUtility.UrlEncode(requestData);

            string answer;
            object order;
            lock (AdministrationTests.WorkAreas)
            {
                answer = this.GetNavData(clientData);
                order = HomeOrder();
            }

            Match result = Regex.Match(answer ?? string.Empty, "<GetNavDataResult>(.*)</GetNavDataResult>");
            Assert.True(result.Success, answer);
            Assert.Contains(string.Format(expected, order), HttpUtility.UrlDecode(HttpUtility.HtmlDecode(result.Groups[1].Value)));
        }

        /// <summary>Home's order among the root work areas (the work-area manager's tests renumber them).</summary>
        private static object HomeOrder()
        {
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
            using (SqlCommand command = new SqlCommand("SELECT [WorkAreaOrder] FROM [dbo].[tSys_WorkAreas] WHERE [WorkAreaID] = 1", connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Mono's help page of a service opens its listener in a transaction scope that it never ends, which leaves the
        /// thread that opened the service's host with an ambient transaction: on the FastCGI host the site's later
        /// database connections on that thread asked the SQL Server stand-in for a distributed transaction and failed.
        /// web.config turns the help page off, so a GET of the service is answered by the service itself (a SOAP
        /// fault), and the pages that follow the service's calls reach the database.
        /// </summary>
        [Fact]
        public void TheServiceHasNoHelpPageAndPagesReachTheDatabaseAfterIt()
        {
            string help = this.site.Send("GET", Service, null, null);
            Assert.DoesNotContain("Service MasterNavigator", help);
            Assert.Contains("did not match any operations", help);
            for (int i = 0; i < 5; i++)
            {
                Assert.Contains("<GetNavDataResult>", this.GetNavData("2747fbd9-a27d-4bde-9a8f-152935814197;1;-1;en-US;2;1"));
                string page = this.site.Send("GET", "saas.aspx?aid=1&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNON", null, null);
                Assert.StartsWith("200\n", page);
                Assert.Contains("tbPassword", page);
            }
        }

        private string GetNavData(string clientData)
        {
            return this.site.Send("POST", Service, "\"urn:MasterNavigator/GetNavData\"",
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetNavData xmlns=\"\"><clientData>"
                + clientData + "</clientData></GetNavData></s:Body></s:Envelope>");
        }
    }
}
