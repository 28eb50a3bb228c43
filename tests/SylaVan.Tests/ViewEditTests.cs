/*
 * Drives the site through a signed-in Browser and checks the database with AdministrationTests'
 * helpers, reached through the alias A. The view-editor test creates a work area and opens its
 * first view's editor. It saves changes there, checks them in the database and on the work area
 * page, then deletes what it made. The other tests check page markup only.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;
using A = SylaVan.Tests.AdministrationTests;

namespace SylaVan.Tests
{
    /// <summary>
    /// The view editor ViewEdit.aspx (from WorkAreaEdit's view list and a view header's Configure button), the menu
    /// that has no items, and the administrators' application 0 with its header links
    /// (db/SylaVan_Sys_3_0_25/969_admin_views_seed.sql), on the sign-in tests' site. Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class ViewEditTests
    {
        private readonly WebSiteFixture site;

        /// <summary>
        /// xUnit supplies both fixtures from the test collection. Only the site is kept.
        /// </summary>
        public ViewEditTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Each test gets a new Browser, so cookies from one sign-in never reach another test.
        /// </summary>
        private Browser SignIn()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            return browser;
        }

        [Fact]
        public void TheEditorsViewEditButtonOpensTheViewWhoseChangesShowOnTheWorkArea()
        {
            // The lock on A.WorkAreas keeps work-area changes from overlapping with other tests
            // that take the same lock.
            lock (A.WorkAreas)
            {
                Browser browser = this.SignIn();
                // The new work area's ID is what the finally block deletes.
                int id = A.NewChild(browser);
                string name = null;
                try
                {
                    // An image button posts its click coordinates as .x and .y fields. Together
                    // with the list box set to its first option, this presses Edit for that view.
                    browser.PostBack(new Dictionary<string, string>
                    {
                        { SignInTests.Field(browser, "lbMiddleArea"), A.Option(browser, "lbMiddleArea", 0) },
                        { SignInTests.Field(browser, "btnMiddleEdit") + ".x", "1" },
                        { SignInTests.Field(browser, "btnMiddleEdit") + ".y", "1" },
                    });
                    Assert.Contains("ViewEdit.aspx?aid=1", browser.Page);
                    int viewID = Convert.ToInt32(A.Scalar("SELECT [WorkAreaViewID] FROM [dbo].[tSys_WorkAreaViews] WHERE [WorkAreaID] = @p0", id));
                    Assert.Contains("wvid=" + viewID, browser.Page);

                    const string Tree = "AuthorizationControl_tvAuthorizations";
                    string title = "Title " + Guid.NewGuid().ToString("N");
                    name = "Renamed" + id;
                    Dictionary<string, string> fields = A.Checked(browser.Html);
                    // A.Checked keeps the boxes already ticked. This adds the "Edit" node under
                    // "Users that signed in" in the authorization tree.
                    fields[A.Box(browser.Html, Tree, A.NodePath(browser.Html, Tree, A.NodePath(browser.Html, Tree, string.Empty, "Users that signed in"), "Edit"))] = "on";
                    fields[SignInTests.Field(browser, "tbViewName")] = name;
                    fields[SignInTests.Field(browser, "tbLocalizeTitleEN")] = title;
                    fields[SignInTests.Field(browser, "cbShowHeaderTitle")] = "on";
                    fields[SignInTests.Field(browser, "tbHeight")] = "333";
                    Assert.Contains("The view is saved.", browser.PostBack(fields, A.LinkTarget(browser, "Save")));

                    // With an ID of 42, the name is "Renamed42" and the title key read back is
                    // "$_Renamed42".
                    Assert.Equal(name + " $_" + name + " t 333", A.Scalar("SELECT CONCAT([Name], ' ', [TitleLocalizationKey], ' ', [ShowHeaderTitle], ' ', [Height]) FROM [dbo].[tSys_WorkAreaViews] WHERE [WorkAreaViewID] = @p0", viewID));
                    // Exactly one such row must exist after saving.
                    Assert.Equal(1, Convert.ToInt32(A.Scalar("SELECT COUNT(*) FROM [dbo].[tSys_WorkAreaViewAuths] WHERE [WorkAreaViewID] = @p0 AND [RoleID] = 10 AND [AuthType] = 'VE'", viewID)));

                    // The work area shows the new title; its view's Configure button opens the editor again.
                    string html = browser.Get("saas.aspx?aid=1&waid=" + id);
                    Assert.Contains(title, html);
                    // Captures the root-relative href of the Configure link that carries this
                    // view's wvid.
                    Match configure = Regex.Match(html, "href=\"(/[^\"]*ViewEdit\\.aspx\\?[^\"]*wvid=" + viewID + ")\"");
                    Assert.True(configure.Success, "no Configure button");
                    // HtmlDecode turns &amp; back into &. The leading '/' is trimmed because
                    // Browser pages are relative to the site root.
                    browser.Get(System.Web.HttpUtility.HtmlDecode(configure.Groups[1].Value).TrimStart('/'));
                    // The editor shows the title saved earlier.
                    Assert.Contains("value=\"" + title + "\"", browser.Html);
                }
                finally
                {
                    A.Delete(id);
                    // The view's title localization is stored under "$_" plus the view name and is
                    // removed with the work area.
                    A.Scalar("DELETE FROM [dbo].[tSys_Localizations] WHERE [Key] = @p0", "$_" + name);
                }
            }
        }

        [Fact]
        public void AMenuWithoutItemsIsNotDrawnNorScripted()
        {
            string html = this.SignIn().Get("saas.aspx");

            // A menu with no items leaves no ctl00_Menu1 element or script in the page.
            Assert.DoesNotContain("ctl00_Menu1", html);
        }

        [Fact]
        public void TheAdministratorsApplicationShowsTheDashboardClearCacheAndUpdatesLinks()
        {
            Browser browser = this.SignIn();
            // The clear-cache link must not appear outside application 0.
            Assert.DoesNotContain("id=\"ctl00_sche\"", browser.Get("saas.aspx"));

            browser.Get("saas.aspx?aid=0");
            Assert.Contains(">Dashboard</a>", browser.Html);
            string clearCache = SignInTests.Link(browser, "ctl00_sche");
            string updates = SignInTests.Link(browser, "ctl00_supt");

            Assert.Equal(A.Administration + "Update.aspx", updates);
            browser.Get(clearCache);
            // Browser follows the redirect, so Page holds the final address: the clear-cache link
            // leads back to application 0.
            Assert.Equal("saas.aspx?aid=0", browser.Page);
        }
    }
}
