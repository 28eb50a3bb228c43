/*
 * Exercises the administrator's designer pages on the hosted site and checks that what each page
 * saves shows up in what the site later serves. Each test gets a signed-in Browser from SignedIn,
 * loads a designer page and reads its text areas with Text. It then posts the form back, and
 * Target names the link button whose postback event should fire. The Browser builds each postback
 * from the hidden fields of the last page it got, so every PostBack must follow the Get or
 * PostBack of its own page. The tests share the site copy and database through the class fixtures,
 * so each write uses a fresh Guid mark or file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The administrator's designer pages on the hosted site, signed in as admin: the web designer
    /// (WebDesigner.aspx) and the XView of the work area Designer (db/SylaVan_Sys_3_0_25/964_designer_seed.sql), the
    /// configuration editor (Editor.aspx, Upload.aspx) and the master page editor (WebDesigner2.aspx). Needs
    /// MONO_IOMAP=all.
    /// </summary>
    public class WebDesignerTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// Request pages have no leading slash because the probe's request adds "/" itself. Views
        /// begins with "/" because it is only posted inside field values as a site-rooted path.
        /// </summary>
        private const string Administration = "Packages/Sys/v3.0.25/UI/Web/WorkAreas/Administration/";
        private const string Views = "/Packages/Sys/v3.0.25/UI/Views/designer";

        private readonly WebSiteFixture site;

        public WebDesignerTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        private Browser SignedIn()
        {
            // A fresh Browser starts with no cookies, so no test reuses another test's session.
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            return browser;
        }

        /// <summary>
        /// The postback target of a link button of the last page.
        /// </summary>
        private static string Target(Browser browser, string id)
        {
            // Matches the argument of a __doPostBack call, whether the quote is literal or encoded
            // as &#39;. The group runs up to and including "$" + id, so it is the control's whole
            // unique ID: "__doPostBack(&#39;ctl00$c1$btnSave&#39;" gives "ctl00$c1$btnSave". The
            // id goes into the pattern unescaped.
            Match link = Regex.Match(browser.Html, "__doPostBack\\((?:'|&#39;)([^'&]*\\$" + id + ")");
            Assert.True(link.Success, "no link button " + id + " in " + browser.Page);
            return link.Groups[1].Value;
        }

        /// <summary>
        /// The decoded text of a text area of the last page (without the line break that may follow the tag, which
        /// the browser drops too).
        /// </summary>
        private static string Text(Browser browser, string id)
        {
            // The text area is found by a name ending in "$" + id. Its content is html-encoded in
            // the page, so [^<]* reaches the closing tag.
            Match area = Regex.Match(browser.Html, "<textarea[^>]*name=\"[^\"]*\\$" + id + "\"[^>]*>([^<]*)</textarea>");
            Assert.True(area.Success, "no text area " + id + " in " + browser.Page);
            // Decodes first, then drops one leading CRLF or LF: "\r\n&lt;Application /&gt;"
            // becomes "<Application />".
            return Regex.Replace(HttpUtility.HtmlDecode(area.Groups[1].Value), "^\r?\n", string.Empty);
        }

        /// <summary>
        /// replacement is a format string filled with the mark. The first case swaps the seeded
        /// default value for the mark and expects it as an input's value. The second removes the
        /// view's ID and expects the XView to report the document invalid.
        /// </summary>
        [Theory]
        [InlineData("DefaultValue=\"Designed in the web designer\"", "DefaultValue=\"{0}\"", "value=\"{0}\"")]
        [InlineData("<View ID=\"DesignerSample\">", "<View>", "is invalid")]
        public void DesignerSavesAViewDocumentThatItsXViewReads(string text, string replacement, string shown)
        {
            string mark = "Saved " + Guid.NewGuid().ToString("N");
            Browser browser = this.SignedIn();
            // Loads the designer and checks its heading before any postback reuses this page's
            // form.
            Assert.Contains("Packages - Views, Workflows and Tasks", browser.Get(Administration + "WebDesigner.aspx?aid=1&waid=5000"));

            // The tree node of the package's view document, as WebDesigner.js's NH posts it.
            browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "UpdateViewTrigger"), "/designer/sample.xml;$" + Views + "/sample.xml;CONFIG_ACTIVE" } });
            // After the tree node's postback, the edit box holds the selected document's text.
            string document = Text(browser, "tbEditBox");
            Assert.Contains(text, document);

            // The edited document goes in the hidden field, not in tbEditBox. Field and Target
            // both read the page from the node postback, and both are evaluated before this
            // postback replaces it.
            browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "tbEditBoxHiddenField"), document.Replace(text, string.Format(replacement, mark)) } }, Target(browser, "btnSave"));

            // Requests the work area again so that the XView rereads the saved document. In the
            // first case string.Format(shown, mark) gives value="Saved " followed by the Guid; in
            // the second it gives "is invalid".
            Assert.Contains(string.Format(shown, mark), browser.Get("saas.aspx?aid=1&waid=5000"));
        }

        [Fact]
        public void DesignerSaysSoWhenItCannotSaveADocument()
        {
            // the account's copy of the package document is a folder, which cannot be written as a file
            string file = Guid.NewGuid().ToString("N") + ".xml";
            // The document is written straight into the site copy through Root, under a fresh name
            // that no other test uses.
            File.WriteAllText(Path.Combine(this.site.Root, "Packages/Sys/v3.0.25/UI/Views/designer", file), "<Application />");
            Directory.CreateDirectory(Path.Combine(this.site.Root, "Shared/Accounts/A1/CONFIGS/packages/sys/v3.0.25/ui/views/designer", file));
            Browser browser = this.SignedIn();
            browser.Get(Administration + "WebDesigner.aspx?aid=1&waid=5000");

            // Selecting the node, the edited text and btnSave all go in one postback, rather than
            // the two used above.
            string page = browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "UpdateViewTrigger"), "/designer/" + file + ";$" + Views + "/" + file + ";CONFIG_ACTIVE" },
                { SignInTests.Field(browser, "tbEditBoxHiddenField"), "<Application><Views /></Application>" },
            }, Target(browser, "btnSave"));

            // The failure comes back as a script alert inside the page.
            Assert.Contains("alert('The configuration was not saved.');", page);
        }

        [Fact]
        public void ConfigEditorUploadsEditsAndSavesAFile()
        {
            string file = Guid.NewGuid().ToString("N") + ".xml";
            // Path and File are url-encoded because they hold slashes.
            string editor = Administration + "ConfigEditor/Editor.aspx?aid=1&Path=" + HttpUtility.UrlEncode(Views) + "&File=" + HttpUtility.UrlEncode(Views + "/" + file);
            Browser browser = this.SignedIn();

            // The upload page must be loaded first so that PostBack has its hidden fields.
            browser.Get(Administration + "ConfigEditor/Upload.aspx?aid=1&Path=" + HttpUtility.UrlEncode(Views));
            // Sends multipart/form-data with an empty event target. The file input is named by its
            // full unique ID, and its content becomes the new file.
            Assert.Contains("Upload Successful", browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "UploadBtn"), "Upload" } }, string.Empty, "ctl00$c1$fileToUpload", file, "<Application />"));

            browser.Get(editor);
            Assert.Equal("<Application />", Text(browser, "tbCodeText"));
            // btnSave is an image input, so its click is posted as name.x and name.y coordinates
            // instead of as an event target.
            string saved = browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbCodeText"), "<Application><Views /></Application>" },
                { SignInTests.Field(browser, "btnSave") + ".x", "1" },
                { SignInTests.Field(browser, "btnSave") + ".y", "1" },
            });
            Assert.Contains("File saved successfully", saved);

            // Reloading the editor shows the text read back from the saved file, not the text just
            // posted.
            browser.Get(editor);
            Assert.Equal("<Application><Views /></Application>", Text(browser, "tbCodeText"));
        }

        [Fact]
        public void MasterPageEditorBuildsTheAccountsMasterPageAndResetsIt()
        {
            string mark = "Edited " + Guid.NewGuid().ToString("N");
            Browser browser = this.SignedIn();

            browser.Get(Administration + "WebDesigner2.aspx?aid=1&waid=1");
            string body = Text(browser, "masterPageBodyEditor");
            // The body is reposted after the mark unchanged, so this placeholder stays and the
            // start page still renders its welcome heading.
            Assert.Contains("$SYS_CONTENT2$", body);
            // The head goes back through the hidden masterPageHeadData field, filled with the head
            // editor's current text.
            browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "masterPageBodyEditor"), "<p>" + mark + "</p>" + body },
                { SignInTests.Field(browser, "masterPageHeadData"), Text(browser, "masterPageHeadEditor") },
            }, Target(browser, "btnSave"));
            string page = browser.Get("saas.aspx");
            Assert.Contains("<p>" + mark + "</p>", page);
            Assert.Contains("<h1>Welcome to SylaVan</h1>", page);

            // Reloads the designer so the reset postback carries a fresh form and btnReset's
            // target.
            browser.Get(Administration + "WebDesigner2.aspx?aid=1&waid=1");
            // No fields are given: only the page's hidden fields and the reset event are posted.
            browser.PostBack(new Dictionary<string, string>(), Target(browser, "btnReset"));
            Assert.DoesNotContain(mark, browser.Get("saas.aspx"));
        }
    }
}
