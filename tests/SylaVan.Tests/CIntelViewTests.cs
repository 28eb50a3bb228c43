/*
 * Integration tests that fetch pages of the running site through the site fixture's probe and
 * check the HTML it returns. Before any test runs, the search engines fixture makes sure something
 * is listening on the configured port, launching its start script only when nothing answers. Most
 * tests pull result titles out of the markup with a regular expression and check their order,
 * paging or absence. Postback tests go through a Browser over the same probe, using form field
 * names found in the previous answer. The last test serves one page from a local HttpListener and
 * runs the page analysis on it directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The search engines' stand-in (stubs/SearchEngines) that web.config's search URLs point at: started by its
    /// start.sh unless its port (searchengines.conf) answers already.
    /// </summary>
    public sealed class SearchEnginesFixture
    {
        public SearchEnginesFixture()
        {
            string directory = Path.Combine(Path.GetDirectoryName(WebFolder.Find()), "stubs", "SearchEngines");
            // Takes the first line that starts with "port=" and drops those five characters, so
            // "port=8081" gives 8081; First throws if no such line exists.
            int port = int.Parse(File.ReadAllLines(Path.Combine(directory, "searchengines.conf")).First(l => l.StartsWith("port=")).Substring(5));
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // A successful connect means the port answers, so the script is not started; a
                    // refused connection raises SocketException and falls through to the launch
                    // below.
                    client.Connect("127.0.0.1", port);
                    return;
                }
            }
            catch (SocketException)
            {
            }
            using (Process start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(directory, "start.sh") + "\"") { UseShellExecute = false }))
            {
                // Waits at most five minutes for the script, then requires it to have exited with
                // code 0.
                start.WaitForExit(300000);
                Assert.Equal(0, start.ExitCode);
            }
        }
    }

    /// <summary>
    /// The content, directory and CIntel views of the seeded site (db/SylaVan_Sys_3_0_25/966_cintel_seed.sql): the
    /// CIntel search (CIntelView3 on cintel.master: the directory's matches, then the search engines' hits, also those
    /// of the services at fixed outside addresses, which web.config's proxy sends to the stand-in), the directory
    /// (DirView2) with its filters and pagers, the site map, the content view's placeholders, the boxes of the CIntel
    /// template and Master.asmx's bookmarks.
    /// </summary>
    public class CIntelViewTests : IClassFixture<SqlServerFixture>, IClassFixture<SearchEnginesFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// Tests insert a query segment before "/saas.aspx", e.g.
        /// "_7000_en-US_7001_HOME_Search_/QM_HOTEL/saas.aspx", the same form the template links
        /// use.
        /// </summary>
        private const string Search = "_7000_en-US_7001_HOME_Search_/saas.aspx";
        private const string Directory = "_7000_en-US_7002_HOME_Directory_/saas.aspx";

        private readonly WebSiteFixture site;

        /// <summary>
        /// The SQL Server and search engine fixtures are requested only so xUnit sets them up for
        /// this class; only the site is kept.
        /// </summary>
        public CIntelViewTests(SqlServerFixture sqlServer, SearchEnginesFixture searchEngines, WebSiteFixture site)
        {
            this.site = site;
        }

        private static List<string> Titles(string html)
        {
            // Each result anchor becomes "text <href>" in page order, e.g. "Alpine Hotel </x>";
            // tests split at '<' and trim to compare the text alone. Anchors with other attribute
            // orders or markup inside the text are not matched.
            return Regex.Matches(html, "class=\"CIS2_Title\" href=\"([^\"]*)\">([^<]*)<").Cast<Match>().Select(m => m.Groups[2].Value + " <" + m.Groups[1].Value + ">").ToList();
        }

        private static string FieldName(string html, string id)
        {
            // Finds the full postback name ending in "$" plus the id; gives an empty string when
            // no field matches. The id goes into the pattern unescaped.
            return Regex.Match(html, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        }

        [Fact]
        public void SearchListsTheDirectorysMatchesThenTheSearchEnginesHits()
        {
            List<string> titles = Titles(this.site.Probe.Get(Search.Replace("/saas.aspx", "/QM_HOTEL/saas.aspx")));

            // The first four titles must be the directory's hotel matches, in this order, ahead of
            // any search engine hits.
            Assert.Equal(new[] { "Alpine Hotel", "Seaside Hotel", "City Inn Hotel", "Station Hostel" }, titles.Take(4).Select(t => t.Split('<')[0].Trim()));
            Assert.Contains("Hotel prices rise for the summer season <http://news.travel.example/2024/hotel-prices>", titles);
            Assert.DoesNotContain(titles, t => t.StartsWith("Bike Shop") || t.Contains("crm-online"));
        }

        [Fact]
        public void SearchShowsTheHitsAndTermsOfTheServicesAtOutsideAddresses()
        {
            string html = this.site.Probe.Get(Search.Replace("/saas.aspx", "/QM_LAKE/saas.aspx"));

            Assert.Contains("Lakeside Inn: hotel rooms by the lake <http://www.lakeside-inn.example/>", Titles(html));
            Assert.Contains("<META name=\"keywords\" content=\"lake shore, quiet hotel rooms, boat hire, garden restaurant, ", html);
        }

        [Fact]
        public void SearchButtonAndDataPagerPostBack()
        {
            Browser browser = new Browser(this.site.Probe);
            string html = browser.Get(Search);
            html = browser.PostBack(new Dictionary<string, string> { { FieldName(html, "tbSearchQuery"), "hotel" }, { FieldName(html, "btnSearch"), "Search" } });
            List<string> first = Titles(html);
            // The pager's link for page 2 calls __doPostBack with HTML-encoded quotes; this
            // captures its event target, which contains dpData, and requires an empty argument.
            string page2 = Regex.Match(html, "__doPostBack\\(&#39;([^&]*dpData[^&]*)&#39;,&#39;&#39;\\)\">2<").Groups[1].Value;

            // No extra fields are posted; the captured target alone asks for the second page.
            List<string> second = Titles(browser.PostBack(new Dictionary<string, string>(), page2));

            // The first page holds five results led by the directory's match; the second shares
            // none of them and lists only hits on .example hosts.
            Assert.Equal(5, first.Count);
            Assert.StartsWith("Alpine Hotel", first[0]);
            Assert.NotEmpty(second);
            Assert.Empty(first.Intersect(second));
            Assert.All(second, t => Assert.Contains(".example", t));
        }

        [Fact]
        public void DirectoryFilterAndNextPageOfTheDirectory()
        {
            string all = this.site.Probe.Get(Directory);
            string shopping = this.site.Probe.Get(Directory.Replace("/saas.aspx", "/QF1_Shopping/saas.aspx"));
            // Follows the directory's own SM_9 link, taken without its leading slash as the other
            // paths are.
            string next = this.site.Probe.Get(Regex.Match(all, "href=\"/([^\"]*/SM_9/saas.aspx)\"").Groups[1].Value);

            Assert.Contains("QF1_Travel/QF2_Hotels/saas.aspx\">Hotels</a>", all);
            Assert.Equal(new[] { "Bike Shop", "Corner Books", "Garden Center" }, Titles(shopping).Select(t => t.Split('<')[0].Trim()));
            // None of the first page's first four titles may come back on the next page.
            Assert.Empty(Titles(all).Take(4).Intersect(Titles(next)));
            Assert.NotEmpty(Titles(next));
        }

        [Fact]
        public void QueryWithoutMatchesShowsTheViewsMessage()
        {
            string html = this.site.Probe.Get(Directory.Replace("/saas.aspx", "/QM_ZEBRA/saas.aspx"));

            Assert.Contains("Directory of sites", html);
            Assert.Contains("No results match this query.", html);
            Assert.Empty(Titles(html));
        }

        [Fact]
        public void SiteMapDrawsTheSiblingsOfTheDefaultWorkAreaWithTheirChildren()
        {
            string html = this.site.Probe.Get("_7000_en-US_7004_HOME_SiteMap_/saas.aspx");
            // Cutting from SiteMapDiv keeps links elsewhere on the page out of the checks;
            // Substring throws if the marker is missing.
            string map = html.Substring(html.IndexOf("SiteMapDiv"));

            Assert.Contains(">Search</a></td><td> - the directory and the web</td>", map);
            // Directory must come before Hotels and Hotels before Site map, so children appear
            // right after their parent.
            Assert.True(map.IndexOf(">Directory</a>") < map.IndexOf(">Hotels</a>") && map.IndexOf(">Hotels</a>") < map.IndexOf(">Site map</a>"));
            Assert.Contains(">About</a>", map);
            Assert.DoesNotContain(">Site</a>", map);
        }

        [Fact]
        public void ContentViewFillsItsPlaceholders()
        {
            string html = this.site.Probe.Get("_7000_en-US_7005_HOME_About_/saas.aspx");

            Assert.Contains("the files of account 1 are under <span class=\"AccountPath\">http://localhost", html);
            Assert.Contains("/Shared/Accounts/A1</span>", html);
            // The placeholder must have been replaced, not just followed by the expanded path.
            Assert.DoesNotContain("@SYSFULLWEBPATH", html);
        }

        [Fact]
        public void TheCIntelTemplatesBoxes()
        {
            string html = this.site.Probe.Get(Search);

            Assert.Contains("<div class=\"CIV_Path\">SylaVan search &gt; <a href=\"/_7000_en-US__HOME_Search_/saas.aspx\">Search</a></div>", html);
            // The keyword box links each term to the search page with its QM_ segment and opens it
            // in a new window.
            Assert.Matches("href='/_7000_en-US_7001_HOME_Search_/QM_HOTEL/saas.aspx' target='_blank'>[a-z ]*hotels</A>, ", html);
            Assert.DoesNotContain(">about</A>", html);
            Assert.Contains("title=\"Add Bookmark to E-mail this page\" >&nbsp;E-mail this page</A>", html);
            Assert.DoesNotContain("&nbsp;Print</A>", html);
        }

        [Fact]
        public void MasterServiceAnswersTheBookmarksOfAPage()
        {
            // The context key holds the encoded page address followed by title, description and
            // tags, each separated by '#'.
            Exchange answer = this.site.Probe.Send(new Exchange
            {
                Page = "Packages/Sys/v3.0.25/UI/Web/Services/Master.asmx",
                Verb = "POST",
                ContentType = "text/xml; charset=utf-8",
                SoapAction = "\"/GetBookMarks\"",
                Form = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><GetBookMarks xmlns=\"\">" +
                    "<contextKey>http%3A%2F%2Fwww.lakeside-inn.example%2F#Lakeside Inn#Rooms by the lake#hotels</contextKey></GetBookMarks></soap:Body></soap:Envelope>"
            });
            XmlDocument response = new XmlDocument();
            response.LoadXml(answer.Body);
            // The result holds HTML as escaped text; InnerText gives it back unescaped for the
            // checks below.
            string bookmarks = response.SelectSingleNode("//GetBookMarksResult").InnerText;

            Assert.Contains("<img src=\"/Shared/Images/bookmarks/bookmark_add.gif\" onclick=\"javascript:window.sidebar.addPanel(", bookmarks);
            Assert.Contains("<A href=\"http://bookmarks.example/add?url=http%3a%2f%2fwww.lakeside-inn.example%2f&title=Lakeside+Inn&tags=hotels\"", bookmarks);
        }

        [Fact]
        public void PageAnalysisCountsBoldTextAndKeywordsWrittenWithCapitals()
        {
            int port = ExplorerFixture.FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // Answers exactly one request with a fixed page holding one bold element and the
                // keywords Lakeside and Rooms; Scrap below makes that request.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] page = Encoding.UTF8.GetBytes("<html><head><title>Lakeside Inn rooms</title><meta name=\"keywords\" content=\"Lakeside, Rooms\"></head>" +
                        "<body><p>Lakeside rooms by the lake</p><b>Breakfast included</b></body></html>");
                    context.Response.ContentType = "text/html";
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                });
                SylaVan.Core.WebServices.Scraping.ScrapedPage scraped = new SylaVan.Core.WebServices.Scraping.ScrapedPage("http://127.0.0.1:" + port + "/");
                scraped.Scrap();
                string report = scraped.GetStatsReport(true);

                // One bold element is counted and listed, and the keyword Lakeside, written with a
                // capital, is counted once in the body.
                Assert.Contains("of Bolds<BR/>[1]", report);
                Assert.Contains("Breakfast included", report);
                Assert.Contains("Lakeside</TD><TD align=\"right\">1</TD>", report);
            }
            finally
            {
                // Closing in finally stops the listener even when an assertion fails.
                listener.Close();
            }
        }
    }
}
