/*
 * Exercises the rent and payment buttons of the Templates work area. OpenTemplates signs in as
 * admin, opens the page and checks that the rent offer is shown. Click then finds a link button's
 * postback target in the current HTML and posts it back with the given fields, so each step reads
 * what the previous response returned.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Renting the work area Templates (db/SylaVan_Sys_3_0_25/962_signin_seed.sql, rented by web.config's
    /// SylaVan/Accounts): RentSign above its XView, paid through the PayPal stand-in, which refuses every payment.
    /// Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class RentSignTests
    {
        private readonly WebSiteFixture site;

        public RentSignTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Clicks a link button of the last page (its postback target ends with the given id).
        /// </summary>
        private static string Click(Browser browser, string id, IDictionary<string, string> fields)
        {
            // The two alternatives match the postback call with its quotes HTML-encoded as &#39;
            // or left raw, for example "__doPostBack('ctl00$main$btnRent'" puts
            // "ctl00$main$btnRent" in group 2. The id must follow a '$', so only a control inside
            // a naming container is found.
            Match target = Regex.Match(browser.Html, "__doPostBack\\(&#39;([^&]*\\$" + id + ")&#39;|__doPostBack\\('([^']*\\$" + id + ")'");
            Assert.True(target.Success, "no link button " + id);
            return browser.PostBack(fields, target.Groups[1].Success ? target.Groups[1].Value : target.Groups[2].Value);
        }

        private Browser OpenTemplates()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=Templates");
            Assert.Contains("Rent this page", browser.Html);
            return browser;
        }

        [Fact]
        public void APaymentForTheBalanceIsRefusedByThePaymentService()
        {
            Browser browser = this.OpenTemplates();
            // The select's full name comes from the current page, and "20" is the amount the next
            // page echoes in "Add 20 EUR".
            Click(browser, "btnPayment", new Dictionary<string, string> { { SignInTests.Field(browser, "ddlSelectPayment"), "20" } });
            Assert.Contains("Add 20 EUR to account of admin@localhost", browser.Html);

            string html = Click(browser, "btnConfirmPayment", new Dictionary<string, string>());

            Assert.Contains("Payment Service. Invalid payment data. Cannot continue.", html);
        }

        [Fact]
        public void RentingWithoutFundsIsRefused()
        {
            Browser browser = this.OpenTemplates();

            string html = Click(browser, "btnRent", new Dictionary<string, string>());

            Assert.Contains("Cannot rent this page because you do not have funds in your account.", html);
            // The confirm button's absence shows that the refusal stops the flow before any
            // confirmation step.
            Assert.DoesNotContain("btnConfirmRenting", html);
        }
    }
}
