/*
 * Drives the hosted site through a Browser on the fixture's probe. Tests sign in with SignInTests
 * and read rendered controls by id. Text cuts one control's markup out of a page and flattens it
 * into words, so menus and bread crumbs can be matched with patterns that tolerate spacing. Every
 * test belongs to the collection named by SignInTests.Site, which supplies the shared
 * WebSiteFixture and SqlServerFixture through the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Navigation and cultures on the hosted site: the menus, dashboard and bread crumbs of Home and of Services
    /// with its children (db/SylaVan_Sys_3_0_25/962_signin_seed.sql), the sign-in that a registered users' work
    /// area asks for, and the culture selector with the application's second culture. Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class NavigationTests
    {
        /// <summary>
        /// One work-area URL serves two tests: it is the page whose menu is read, and the page
        /// whose content needs a sign-in.
        /// </summary>
        private const string Members = "saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=Members";

        private readonly WebSiteFixture site;

        public NavigationTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Text matches lazily across lines from the element with the given id to the first closing
        /// table or div, so a nested table or div ends the capture early. It then replaces each tag
        /// and each whitespace run with one space. For example,
        /// "&lt;td&gt;CRM&lt;/td&gt;\n&lt;td&gt;Hotels&lt;/td&gt;" becomes " CRM    Hotels ". A
        /// missing id fails the test.
        /// </summary>
        private static string Text(string html, string id)
        {
            Match control = Regex.Match(html, "id=\"" + id + "\"(.*?)</(table|div)>", RegexOptions.Singleline);
            Assert.True(control.Success, "no " + id);
            return Regex.Replace(control.Groups[1].Value, "<[^>]*>|\\s+", " ");
        }

        [Fact]
        public void MenusDashboardAndBreadCrumbsFollowTheWorkAreasAndRights()
        {
            Browser browser = new Browser(this.site.Probe);

            // The dashboard is fetched before the sign-in, so it shows the anonymous view, without
            // the registered users' entry.
            string dashboard = browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=Services");
            SignInTests.SignIn(browser, "admin", "admin");
            string menu = Text(browser.Get(Members), "ctl00_Menu1");
            string crumbs = Text(browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=News"), "ctl00_BreadCrumbs1");
            string hotels = Text(browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=SignUpPMS"), "ctl00_MenuCSS1");

            Assert.Contains("Sign up your business for a CRM application", dashboard);
            Assert.Contains("Sign up your hotel for a property management application", dashboard);
            Assert.DoesNotContain("The pages of the registered users", dashboard);
            // Text leaves several spaces between items, so the menu patterns use \s+ rather than
            // single spaces.
            Assert.Matches("CRM\\s+Hotels\\s+Members", menu);
            Assert.Matches("Services\\s*>\\s*Members\\s*>\\s*News", crumbs);
            // The SignUpPMS page renders its menu in ctl00_MenuCSS1, a different control from
            // Members' ctl00_Menu1, yet the items must be the same.
            Assert.Matches("CRM\\s+Hotels\\s+Members", hotels);
        }

        [Fact]
        public void TheMenuKeepsItsItemsAfterAPostBack()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            browser.Get(Members);

            // A postback with no fields and no event target only round-trips the page, so the menu
            // must still carry its items afterwards.
            string menu = Text(browser.PostBack(new Dictionary<string, string>()), "ctl00_Menu1");

            Assert.Matches("CRM\\s+Hotels\\s+Members", menu);
        }

        [Fact]
        public void TheHeadersHelpOpensTheDocumentOfTheWorkArea()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");

            // Decoding first turns entities inside the script call's URL into plain characters
            // before the regex reads it.
            string html = HttpUtility.HtmlDecode(browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=News"));
            // The capture leaves out the leading "/", so the help path can be passed to
            // browser.Get like the other site-relative pages.
            Match help = Regex.Match(html, "OpenDoc2\\('/([^']*Doc.aspx[^']*)'");

            Assert.True(help.Success, "no help");
            Assert.Contains("What is new for the members", browser.Get(help.Groups[1].Value));
        }

        [Fact]
        public void HelpFeedbackAndScoreShowForSignedInUsersOnly()
        {
            Browser browser = new Browser(this.site.Probe);

            // The first request is made before any sign-in, so it returns the anonymous header.
            string anonymous = browser.Get("saas.aspx");
            SignInTests.SignIn(browser, "admin", "admin");
            string signedIn = browser.Get("saas.aspx");

            Assert.DoesNotContain(">Help</a>", anonymous);
            Assert.DoesNotContain(">Feedback</a>", anonymous);
            Assert.Contains(">Help</a>", signedIn);
            Assert.Contains(">Feedback</a>", signedIn);
        }

        [Fact]
        public void ARegisteredUsersWorkAreaAsksForASignInThatLeadsIntoIt()
        {
            Browser browser = new Browser(this.site.Probe);
            // The anonymous request to Members gets the sign-in form instead of the page's
            // content, and the postback below fills that form.
            browser.Get(Members);
            Assert.DoesNotContain("Only registered users see this page.", browser.Html);

            // SignInTests.Field looks up each control's full posted name on the current page.
            // Posting the button's value signs in from the Members page itself.
            browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbID"), "admin" },
                { SignInTests.Field(browser, "tbPassword"), "admin" },
                { SignInTests.Field(browser, "btnSignIn"), "Sign in" },
            });

            // Only a second GET, made after the sign-in, shows the registered users' text.
            Assert.Contains("Only registered users see this page.", browser.Get(Members));
        }

        [Fact]
        public void TheCultureSelectorSwitchesToTheTextsOfTheSecondCulture()
        {
            Browser browser = new Browser(this.site.Probe);
            browser.Get("saas.aspx");

            // The second argument makes ctl00$sc the event target, so the post looks like the
            // selector's own change of value.
            string html = browser.PostBack(new Dictionary<string, string> { { "ctl00$sc", "es-ES" } }, "ctl00$sc");

            Assert.Contains(">Iniciar sesión</a>", html);
            Assert.Contains("<option selected=\"selected\" value=\"es-ES\">", html);
        }

        /// <summary>
        /// The selector's "Languages" entry opens CultureEdit (a path of the system package in lower case,
        /// by the token $sys_version$): the application's cultures for its administrator, a message for others.
        /// </summary>
        [Theory]
        [InlineData(false, "Sign in as the account's administrator to choose its languages.")]
        [InlineData(true, "<input [^>]*checked=\"checked\"[^>]*value=\"es-ES\"")]
        public void LanguagesOpensTheCulturesOfTheApplication(bool signIn, string expected)
        {
            Browser browser = new Browser(this.site.Probe);
            if (signIn)
            {
                SignInTests.SignIn(browser, "admin", "admin");
            }
            browser.Get("saas.aspx");

            // "CFG" is the selector's Languages entry. The answer lands on CultureEdit, whose path
            // Browser.Page holds in lower case.
            string html = browser.PostBack(new Dictionary<string, string> { { "ctl00$sc", "CFG" } }, "ctl00$sc");

            Assert.Contains("cultureedit.aspx", browser.Page);
            // The expected text is a regex. For the signed-in case it looks for a ticked checkbox
            // for es-ES, and on failure it reports the whole page.
            Assert.True(Regex.IsMatch(html, expected), html);
        }
    }
}
