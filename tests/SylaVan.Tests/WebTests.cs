using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// One request to the hosted site and its answer: page (with its query), verb, cookies and url-encoded form (or a
    /// body of another content type, with a SOAPAction header) in; status, Location, cookies set and body out.
    /// </summary>
    [Serializable]
    public sealed class Exchange
    {
        public string Page;
        public string Verb = "GET";
        public string Cookies = string.Empty;
        public string Form;
        public string Referer;
        public string ContentType = "application/x-www-form-urlencoded";
        public string SoapAction;
        public int Status = 200;
        public string Location;
        public string SetCookies = string.Empty;
        public string Body;
    }

    /// <summary>
    /// Processes a page request of the hosted site, as the web server does.
    /// </summary>
    public sealed class PageProbe : MarshalByRefObject
    {
        /// <summary>The probe's application, which is unloaded before its folder is deleted (see WebSiteFixture.Dispose).</summary>
        public AppDomain Domain { get { return AppDomain.CurrentDomain; } }

        public string Get(string page)
        {
            return this.Send(new Exchange { Page = page }).Body;
        }

        public Exchange Send(Exchange exchange)
        {
            StringWriter writer = new StringWriter();
            string[] pageAndQuery = exchange.Page.Split(new[] { '?' }, 2);
            Request request = new Request(pageAndQuery[0], pageAndQuery.Length > 1 ? pageAndQuery[1] : string.Empty, writer, exchange);
            System.Web.HttpRuntime.ProcessRequest(request);
            exchange.Body = request.Done.WaitOne(120000) ? writer.ToString() : "no end of request for " + exchange.Page;
            return exchange;
        }

        /// <summary>
        /// A browser's request to localhost (the seeded application's master domain); the runtime
        /// ends it on its own thread.
        /// </summary>
        private sealed class Request : SimpleWorkerRequest
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            private readonly Exchange exchange;
            private readonly byte[] body;
            private readonly string page;

            public Request(string page, string query, TextWriter output, Exchange exchange) : base(page, query, output)
            {
                this.page = page;
                this.exchange = exchange;
                this.body = exchange.Form == null ? new byte[0] : Encoding.UTF8.GetBytes(exchange.Form);
            }

            public override string GetServerName()
            {
                return "localhost";
            }

            /// <summary>The whole page path (SimpleWorkerRequest takes what follows a page's first '/' for path info).</summary>
            public override string GetUriPath()
            {
                return "/" + this.page;
            }

            public override string GetFilePath()
            {
                return this.GetUriPath();
            }

            public override string GetPathInfo()
            {
                return string.Empty;
            }

            public override string GetFilePathTranslated()
            {
                return Path.Combine(this.GetAppPathTranslated(), this.page);
            }

            public override string GetHttpVerbName()
            {
                return this.exchange.Verb;
            }

            public override string GetKnownRequestHeader(int index)
            {
                switch (index)
                {
                    case HeaderCookie: return this.exchange.Cookies;
                    case HeaderHost: return "localhost";
                    case HeaderReferer: return this.exchange.Referer;
                    case HeaderContentType: return this.exchange.Form == null ? null : this.exchange.ContentType;
                    case HeaderContentLength: return this.exchange.Form == null ? null : this.body.Length.ToString();
                    default: return base.GetKnownRequestHeader(index);
                }
            }

            public override string[][] GetUnknownRequestHeaders()
            {
                return this.exchange.SoapAction == null ? null : new[] { new[] { "SOAPAction", this.exchange.SoapAction } };
            }

            public override string GetUnknownRequestHeader(string name)
            {
                return string.Equals(name, "SOAPAction", StringComparison.OrdinalIgnoreCase) ? this.exchange.SoapAction : null;
            }

            public override byte[] GetPreloadedEntityBody()
            {
                return this.body;
            }

            public override bool IsEntireEntityBodyIsPreloaded()
            {
                return true;
            }

            public override void SendStatus(int statusCode, string statusDescription)
            {
                this.exchange.Status = statusCode;
            }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderLocation)
                {
                    this.exchange.Location = value;
                }
                else if (index == HeaderSetCookie)
                {
                    this.exchange.SetCookies += value + "\n";
                }
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase))
                {
                    this.exchange.SetCookies += value + "\n";
                }
            }

            public override void EndOfRequest()
            {
                this.Done.Set();
            }
        }
    }

    /// <summary>
    /// A user's browser on the hosted site: keeps the cookies, follows redirects, names the last page as the
    /// referrer, and posts a page's form back with its hidden fields (view state, event validation) and the
    /// fields given.
    /// </summary>
    public sealed class Browser
    {
        private readonly PageProbe probe;
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        public Browser(PageProbe probe)
        {
            this.probe = probe;
        }

        /// <summary>The last page's address (after redirects) and its html.</summary>
        public string Page { get; private set; }

        public string Html { get; private set; }

        public string Get(string page)
        {
            return this.Send(page, null, null);
        }

        /// <summary>
        /// Posts the last page's form back to it: its hidden fields, then the fields given (a null value leaves a
        /// field out); eventTarget raises a control's postback event as __doPostBack does. With fileField, the form
        /// goes as multipart/form-data with a file of that field (fileName, fileText), as a file input sends it.
        /// </summary>
        public string PostBack(IDictionary<string, string> fields, string eventTarget = "", string fileField = null, string fileName = null, string fileText = null)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(this.Html, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                Match name = Regex.Match(input.Value, "name=\"([^\"]*)\"");
                Match value = Regex.Match(input.Value, "value=\"([^\"]*)\"");
                if (name.Success)
                {
                    form[name.Groups[1].Value] = value.Success ? HttpUtility.HtmlDecode(value.Groups[1].Value) : string.Empty;
                }
            }
            form["__EVENTTARGET"] = eventTarget;
            foreach (KeyValuePair<string, string> field in fields)
            {
                form[field.Key] = field.Value;
            }
            if (fileField == null)
            {
                return this.Send(this.Page, string.Join("&", form.Where(f => f.Value != null).Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))), null);
            }
            string boundary = "----SylaVanTests" + Guid.NewGuid().ToString("N");
            StringBuilder body = new StringBuilder();
            foreach (KeyValuePair<string, string> field in form.Where(f => f.Value != null))
            {
                body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + field.Value + "\r\n");
            }
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: text/xml\r\n\r\n" + fileText + "\r\n");
            body.Append("--" + boundary + "--\r\n");
            return this.Send(this.Page, body.ToString(), "multipart/form-data; boundary=" + boundary);
        }

        private string Send(string page, string form, string contentType)
        {
            for (int redirects = 0; ; redirects++)
            {
                Exchange answer = this.probe.Send(new Exchange
                {
                    Page = page,
                    Verb = form == null ? "GET" : "POST",
                    Form = form,
                    Referer = this.Page == null ? null : "http://localhost/" + this.Page,
                    ContentType = contentType ?? "application/x-www-form-urlencoded",
                    Cookies = string.Join("; ", this.cookies.Select(c => c.Key + "=" + c.Value)),
                });
                foreach (string cookie in answer.SetCookies.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] pair = cookie.Split(';')[0].Split(new[] { '=' }, 2);
                    this.cookies[pair[0].Trim()] = pair.Length > 1 ? pair[1] : string.Empty;
                }
                if (answer.Status < 300 || answer.Status >= 400 || answer.Location == null || redirects == 5)
                {
                    this.Page = page;
                    this.Html = answer.Body;
                    return answer.Body;
                }
                Uri location = new Uri(new Uri("http://localhost/" + page), answer.Location);
                page = location.PathAndQuery.TrimStart('/');
                form = null;
            }
        }
    }

    /// <summary>
    /// The site of web/ (its bin filled by the build) in an ASP.NET application: a copy, so that the
    /// application's bin can also hold the probe and the live site serving web/ is left alone.
    /// </summary>
    public sealed class WebSiteFixture : IDisposable
    {
        /// <summary>
        /// Held while a fixture makes an application domain: Mono makes a test domain's proxy of the default domain
        /// at its first such call, and two threads making it at once fail (NullReferenceException in ObjRef.ServerType).
        /// </summary>
        internal static readonly object DomainLock = new object();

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
            lock (WebSiteFixture.DomainLock)
            {
                this.Probe = (PageProbe)ApplicationHost.CreateApplicationHost(typeof(PageProbe), "/", this.root);
            }
        }

        public PageProbe Probe { get; private set; }

        public string Root { get { return this.root; } }

        /// <summary>
        /// Unloads the application first: under MONO_MANAGED_WATCHER=1 its file watchers poll the site's folders, and
        /// one that finds a folder gone midway throws on its own thread, which ends the test process.
        /// </summary>
        public void Dispose()
        {
            AppDomain.Unload(this.Probe.Domain);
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

        [Fact]
        public void ConfigFieldsAddsAFieldWhoseTextAndStyleHoldQuotesAndAngleBrackets()
        {
            string code = "WT_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Browser browser = new Browser(this.site.Probe);
            try
            {
                browser.Get(Regex.Match(HttpUtility.HtmlDecode(browser.Get("saas.aspx?waid=1000")), "OpenConfigFields\\('/([^']*)'").Groups[1].Value);
                Assert.Contains("gvwFields", browser.PostBack(new Dictionary<string, string> { { "tbTextDefault", code + " \"a\" <b>" }, { "tbHeaderStyle", "font-family:\"Arial\"" } }, "btnAddField"));
                System.Xml.XmlDocument field = new System.Xml.XmlDocument();
                field.LoadXml(Convert.ToString(AdministrationTests.Scalar("SELECT ConfigXml FROM tSys_ContextMetaData WHERE ConfigXml LIKE @p0", "%" + code + "%")));
                Assert.Equal(code + " \"a\" <b>", field.DocumentElement.GetAttribute("HeaderTextDefault"));
                Assert.Equal("font-family:\"Arial\"", field.SelectSingleNode("Field/Style/Header/@CustomStyle").Value);
            }
            finally
            {
                AdministrationTests.Scalar("DELETE FROM tSys_ContextMetaData WHERE ConfigXml LIKE @p0", "%" + code + "%");
            }
        }
    }
}
