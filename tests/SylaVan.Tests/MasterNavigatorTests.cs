using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// MasterNavigator.svc as the Silverlight navigator and image browser call it. A site of its own: Mono's service
    /// host, run in the test's probe, leaves the probe's later database connections in a distributed transaction.
    /// Needs MONO_IOMAP=all.
    /// </summary>
    public class MasterNavigatorTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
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

            Exchange answer = this.site.Probe.Send(new Exchange
            {
                Page = "Packages/Sys/v3.0.25/UI/Web/Services/MasterNavigator.svc",
                Verb = "POST",
                ContentType = "text/xml; charset=utf-8",
                SoapAction = "\"urn:MasterNavigator/GetNavData\"",
                Form = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetNavData xmlns=\"\"><clientData>"
                    + clientData + "</clientData></GetNavData></s:Body></s:Envelope>",
            });

            Match result = Regex.Match(answer.Body, "<GetNavDataResult>(.*)</GetNavDataResult>");
            Assert.True(result.Success, answer.Body);
            Assert.Contains(expected, HttpUtility.UrlDecode(HttpUtility.HtmlDecode(result.Groups[1].Value)));
        }
    }
}
