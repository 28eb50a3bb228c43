using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// MasterNavigator.svc as the Silverlight navigator and image browser call it, on the site that the sign-in tests
    /// share. Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class MasterNavigatorTests
    {
        private readonly WebSiteFixture site;

        public MasterNavigatorTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("1", "", "1;-1;1;0;1;HOME;Home;HOME;Home;/_1_en-US_1___/saas.aspx;#")]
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

            Exchange answer = GetNavData(this.site, clientData);

            Match result = Regex.Match(answer.Body, "<GetNavDataResult>(.*)</GetNavDataResult>");
            Assert.True(result.Success, answer.Body);
            Assert.Contains(expected, HttpUtility.UrlDecode(HttpUtility.HtmlDecode(result.Groups[1].Value)));
        }

        private static Exchange GetNavData(WebSiteFixture site, string clientData)
        {
            return site.Probe.Send(new Exchange
            {
                Page = "Packages/Sys/v3.0.25/UI/Web/Services/MasterNavigator.svc",
                Verb = "POST",
                ContentType = "text/xml; charset=utf-8",
                SoapAction = "\"urn:MasterNavigator/GetNavData\"",
                Form = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetNavData xmlns=\"\"><clientData>"
                    + clientData + "</clientData></GetNavData></s:Body></s:Envelope>",
            });
        }

        /// <summary>
        /// Mono's help page of a service opens its listener in a transaction scope that it never ends, which leaves the
        /// thread that opened the service's host with an ambient transaction: the site's later database connections on
        /// that thread asked the SQL Server stand-in for a distributed transaction and failed. web.config turns the help
        /// page off, so a GET of the service is answered by the service itself (a SOAP fault), and the pages that follow
        /// the service's calls reach the database.
        /// </summary>
        [Fact]
        public void TheServiceHasNoHelpPageAndPagesReachTheDatabaseAfterIt()
        {
            Exchange help = this.site.Probe.Send(new Exchange { Page = "Packages/Sys/v3.0.25/UI/Web/Services/MasterNavigator.svc" });
            Assert.DoesNotContain("Service MasterNavigator", help.Body);
            Assert.Contains("did not match any operations", help.Body);
            for (int i = 0; i < 5; i++)
            {
                Assert.Contains("<GetNavDataResult>", GetNavData(this.site, "2747fbd9-a27d-4bde-9a8f-152935814197;1;-1;en-US;2;1").Body);
                Exchange page = this.site.Probe.Send(new Exchange { Page = "saas.aspx?aid=1&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNON" });
                Assert.Equal(200, page.Status);
                Assert.Contains("tbPassword", page.Body);
            }
        }
    }
}
