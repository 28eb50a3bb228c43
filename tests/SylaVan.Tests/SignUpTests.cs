/*
 * Posts the sign-up forms of the hosted site and checks what each sign-up leaves behind: the
 * page's message, the rooms written to the PMS database, the .eml files in the mail pickup folder,
 * and a sign-in with the new address. Every test starts a new Browser and draws a fresh address
 * from NewEmail, so accounts left in the shared database by earlier runs do not clash. SignUp
 * writes the form with short field ids and resolves them against the page it has just fetched, so
 * the Get must come before any name lookup.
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
    /// Sign-up on the hosted site: SignUpCRMView and SignUpPMSView (work areas SignUpCRM and SignUpPMS of
    /// db/SylaVan_Sys_3_0_25/962_signin_seed.sql) through the service documents of
    /// web/Packages/Sys/v3.0.25/UI/Views/SignUp, then a sign-in of the new account. Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class SignUpTests
    {
        private readonly WebSiteFixture site;

        public SignUpTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
            // the site's mail pickup folder, which web/start.sh makes: without it the sign-ups' mails are not written
            Directory.CreateDirectory(PagesTests.MailFolder);
        }

        private static string NewEmail(string kind)
        {
            // Format "N" gives 32 hex digits without hyphens, and the first twelve follow the
            // kind, as in "crm" plus twelve hex digits plus "@localhost".
            return kind + Guid.NewGuid().ToString("N").Substring(0, 12) + "@localhost";
        }

        /// <summary>
        /// Opens the sign-up page and posts its form: a complete one, with the changes given (a null value
        /// leaves a field out).
        /// </summary>
        private static string SignUp(Browser browser, string workArea, string email, IDictionary<string, string> changes)
        {
            browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=" + workArea);
            Dictionary<string, string> form = new Dictionary<string, string>
            {
                { "tbSignUpEmail", email },
                { "tbSignUpPassword1", "secret" },
                { "tbSignUpPassword2", "secret" },
                { "tbSignUpName", "Sample " + workArea },
                { "ddlSignUpCountry", "PT" },
                { "cbSignUpAcceptTerms", "on" },
                { "btnSignUp", "Sign up" },
            };
            // Only one of the two selects is set: "3002" for the category on SignUpCRM, "EUR" for
            // the currency on any other work area.
            form[workArea == "SignUpCRM" ? "ddlSignUpCategory" : "ddlSignUpCurrency"] = workArea == "SignUpCRM" ? "3002" : "EUR";
            // Changes replace a default of the same key or add a new key, so a test can override a
            // single field.
            foreach (KeyValuePair<string, string> change in changes)
            {
                form[change.Key] = change.Value;
            }
            // Field asserts that each key exists on the fetched page, so a key the view does not
            // render fails the test here instead of being posted silently.
            return browser.PostBack(form.ToDictionary(f => SignInTests.Field(browser, f.Key), f => f.Value));
        }

        /// <summary>
        /// Follows the sign-in link of the sign-up's message and signs in there.
        /// </summary>
        private static string SignInAtTheNewApplication(Browser browser, string email)
        {
            Match link = Regex.Match(browser.Html, "Sign in at <a href=\"([^\"]*)\"");
            Assert.True(link.Success, "no sign-in link in " + browser.Html);
            // HtmlDecode turns &amp; back into &, and the absolute link is reduced to a path and
            // query without the leading slash, the relative form Browser.Get is given elsewhere.
            browser.Get(new Uri(HttpUtility.HtmlDecode(link.Groups[1].Value)).PathAndQuery.TrimStart('/'));
            // These are the same three fields as SignInTests.SignIn, but they are posted on the
            // page the message's link opened, not on the fixed sign-in page.
            return browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbID"), email },
                { SignInTests.Field(browser, "tbPassword"), "secret" },
                { SignInTests.Field(browser, "btnSignIn"), "Sign in" },
            });
        }

        [Fact]
        public void CrmSignUpCreatesTheAccountThatSignsIn()
        {
            Browser browser = new Browser(this.site.Probe);
            string email = NewEmail("crm");

            string html = SignUp(browser, "SignUpCRM", email, new Dictionary<string, string>());

            Assert.Contains("The account Sample SignUpCRM is active.", html);
            html = SignInAtTheNewApplication(browser, email);
            // The header shows the address with its first letter raised, for example
            // "crm…@localhost" becomes "Crm…@localhost".
            Assert.Contains(">" + char.ToUpper(email[0]) + email.Substring(1) + "</a>", html);
            Assert.Contains("id=\"ctl00_sloff\"", html);
        }

        [Fact]
        public void PmsSignUpCreatesTheHotelWithItsSampleRoomsMailsTheWelcomeAndSignsIn()
        {
            Browser browser = new Browser(this.site.Probe);
            string email = NewEmail("pms");

            string html = SignUp(browser, "SignUpPMS", email, new Dictionary<string, string>());

            Assert.Contains("The account Sample SignUpPMS is active.", html);
            // The rooms live in the PMS database, reached by swapping the database name in the
            // system connection string.
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString.Replace("SylaVan_Sys_3_0_25", "SylaVan_Pms_3_0_25")))
            using (SqlCommand command = new SqlCommand("SELECT r.RoomNumber FROM tPms_Rooms r JOIN tPms_Properties p ON p.PropertyID = r.PropertyID WHERE p.Email = @Email ORDER BY r.RoomOrder", connection))
            {
                command.Parameters.AddWithValue("@Email", email);
                connection.Open();
                List<string> rooms = new List<string>();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rooms.Add(reader.GetString(0));
                    }
                }
                // The list must hold exactly these three numbers in RoomOrder order, so any extra
                // or missing room fails.
                Assert.Equal(new[] { "100", "200", "300" }, rooms);
            }
            // The pickup folder also keeps mails from other tests and runs, so the check only
            // needs one mail that has both the new recipient and the welcome subject.
            Assert.Contains(Directory.GetFiles(PagesTests.MailFolder, "*.eml").Select(File.ReadAllText), mail => mail.Contains("To: " + email) && mail.Contains("Subject: Welcome to Sample SignUpPMS"));
            html = SignInAtTheNewApplication(browser, email);
            Assert.Contains("id=\"ctl00_sloff\"", html);
        }

        /// <summary>
        /// A wrong or missing field, the views' checks and the sign-up procedure's.
        /// </summary>
        [Theory]
        [InlineData("SignUpCRM", "tbSignUpPassword2", "other", "The passwords differ.")]
        [InlineData("SignUpPMS", "cbSignUpAcceptTerms", null, "I accept the terms</B> - The terms must be accepted.")]
        [InlineData("SignUpCRM", "ddlSignUpCategory", "", "Category</B> - Choose a category.")]
        [InlineData("SignUpPMS", "ddlSignUpCurrency", "", "Currency</B> - Choose a currency.")]
        [InlineData("SignUpCRM", "tbSignUpEmail", "admin@localhost", "The e-mail admin@localhost is already registered.")]
        public void SignUpRefusesAWrongForm(string workArea, string field, string value, string message)
        {
            Browser browser = new Browser(this.site.Probe);

            // The address is a fresh one except in the duplicate case, where the change replaces
            // it with the admin's registered address.
            string html = SignUp(browser, workArea, NewEmail("bad"), new Dictionary<string, string> { { field, value } });

            Assert.Contains(message, html);
            // No activation message means the refused form created no account.
            Assert.DoesNotContain("is active.", html);
        }

        [Fact]
        public void SignIn2ViewRefusesAnAddressWhoseDomainDoesNotAnswer()
        {
            Browser browser = new Browser(this.site.Probe);
            // This work area's form has a city field and neither category nor currency, so it is
            // posted by hand instead of through SignUp.
            browser.Get("saas.aspx?aid=1&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNUP");

            string html = browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbSignUpEmail"), "someone@no-such-domain.invalid" },
                { SignInTests.Field(browser, "tbSignUpPassword1"), "secret" },
                { SignInTests.Field(browser, "tbSignUpPassword2"), "secret" },
                { SignInTests.Field(browser, "tbSignUpName"), "Someone" },
                { SignInTests.Field(browser, "ddlSignUpCountry"), "PT" },
                { SignInTests.Field(browser, "tbSignUpCity"), "Lisbon" },
                { SignInTests.Field(browser, "cbSignUpAcceptTerms"), "on" },
                { SignInTests.Field(browser, "btnSignUp"), "Sign up" },
            });

            // The .invalid top-level domain is reserved and never resolves, so the address check
            // fails on the domain alone.
            Assert.Contains("E-mail</B> - Write a valid e-mail address.", html);
        }

        [Fact]
        public void SignIn2ViewSignsUpMailsTheActivationLinkThatSignsIn()
        {
            Browser browser = new Browser(this.site.Probe);
            string email = NewEmail("app");
            browser.Get("saas.aspx?aid=1&ModuleName=APP&WorkAreaName=SYS_STANDARD_APPLICATION_SIGNUP");

            string html = browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbSignUpEmail"), email },
                { SignInTests.Field(browser, "tbSignUpPassword1"), "secret" },
                { SignInTests.Field(browser, "tbSignUpPassword2"), "secret" },
                { SignInTests.Field(browser, "tbSignUpName"), "Someone" },
                { SignInTests.Field(browser, "ddlSignUpCountry"), "PT" },
                { SignInTests.Field(browser, "tbSignUpCity"), "Lisbon" },
                { SignInTests.Field(browser, "cbSignUpAcceptTerms"), "on" },
                { SignInTests.Field(browser, "btnSignUp"), "Sign up" },
            });

            Assert.Contains("A mail was sent to " + email + ".", html);
            // Single requires exactly one mail to this unique address and throws if there is none
            // or more than one.
            string mail = Directory.GetFiles(PagesTests.MailFolder, "*.eml").Select(File.ReadAllText).Single(m => m.Contains("To: " + email));
            // The group leaves out the host, so the captured path can be passed to Get as a
            // relative address.
            Match link = Regex.Match(mail, "<a href=\"http://localhost/([^\"]*)\"");
            browser.Get(HttpUtility.HtmlDecode(link.Groups[1].Value));
            html = browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbID"), email },
                { SignInTests.Field(browser, "tbPassword"), "secret" },
                { SignInTests.Field(browser, "btnSignIn"), "Sign in" },
            });
            // The log-off link appears only for a signed-in user, so it shows that the activation
            // link led to a working sign-in.
            Assert.Contains("id=\"ctl00_sloff\"", html);
        }
    }
}
