using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Sign in and out on the hosted site: the header bar's sign-in link, SignInView, the admin links of
    /// MenuSystem and Logoff.aspx (db/SylaVan_Sys_3_0_25/962_signin_seed.sql). Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class SignInTests
    {
        /// <summary>
        /// The test classes of sign-in, sign-up, navigation and renting share one hosted site.
        /// </summary>
        public const string Site = "Sign-in site";

        private const string SignInPage = "saas.aspx?aid=1&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNON";

        private readonly WebSiteFixture site;

        public SignInTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// The page's address of a link of the last page (by its id), as the browser follows it.
        /// </summary>
        internal static string Link(Browser browser, string id)
        {
            Match link = Regex.Match(browser.Html, "<a id=\"" + id + "\"[^>]*href=\"([^\"]*)\"");
            Assert.True(link.Success, "no link " + id + " in " + browser.Page);
            return new Uri(new Uri("http://localhost/"), HttpUtility.HtmlDecode(link.Groups[1].Value)).PathAndQuery.TrimStart('/');
        }

        /// <summary>
        /// The name of the last page's form field whose id ends with the given one.
        /// </summary>
        internal static string Field(Browser browser, string id)
        {
            Match field = Regex.Match(browser.Html, "name=\"([^\"]*\\$" + id + ")\"");
            Assert.True(field.Success, "no field " + id + " in " + browser.Page + ": " + Regex.Replace(browser.Html, "<script.*?</script>|<[^>]*>|\\s+", " ", RegexOptions.Singleline));
            return field.Groups[1].Value;
        }

        internal static string SignIn(Browser browser, string id, string password)
        {
            browser.Get(SignInPage);
            return browser.PostBack(new Dictionary<string, string>
            {
                { Field(browser, "tbID"), id },
                { Field(browser, "tbPassword"), password },
                { Field(browser, "btnSignIn"), "Sign in" },
            });
        }

        [Fact]
        public void AdminSignsInSeesTheAdminLinksAndSignsOut()
        {
            Browser browser = new Browser(this.site.Probe);
            browser.Get("saas.aspx");
            browser.Get(Link(browser, "ctl00_lg"));

            string html = SignIn(browser, "admin", "admin");
            Assert.Contains(">Admin</a>", html);
            Assert.Contains("id=\"ctl00_sdsg\"", html);
            Assert.Contains("id=\"ctl00_sdacc1\"", html);
            html = browser.Get(Link(browser, "ctl00_sloff"));
            Assert.Contains("id=\"ctl00_lg\"", html);
            Assert.DoesNotContain("id=\"ctl00_sloff\"", html);
        }

        [Theory]
        [InlineData("admin", "wrong", "The sign in failed. Invalid user or password.")]
        [InlineData("an-id-of-more-than-a-hundred-characters-which-the-sign-in-view-refuses-before-it-asks-the-database-at-all", "admin", "The sign in failed</span>")]
        public void AWrongSignInIsRefusedWithItsMessage(string id, string password, string message)
        {
            Browser browser = new Browser(this.site.Probe);

            string html = SignIn(browser, id, password);
            Assert.Contains(message, html);
            Assert.DoesNotContain("id=\"ctl00_sloff\"", html);
        }
    }

    [CollectionDefinition(SignInTests.Site)]
    public class SignInSite : ICollectionFixture<SqlServerFixture>, ICollectionFixture<WebSiteFixture>
    {
    }
}
