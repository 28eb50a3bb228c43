/*
 * Exercises the system package's work-area pages on the hosted site. Some tests post forms back
 * through a Browser; others request pages straight from the probe. Effects are then checked in the
 * database through Scalar and in the mail pickup folder through Mail. Unique gives each run its
 * own text, so those lookups find only what that test wrote even when earlier runs left rows and
 * mails behind. Control names carry page-specific prefixes, so Name and the regexes read them from
 * the rendered page before anything is posted.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The work-area pages on the hosted site (db/SylaVan_Sys_3_0_25/961_pages_seed.sql): the report of the XView
    /// MessageTemplates (report.aspx), its row menu's Edit, Doc.aspx, Feedback.aspx and ScoreEdit.aspx with their mails
    /// (web.config's pickup folder), SideBar.aspx, ftb.imagegallery.aspx and the workflow of the work area
    /// MessageTemplateWizard. Needs MONO_IOMAP=all.
    /// </summary>
    public class PagesTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// The site-relative folder of the package's pages. It is used both to build URLs and,
        /// after Regex.Escape, inside patterns.
        /// </summary>
        private const string Pages = "Packages/Sys/v3.0.25/UI/Web/WorkAreas/";
        /// <summary>
        /// The work area with id 2000; its pages carry the help button, the side bar, the gallery
        /// link and the workflow checked below.
        /// </summary>
        private const string Wizard = "saas.aspx?waid=2000";

        // The pickup folder of web.config's mail settings.
        internal const string MailFolder = "/tmp/sylavan-mail";

        /// <summary>
        /// The hosted site, injected by xunit from the class fixture.
        /// </summary>
        private readonly WebSiteFixture site;

        public PagesTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Appends the first 12 hex digits of a new GUID, whose "N" format has no hyphens. For
        /// example, Unique("Score ") gives "Score " plus 12 hex characters, 18 in all.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// The mail of the pickup folder that holds text, or null.
        /// </summary>
        private static string Mail(string text)
        {
            // Reads every .eml file in full and returns the first one that contains the text, or
            // null when none does; the tests rely on that null to mean "not mailed".
            // Directory.GetFiles throws when the folder is missing, so callers create it first.
            return Directory.GetFiles(MailFolder, "*.eml").Select(File.ReadAllText).FirstOrDefault(m => m.Contains(text));
        }

        private static object Scalar(string sql, string value)
        {
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Value", value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static string Name(string html, string id)
        {
            // Returns the first name attribute that ends with the escaped id, so the page's
            // naming-container prefix is included.
            Match field = Regex.Match(html, "name=\"([^\"]*" + Regex.Escape(id) + ")\"");
            Assert.True(field.Success, "no field " + id);
            return field.Groups[1].Value;
        }

        /// <summary>
        /// A null asFile leaves the checkbox out of the post, so the report renders in the page.
        /// "on" ticks it, so the report is sent as a file.
        /// </summary>
        [Theory]
        [InlineData(null, "<caption>XDataSet0</caption>")]
        [InlineData("on", "<html><body><table border=\"1\"><caption>XDataSet0</caption>")]
        public void TheReportOperationShowsTheSearchsRowsOrStreamsThemAsAFile(string asFile, string start)
        {
            Browser browser = new Browser(this.site.Probe);
            string html = browser.Get("saas.aspx?waid=1000");

            // The Report button is found by its value rather than its id. The code filter "CASE_"
            // should keep CASE_OPENED and leave WELCOME out.
            string report = browser.PostBack(new Dictionary<string, string>
            {
                { Name(html, "_MESSAGETEMPLATES_SEARCH1_CODE"), "CASE_" },
                { Name(html, "_MESSAGETEMPLATES_SEARCH1_REPORTASFILE"), asFile },
                { Regex.Match(html, "name=\"([^\"]*)\" value=\"Report\"").Groups[1].Value, "Report" },
            });
            Assert.Contains(start, report);
            Assert.Contains("<td>CASE_OPENED</td>", report);
            Assert.DoesNotContain("<td>WELCOME</td>", report);
            // Only the file case ends on report.aspx with an rptID; Browser.Page holds that path
            // in lower case.
            Assert.Equal(asFile != null, browser.Page.StartsWith("packages/sys/v3.0.25/ui/web/workareas/report.aspx?rptID=rpt_"));
        }

        [Fact]
        public void TheRowMenusEditOpensTheRowInTheForm()
        {
            Browser browser = new Browser(this.site.Probe);
            string html = browser.Get("saas.aspx?waid=1000");
            // The prefix is the search field's full name minus its own suffix, for example "X$"
            // from "X$_MESSAGETEMPLATES_SEARCH1_CODE". It is used to name the other controls of
            // the same view.
            string prefix = Name(html, "_MESSAGETEMPLATES_SEARCH1_CODE").Replace("_MESSAGETEMPLATES_SEARCH1_CODE", string.Empty);

            // The right-clicked-row hidden field is posted under its client id, with "$" turned
            // into "_". The menu item stays the event target in name form. Row 1002 is expected to
            // open PASSWORD_RECOVERY.
            html = browser.PostBack(new Dictionary<string, string> { { prefix.Replace("$", "_") + "G_MESSAGETEMPLATES_GRID1_RightClickedRow", "1002" } }, prefix + "RowMenu1$Item1");
            // The alternation accepts the name and the value attributes in either order.
            Assert.Matches("<input[^>]*(_MESSAGETEMPLATES_FORM1_CODE\"[^>]*value=\"PASSWORD_RECOVERY\"|value=\"PASSWORD_RECOVERY\"[^>]*_MESSAGETEMPLATES_FORM1_CODE\")", html);
            // A textarea's content may start with a line break, so the pattern allows \r?\n before
            // the body text.
            Assert.Matches("<textarea[^>]*_MESSAGETEMPLATES_FORM1_BODY\"[^>]*>\r?\nYour password is", html);
        }

        [Theory]
        [InlineData("MessageTemplateWizard", "<h3>New message template</h3>")]
        [InlineData("NoSuchDoc", "No help was found for this page.")]
        public void TheViewsHelpOpensItsDocumentation(string docID, string text)
        {
            string html = HttpUtility.HtmlDecode(this.site.Probe.Get(Wizard));
            // The capture includes the leading "/"; it is trimmed below.
            Match help = Regex.Match(html, "window.open\\('(/Packages/Sys/v3.0.25/UI/Web/WorkAreas/Doc.aspx[^']*)'");
            Assert.True(help.Success, "no help button");
            string url = help.Groups[1].Value.Replace("\\u0026", "&").TrimStart('/');

            // Swapping the DocID covers both the page's own document and a missing one, which gets
            // the fallback message.
            Assert.Contains(text, this.site.Probe.Get(url.Replace("DocID=MessageTemplateWizard", "DocID=" + docID)));
        }

        [Theory]
        [InlineData("http://localhost/saas.aspx?waid=2000", "saas.aspx?waid=2000")]
        [InlineData("http://elsewhere.example/saas.aspx", "")]
        public void FeedbackIsMailedAndGoesBackToALocalPageOnly(string viewPath, string back)
        {
            Directory.CreateDirectory(MailFolder);
            string comment = Unique("Feedback ");
            Browser browser = new Browser(this.site.Probe);
            // ViewPath is the page Feedback returns to after the submit.
            browser.Get(Pages + "Feedback.aspx?aid=1&waid=2000&WorkAreaName=MessageTemplateWizard&ViewPath=" + HttpUtility.UrlEncode(viewPath));

            browser.PostBack(new Dictionary<string, string> { { "rblRates", "4" }, { "tbCustomText", comment } }, "btnSubmit");
            // The localhost path leads back to "saas.aspx?waid=2000". A URL on another host leaves
            // the browser on an empty page path.
            Assert.Equal(back, browser.Page);
            string mail = Mail(comment);
            Assert.NotNull(mail);
            // The subject names the work area and its id in parentheses.
            Assert.Contains("Subject: Feedback for MessageTemplateWizard (2000)", mail);
            Assert.Contains("Rate:4", mail);
        }

        [Theory]
        [InlineData("1", "btnScoreYes", 1, true)]
        [InlineData("none", "btnScoreNo", 0, false)]
        public void AScoreIsSavedAndMailedForAKnownApplicationOnly(string targetApplicationID, string button, int voted, bool mailed)
        {
            Directory.CreateDirectory(MailFolder);
            string comment = Unique("Score ");
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            // "none" is not an application id. The expected outcome is Voted 0 and no mail.
            browser.Get(Pages + "ScoreEdit.aspx?aid=1&waid=2000&TargetApplicationID=" + targetApplicationID);

            browser.PostBack(new Dictionary<string, string> { { "tbScoreComments", comment } }, button);
            // Convert.ToInt32(null) is 0, so the "none" case passes whether a row with Voted 0 was
            // saved or no row was saved at all.
            Assert.Equal(voted, Convert.ToInt32(Scalar("SELECT \"Voted\" FROM dbo.\"tSys_Scores\" WHERE \"Comments\" = @Value AND \"UserID\" = 1 AND \"TargetWorkAreaID\" = 2000", comment)));
            Assert.Equal(mailed, Mail(comment) != null);
        }

        [Fact]
        public void TheSideBarShowsTheUsersMessagesAndEventsAndDeletesAMessage()
        {
            string message = Unique("Side bar ");
            // The message is inserted straight into the table for user 1 before the sign-in, so
            // the side bar has something to list.
            Scalar("INSERT INTO dbo.\"tSys_UserMessages\" (\"UserID\", \"Message\") VALUES (1, @Value)", message);
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            string html = browser.Get(Wizard);
            // The side bar's call is only rendered while its toggle is checked. When it is off,
            // posting the toggle as the event target turns it on, and the page is fetched again.
            if (!Regex.IsMatch(html, "id=\"ctl00_sb_btn\"[^>]*checked"))
            {
                browser.PostBack(new Dictionary<string, string> { { "ctl00$sb_btn", "on" } }, "ctl00$sb_btn");
                html = browser.Get(Wizard);
            }
            // The capture drops the leading "/" and stops right after "ConfigData=", so the test
            // can append its own configuration.
            Match sideBar = Regex.Match(html, "\\$SIDEBAR.OpenSideBar\\('/(" + Regex.Escape(Pages) + "SideBar.aspx\\?aid=1&ConfigData=)'");
            Assert.True(sideBar.Success, "no side bar");

            // The configuration passes today's date and one event, whose title the assertions look
            // for. It is URL-encoded because it holds "#" and ";".
            html = browser.Get(sideBar.Groups[1].Value + HttpUtility.UrlEncode(DateTime.Today.ToString("yyyy-MM-dd") + "#1#White#Red#Christmas eve#24;"));
            foreach (string panel in new[] { "btnEvents", "btnMessages" })
            {
                // A panel whose image is panel_open.gif is posted with the panel as target so that
                // it opens. Panels already open are left alone, so a second post does not close
                // them.
                if (Regex.IsMatch(html, "id=\"" + panel + "\"[^>]*><img src='[^']*panel_open.gif'"))
                {
                    html = browser.PostBack(new Dictionary<string, string>(), panel);
                }
            }
            Assert.Contains("title=\"Christmas eve\"", html);
            // "Side bar " is 9 characters long, so Substring(9, 8) takes the first 8 hex digits.
            // The side bar cuts the message to about that length and adds "...". For example,
            // "Side bar 0123456789ab" is expected as ">Side bar 01234567...<".
            Assert.Contains(">Side bar " + message.Substring(9, 8) + "...<", html);

            // The grid's command argument DeleteMessage$0 acts on row 0. The count then checks
            // that this test's message is gone.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "DeleteMessage$0" } }, "gvwMessages");
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo.\"tSys_UserMessages\" WHERE \"Message\" = @Value", message)));
        }

        [Fact]
        public void TheSideBarStaysAfterAPostBackThatDoesNotToggleIt()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            // This first puts the side bar into its open state, in the same way as the test above.
            if (!Regex.IsMatch(browser.Get(Wizard), "id=\"ctl00_sb_btn\"[^>]*checked"))
            {
                browser.PostBack(new Dictionary<string, string> { { "ctl00$sb_btn", "on" } }, "ctl00$sb_btn");
                browser.Get(Wizard);
            }

            // The toggle is posted still on but is not the event target, and the answer must still
            // open the side bar.
            Assert.Contains("$SIDEBAR.OpenSideBar(", browser.PostBack(new Dictionary<string, string> { { "ctl00$sb_btn", "on" } }));
        }

        [Fact]
        public void TheImageGalleryListsTheAccountsGalleryFolder()
        {
            // A unique file name lets the listing be matched to this run among files left in the
            // gallery folder.
            string image = Unique("gallery") + ".gif";
            Directory.CreateDirectory(Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images", "Gallery"));
            // An image already in the site is copied in, so the gallery holds a real gif under the
            // new name.
            File.Copy(Path.Combine(this.site.Root, "Shared", "Images", "doc.gif"), Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images", "Gallery", image));
            // The gallery link is looked for on the page of the wizard's Body activity.
            string html = this.site.Probe.Get(Wizard + "&StartActivityID=Body");
            Match gallery = Regex.Match(HttpUtility.HtmlDecode(html), "window.open\\('/(" + Regex.Escape(Pages) + "ftb.imagegallery.aspx[^']*)'");
            Assert.True(gallery.Success, "no gallery link");

            // The link's URL comes from a script string in which "/" is written as "\/", so it is
            // restored before the request.
            Assert.Contains("<img src=\"/Shared/Accounts/A1/Images/Gallery/" + image + "\"", this.site.Probe.Get(gallery.Groups[1].Value.Replace("\\/", "/")));
        }

        [Fact]
        public void TheWorkFlowShowsItsStartActivityAndTheActivityOfAStepWithTheCopiedValues()
        {
            string html = this.site.Probe.Get(Wizard);
            // The start page renders the workflow's client object, a Next step call on its button,
            // and the start activity's form field.
            Assert.Contains("var $WF$MESSAGETEMPLATEWIZARD = new WorkFlow('$WF$MESSAGETEMPLATEWIZARD','MESSAGETEMPLATEWIZARD','MessageTemplateWizard'", html);
            Assert.Contains("$WF$MESSAGETEMPLATEWIZARD.ExecuteStep(this, &#39;Next&#39;); return false;", html);
            Assert.Contains("function Step_MessageTemplateWizard_Template_Next()", html);
            Assert.Contains("_TEMPLATEWIZARD1_FORM1_CODE", html);

            string code = Unique("WF_");
            // A query-string value named after the Body form's field must reach that field, which
            // is what the test means by the copied values.
            html = this.site.Probe.Get(Wizard + "&StartActivityID=Body&__TEMPLATEWIZARD2_FORM1_CODE=" + code);
            // The two alternatives accept the name and the value attributes in either order.
            Assert.Matches("<input[^>]*_TEMPLATEWIZARD2_FORM1_CODE\"[^>]*value=\"" + code + "\"|<input[^>]*value=\"" + code + "\"[^>]*_TEMPLATEWIZARD2_FORM1_CODE\"", html);
            Assert.Contains("$WF$MESSAGETEMPLATEWIZARD.ExecuteStep(this, &#39;Save&#39;); return false;", html);
            // The Body step's Save button runs the workflow's Save step, and the page also calls
            // the TemplateWizardInsert operation.
            Assert.Contains("operationManager.Execute(&#39;TemplateWizardInsert&#39;", html);
        }
    }
}
