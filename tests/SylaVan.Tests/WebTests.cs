using System;
using System.IO;
using System.Threading;
using System.Web.Hosting;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Processes a page request of the hosted site, as the web server does.
    /// </summary>
    public sealed class PageProbe : MarshalByRefObject
    {
        public string Get(string page)
        {
            StringWriter writer = new StringWriter();
            Request request = new Request(page, writer);
            System.Web.HttpRuntime.ProcessRequest(request);
            return request.Done.WaitOne(120000) ? writer.ToString() : "no end of request for " + page;
        }

        /// <summary>
        /// A browser's request to localhost (the seeded application's master domain); the runtime
        /// ends it on its own thread.
        /// </summary>
        private sealed class Request : SimpleWorkerRequest
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public Request(string page, TextWriter output) : base(page, string.Empty, output)
            {
            }

            public override string GetServerName()
            {
                return "localhost";
            }

            public override void EndOfRequest()
            {
                this.Done.Set();
            }
        }
    }

    /// <summary>
    /// The site of web/ (its bin filled by the build) in an ASP.NET application: a copy, so that the
    /// application's bin can also hold the probe and the live site serving web/ is left alone.
    /// </summary>
    public sealed class WebSiteFixture : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "sylavan-web-" + Guid.NewGuid().ToString("N"));

        public WebSiteFixture()
        {
            string web = WebFolder.Find();
            Assert.True(File.Exists(Path.Combine(web, "bin", "SylaVan.Core.dll")), "web/bin has no SylaVan.Core.dll: build the solution first");
            foreach (string file in Directory.GetFiles(web, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(this.root, file.Substring(web.Length + 1));
                if (!target.StartsWith(Path.Combine(this.root, "node_modules")))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
            }
            File.Copy(typeof(PageProbe).Assembly.Location, Path.Combine(this.root, "bin", Path.GetFileName(typeof(PageProbe).Assembly.Location)));
            this.Probe = (PageProbe)ApplicationHost.CreateApplicationHost(typeof(PageProbe), "/", this.root);
        }

        public PageProbe Probe { get; private set; }

        public void Dispose()
        {
            Directory.Delete(this.root, true);
        }
    }

    /// <summary>
    /// The web platform's start page: Global, WorkPage, the work area's template and sections, the
    /// seeded content view (db/SylaVan_Sys_3_0_25/95_web_seed.sql). Needs MONO_IOMAP=all.
    /// </summary>
    public class WebTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        private readonly WebSiteFixture site;

        public WebTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("saas.aspx")]
        [InlineData("_1_en-US_1_HOME_Home_/saas.aspx")]
        public void StartPageShowsTheSeededWorkArea(string page)
        {
            string html = this.site.Probe.Get(page);

            Assert.Contains("<link rel=\"stylesheet\" href=\"/Packages/Sys/v3.0.25/UI/Styles/sys.css\"", html);
            Assert.Contains("id=\"ctl00_SectionMiddle\"", html);
            Assert.Contains("<h1>Welcome to SylaVan</h1>", html);
        }
    }
}
