/*
 * Tests the Pms package in two ways. The first goes through the hosted site with a Browser:
 * availability search, booking and the guest folio. The second uses PmsProbe objects that
 * PmsProbes creates inside ASP.NET application domains of their own. PmsProbe.Soap pushes a
 * hand-built SOAP request through HttpRuntime with a SimpleWorkerRequest subclass and waits for
 * its end-of-request signal. PmsProbe.Service sets an HttpContext and a principal on the calling
 * thread and runs a document's service through the application's ServiceEngine. Results cross back
 * over the domain boundary as strings and are checked there, and for some tests in the Pms
 * database or the mail pickup folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using SylaVan.Core.Applications;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Runs inside the hosted site: the image browser's SOAP request to PmsService.svc, and the services of the Pms
    /// documents as the platform runs them for an application (ServiceEngine, the tasks by type and assembly).
    /// </summary>
    public sealed class PmsProbe : MarshalByRefObject
    {
        /// <summary>The probe's application, which is unloaded before its folder is deleted (see WebSiteFixture.Dispose).</summary>
        public AppDomain Domain { get { return AppDomain.CurrentDomain; } }

        /// <summary>
        /// The path has no leading "/"; the request overrides below add one where the runtime
        /// expects a virtual path.
        /// </summary>
        public const string ServicePath = "Packages/Pms/v3.0.25/UI/Web/Services/PmsService.svc";

        /// <summary>The SOAP 1.1 GetData call of the image browser's proxy; returns the response.</summary>
        public string Soap(string clientData)
        {
            // SecurityElement.Escape keeps "&", "<", ">" and quotes in clientData from breaking
            // the XML. The GetData element is written without a namespace.
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetData><clientData>" +
                System.Security.SecurityElement.Escape(clientData) + "</clientData></GetData></s:Body></s:Envelope>";
            // The runtime writes the response into this writer through the worker request's
            // output.
            StringWriter writer = new StringWriter();
            SoapRequest request = new SoapRequest(writer, Encoding.UTF8.GetBytes(envelope));
            // ProcessRequest can return before the request is finished, so Soap waits up to 120
            // seconds for EndOfRequest to set Done. On a timeout it returns a fixed marker instead
            // of partial output.
            HttpRuntime.ProcessRequest(request);
            return request.Done.WaitOne(120000) ? writer.ToString() : "no end of request";
        }

        /// <summary>
        /// Runs a service of a document of application 8000 (the hotel's back office) with the task's input values
        /// ("Field=value"), signed in as admin (the name of its sign-in ticket: name|e-mail|user|account); returns
        /// the messages, the output as XML and whether it failed.
        /// </summary>
        public string[] Service(string document, string serviceID, string taskID, params string[] fields)
        {
            // HttpContext.Current is set on this thread for the platform code that reads it. The
            // query "aid=8000" names the application.
            HttpContext.Current = new HttpContext(new HttpRequest("saas.aspx", "http://localhost/saas.aspx", "aid=8000"), new HttpResponse(new StringWriter()));
            // The identity's name is the "|"-separated ticket described above, with an empty first
            // part; the role list is empty.
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("|admin@localhost|1|1"), new string[0]);
            // The application is looked up by id 8000, with an empty Guid and an empty name.
            Application application = Application.GetApplication(Guid.Empty, 8000, string.Empty);
            // Each field is split at its first "=" only, so a value may contain "=":
            // "CampaignID=0" becomes the key CampaignID with the value "0". A field without "="
            // throws IndexOutOfRangeException, and a repeated name makes ToDictionary throw.
            Dictionary<string, string> values = fields.Select(f => f.Split(new[] { '=' }, 2)).ToDictionary(f => f[0], f => f[1]);
            // All input values go to the one task id passed in, as the service's input for that
            // task.
            SylaVan.Core.Applications.Services.Service service = application.ServiceEngine.Execute(document, serviceID,
                new Dictionary<string, Dictionary<string, string>> { { taskID, values } }, false);
            // The third entry is the text of a bool, "True" or "False", which the tests compare
            // with "False".
            return new[] { service.MessageManager.Text, service.OutputDataSet.GetXml(), service.MessageManager.HasExceptions.ToString() };
        }

        /// <summary>
        /// A worker request that serves the hand-built SOAP POST to the service from memory and
        /// signals when the runtime ends it.
        /// </summary>
        private sealed class SoapRequest : SimpleWorkerRequest
        {
            /// <summary>
            /// Reset until EndOfRequest sets it once; Soap waits on it.
            /// </summary>
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            private readonly byte[] body;

            /// <summary>
            /// The base request gets the service path, an empty query and the output writer; each
            /// override below answers in place of the base class.
            /// </summary>
            public SoapRequest(TextWriter output, byte[] body) : base(ServicePath, string.Empty, output)
            {
                this.body = body;
            }

            // The service's path is the file (SimpleWorkerRequest would take all after its first "/" as path info).
            public override string GetFilePath()
            {
                return "/" + ServicePath;
            }

            /// <summary>
            /// The URI path and the file path are the same; the service path is not split into path
            /// info.
            /// </summary>
            public override string GetUriPath()
            {
                return "/" + ServicePath;
            }

            /// <summary>
            /// With empty path info, the runtime treats the whole path as the .svc file.
            /// </summary>
            public override string GetPathInfo()
            {
                return string.Empty;
            }

            /// <summary>
            /// The physical file is looked up under the application's root folder.
            /// </summary>
            public override string GetFilePathTranslated()
            {
                return Path.Combine(HttpRuntime.AppDomainAppPath, ServicePath);
            }

            public override string GetHttpVerbName()
            {
                return "POST";
            }

            public override string GetKnownRequestHeader(int index)
            {
                switch (index)
                {
                    // HeaderHost, HeaderContentType and HeaderContentLength are
                    // HttpWorkerRequest's header indexes; every other header falls back to the
                    // base.
                    case HeaderHost: return "localhost";
                    case HeaderContentType: return "text/xml; charset=utf-8";
                    // The length counts the UTF-8 bytes of the body, not the characters of the
                    // envelope, so text outside ASCII still gives the right length.
                    case HeaderContentLength: return this.body.Length.ToString();
                    default: return base.GetKnownRequestHeader(index);
                }
            }

            public override string GetUnknownRequestHeader(string name)
            {
                // SOAPAction selects the GetData operation; every other unknown header falls back
                // to the base.
                return name == "SOAPAction" ? "\"urn:PmsService/GetData\"" : base.GetUnknownRequestHeader(name);
            }

            /// <summary>
            /// The whole body is handed over as preloaded, and the next override says it is
            /// complete, so the runtime takes the body from memory.
            /// </summary>
            public override byte[] GetPreloadedEntityBody()
            {
                return this.body;
            }

            public override bool IsEntireEntityBodyIsPreloaded()
            {
                return true;
            }

            public override void EndOfRequest()
            {
                // Called by the runtime when it finishes the request; releases the wait in Soap.
                this.Done.Set();
            }
        }
    }

    /// <summary>
    /// Probes hosted on a copy of the site of their own (two applications on one folder would share its ASP.NET
    /// build folder): one that sends the SOAP request, one that runs the services (a WCF call leaves state on its
    /// thread behind).
    /// </summary>
    public sealed class PmsProbes : IDisposable
    {
        /// <summary>
        /// A site copy of its own, deleted in Dispose after both domains are unloaded.
        /// </summary>
        private readonly WebSiteFixture site = new WebSiteFixture();

        public PmsProbes()
        {
            // DomainLock serialises creating application domains with the other fixtures that take
            // the same lock.
            lock (WebSiteFixture.DomainLock)
            {
                // CreateApplicationHost starts an ASP.NET application domain rooted at the site
                // copy. It returns a proxy to a PmsProbe created there, and calls through that
                // proxy run inside that domain.
                this.Soap = (PmsProbe)ApplicationHost.CreateApplicationHost(typeof(PmsProbe), "/", this.site.Root);
                // A second application on the same copy, used only by the service tests, so they
                // run on a different domain from the SOAP call.
                this.Services = (PmsProbe)ApplicationHost.CreateApplicationHost(typeof(PmsProbe), "/", this.site.Root);
            }
        }

        public PmsProbe Soap { get; private set; }

        public PmsProbe Services { get; private set; }

        /// <summary>
        /// The domains are unloaded before the folder is deleted, because a loaded application
        /// still uses it.
        /// </summary>
        public void Dispose()
        {
            AppDomain.Unload(this.Soap.Domain);
            AppDomain.Unload(this.Services.Domain);
            this.site.Dispose();
        }
    }

    /// <summary>
    /// The Pms package on the site: the hotel of db/SylaVan_Sys_3_0_25/967_pms_seed.sql and the Pms database's
    /// 90_seed.sql (rooms 101, 102, 201, 202, all booked from day 60 to 64 from today; guests 8000 and 8001 with an
    /// e-mail, 8003 without). Needs MONO_IOMAP=all.
    /// </summary>
    [Collection(SignInTests.Site)]
    public class PmsTests : IClassFixture<PmsProbes>
    {
        private readonly WebSiteFixture site;
        private readonly PmsProbes probes;

        /// <summary>
        /// The SQL Server and site fixtures come from the SignInTests.Site collection, and the
        /// probes come from the class fixture.
        /// </summary>
        public PmsTests(SqlServerFixture sqlServer, WebSiteFixture site, PmsProbes probes)
        {
            this.site = site;
            this.probes = probes;
        }

        /// <summary>
        /// Formats today plus the given number of days as yyyy-MM-dd. For example, Day(0) is today
        /// and Day(-30) is thirty days earlier.
        /// </summary>
        private static string Day(int days)
        {
            return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd");
        }

        private static string FieldName(string html, string id)
        {
            // Returns the first name attribute that ends with id, with the page's prefix; the test
            // fails when there is none.
            Match name = Regex.Match(html, "name=\"([^\"]*" + id + ")\"");
            Assert.True(name.Success, id + " not found");
            return name.Groups[1].Value;
        }

        /// <summary>
        /// Admin signed in on the guest folio of the back office with the account chosen, as its drop-down posts back.
        /// </summary>
        private Browser Folio(string accountID)
        {
            // Signs in, opens the accounts work area, then posts the account type "2" and the
            // account. The accounts drop-down is the event target, as in its own postback.
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            browser.Get("saas.aspx?aid=8000&ModuleName=PMS&WorkAreaName=ACCOUNTS");
            string accounts = SignInTests.Field(browser, "ddlAccounts");
            browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "ddlAccountTypes"), "2" }, { accounts, accountID } }, accounts);
            return browser;
        }

        /// <summary>
        /// Posts the folio's form back with the fields given, the drop-downs as chosen and the ticked transactions.
        /// </summary>
        private static string Post(Browser browser, Dictionary<string, string> fields, params string[] tickedTransactions)
        {
            // Each drop-down's selected option is posted unless the caller already gave a value
            // for it, so the form keeps the choices as rendered. A select with no option marked
            // selected is left out.
            foreach (Match select in Regex.Matches(browser.Html, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
            {
                Match selected = Regex.Match(select.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (selected.Success && !fields.ContainsKey(select.Groups[1].Value))
                {
                    fields[select.Groups[1].Value] = selected.Groups[1].Value;
                }
            }
            foreach (string transactionID in tickedTransactions)
            {
                // Finds the hidden TransactionID input that holds the given id and ticks the
                // checkbox next to it. For example, "X$TransactionID" becomes
                // "X$TransactionSelector", posted as "on".
                Match hidden = Regex.Match(browser.Html, "name=\"([^\"]*)\\$TransactionID\"[^>]*value=\"" + transactionID + "\"");
                Assert.True(hidden.Success, "no transaction " + transactionID);
                fields[hidden.Groups[1].Value + "$TransactionSelector"] = "on";
            }
            // The post has no event target, so a button must be among the fields for an action to
            // run.
            return browser.PostBack(fields);
        }

        /// <summary>The rows of the folio's transactions (id, description, amount, document).</summary>
        private static string[] Transactions(string html)
        {
            // Picks the rows that start with a hidden input holding digits. Each row's tags become
            // spaces, whitespace runs collapse and the ends are trimmed, so a row reads "8003 Room
            // night ... 120.00" with its transaction id first.
            return Regex.Matches(html, "<tr>\\s*<td>\\s*<input type=\"hidden\"[^>]*value=\"(\\d+)\"[^>]*/>.*?</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => Regex.Replace(Regex.Replace(m.Value, "<[^>]*>", " "), "\\s+", " ").Trim()).ToArray();
        }

        /// <summary>
        /// Per the seed, every room is booked from day 60 to 64. Days 61 to 63 fall inside that
        /// stay, so nothing is free. Days 57 to 60 leave on day 60 and count as free, as do days 20
        /// to 23.
        /// </summary>
        [Theory]
        [InlineData(20, 23, true)]
        [InlineData(61, 63, false)]
        [InlineData(57, 60, true)]
        public void AvailabilitySearch_ListsPricedRoomsWithBookingLinks_AndNoneWhenFullyBooked(int dayIn, int dayOut, bool free)
        {
            string html = Search(new Browser(this.site.Probe), dayIn, dayOut);

            if (free)
            {
                // The two prices are expected among the offered rooms.
                Assert.Contains("120.00 (EUR)", html);
                Assert.Contains("80.00 (EUR)", html);
                // Four booking links are expected, one for each of the seed's four rooms.
                Assert.Equal(4, Regex.Matches(html, "WorkAreaName=PMS_GUESTS_NEW_RESERVATIONS").Count);
                // The link to the booking page passes the room id in the form field's query name.
                Assert.Contains("__CUSTOMERDATA_FORM1_FORM1_ROOMID=8002", html);
            }
            else
            {
                Assert.Contains("No rooms are free on these dates.", html);
                Assert.DoesNotContain("Book this room", html);
            }
        }

        /// <summary>
        /// The availability search's results (posted back as a browser posts the Search button).
        /// </summary>
        private static string Search(Browser browser, int dayIn, int dayOut)
        {
            // The search runs on application 8001's public work area; the form is posted with the
            // Search button's value.
            string html = browser.Get("saas.aspx?aid=8001&ModuleName=PMS_PUB&WorkAreaName=HOTEL_BOOKINGS");
            return browser.PostBack(new Dictionary<string, string>
            {
                { FieldName(html, "tbDateIn"), Day(dayIn) },
                { FieldName(html, "tbDateOut"), Day(dayOut) },
                { FieldName(html, "btnSearch"), "Search rooms" },
            });
        }

        [Fact]
        public void Booking_FromTheAvailabilitysLink_RefusesAnEmptyName_RecordsTheReservationAndItsStay_AndTheRoomIsNoLongerOffered()
        {
            // Check-in is day 30 to 54 and the stay lasts two nights, so it always ends by day 56,
            // before the seeded bookings from day 60. The random day makes repeated runs less
            // likely to find the room already taken.
            int dayIn = 30 + new Random().Next(25);
            Browser browser = new Browser(this.site.Probe);
            // Group 1 is the booking page's URL without its leading "/", and group 2 is the room
            // id it carries.
            Match link = Regex.Match(Search(browser, dayIn, dayIn + 2), "href=\"[^\"]*/(saas\\.aspx\\?aid=8002[^\"]*__CUSTOMERDATA_FORM1_FORM1_ROOMID=(\\d+)[^\"]*)\"");
            Assert.True(link.Success, "no booking link");
            string roomID = link.Groups[2].Value;

            // The href is HTML-encoded, so "&amp;" is turned back into "&" before the request.
            string html = browser.Get(HttpUtility.HtmlDecode(link.Groups[1].Value));
            // The capture keeps the trailing "$", so prefix plus the field's id gives each full
            // name.
            string prefix = Regex.Match(html, "name=\"([^\"]*\\$)_CUSTOMERDATA_FORM1_FORM1_GUESTNAME\"").Groups[1].Value;
            // Collects each of the form's inputs except the submit buttons, each with its value
            // attribute, or an empty string when it has none. The service post can then carry the
            // form as filled in.
            Dictionary<string, string> fields = Regex.Matches(html, "<input[^>]*name=\"" + Regex.Escape(prefix) + "_CUSTOMERDATA_FORM1_FORM1_[^>]*>").Cast<Match>()
                .Where(m => !m.Value.Contains("type=\"submit\""))
                .ToDictionary(m => Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value, m => Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Equal(roomID, fields[prefix + "_CUSTOMERDATA_FORM1_FORM1_ROOMID"]);
            // The date is parsed and formatted again, so the prefilled value only has to name the
            // same day in any format DateTime.Parse accepts.
            Assert.Equal(Day(dayIn), DateTime.Parse(fields[prefix + "_CUSTOMERDATA_FORM1_FORM1_DATEIN"]).ToString("yyyy-MM-dd"));
            // book sets the guest's name and e-mail, then posts the whole form to Services.aspx,
            // naming the view, the service and the service's document. It returns the decoded
            // answer.
            Func<string, string> book = name =>
            {
                fields[prefix + "_CUSTOMERDATA_FORM1_FORM1_GUESTNAME"] = name;
                fields[prefix + "_CUSTOMERDATA_FORM1_FORM1_GUESTEMAIL"] = "guest@guests.localhost";
                Exchange answer = this.site.Probe.Send(new Exchange
                {
                    Page = "Packages/Sys/v3.0.25/UI/Web/WorkAreas/Services.aspx?aid=8002",
                    Verb = "POST",
                    Form = "viewDocID=CUSTOMERDATA_FORM1&viewCtrlID=" + HttpUtility.UrlEncode(prefix) + "&viewData=&serviceID=SCreateGuestReservation&servicePath=" +
                        HttpUtility.UrlEncode(@"\Pms\UI\Views\Reservations\NewReservation.xml") + "&regionID=Form1&serviceData=&" +
                        string.Join("&", fields.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))),
                });
                return HttpUtility.HtmlDecode(answer.Body);
            };

            // An empty name must come back as a message in the SYSMESSAGE output field.
            Assert.Contains("<ParameterValue>Give your name.</ParameterValue><ParameterOutputField>SYSMESSAGE</ParameterOutputField>", book(string.Empty));
            string guest = "Guest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The new reservation's id is read from the ReservationID output field; it is an empty
            // string when that field is missing.
            string reservationID = Regex.Match(book(guest), "<ParameterValue>(\\d+)</ParameterValue><ParameterOutputField>ReservationID</ParameterOutputField>").Groups[1].Value;
            Assert.NotEqual(string.Empty, reservationID);

            // The connection string is pointed at the Pms database by swapping the database name.
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString.Replace("SylaVan_Sys_3_0_25", "SylaVan_Pms_3_0_25")))
            using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM tPms_Reservations r JOIN tPms_RoomStays s ON s.ReservationID = r.ReservationID " +
                "WHERE r.ReservationID = " + reservationID + " AND r.GuestName = @GuestName AND s.RoomID = " + roomID + " AND s.RoomStayStatusID = 1", connection))
            {
                command.Parameters.AddWithValue("@GuestName", guest);
                connection.Open();
                // Exactly one row must join the reservation with this guest's name to a stay in
                // the booked room with stay status 1.
                Assert.Equal(1, Convert.ToInt32(command.ExecuteScalar()));
            }
            // The trailing "&" stops a longer room id that starts with the same digits from
            // matching.
            Assert.DoesNotContain("__CUSTOMERDATA_FORM1_FORM1_ROOMID=" + roomID + "&", Search(new Browser(this.site.Probe), dayIn, dayIn + 2));
        }

        [Fact]
        public void Folio_OpensOnAReservedAccount()
        {
            Browser browser = new Browser(this.site.Probe);
            SignInTests.SignIn(browser, "admin", "admin");
            // The account id in the query opens the folio with that account already chosen, with
            // no postback.
            string html = browser.Get("saas.aspx?aid=8000&ModuleName=PMS&WorkAreaName=ACCOUNTS&AccountID=8002");

            Assert.Contains("<option selected=\"selected\" value=\"1\">Reserved</option>", html);
            Assert.Contains("<option selected=\"selected\" value=\"8002\">", html);
            // The room number's value appears before the field's name in the input tag.
            Assert.Matches("value=\"102\"[^>]*name=\"[^\"]*tbRoomNumber\"", html);
        }

        [Fact]
        public void Folio_ListsAnAccountsTransactions_AndPostsAProductAndAPayment()
        {
            Browser browser = this.Folio("8001");
            // The seeded room night of account 8001 has transaction id 8003.
            Assert.Contains(Transactions(browser.Html), r => r.StartsWith("8003 ") && r.Contains("Room night") && r.Contains("120.00"));
            string coffee = "Coffee " + Guid.NewGuid().ToString("N").Substring(0, 8);

            // The basket's parts are separated by "#@#". Here they are 8002, a quantity of 2, a
            // price of 2.50 and the description. The row is expected to end with "2 2.50 5.00",
            // since 2 × 2.50 = 5.00.
            string html = Post(browser, new Dictionary<string, string>
            {
                { "SerializedBasket", "8002#@#2#@#2.50#@#" + coffee },
                { SignInTests.Field(browser, "rblItemTypes"), "0" },
                { SignInTests.Field(browser, "ddlDepartments"), "8001" },
                { SignInTests.Field(browser, "btnSaveToAccount"), "Post to account" },
            });
            Assert.Contains("Posted.", html);
            Assert.Contains(Transactions(html), r => r.Contains(coffee) && r.EndsWith("2 2.50 5.00"));

            string types = SignInTests.Field(browser, "rblItemTypes");
            // Posting the second radio item ("$1") as event target switches the item type and
            // re-renders the form before the payment is posted.
            Post(browser, new Dictionary<string, string> { { types, "1" }, { "__EVENTTARGET", types + "$1" } });
            string deposit = "Deposit " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The payment enters 40 as a positive amount, and its row shows "1 -40.00 -40.00".
            html = Post(browser, new Dictionary<string, string>
            {
                { "SerializedBasket", "8000#@#1#@#40#@#Cash" },
                { types, "1" },
                { SignInTests.Field(browser, "tbTransationNotes"), deposit },
                { SignInTests.Field(browser, "btnSaveToAccount"), "Post to account" },
            });
            Assert.Contains(Transactions(html), r => r.Contains(deposit) && r.EndsWith("1 -40.00 -40.00"));
        }

        [Fact]
        public void Folio_TransfersAndUnmarksTransactions_AndIssuesADocument()
        {
            Browser browser = this.Folio("8001");
            string beer = "Beer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string html = Post(browser, new Dictionary<string, string>
            {
                { "SerializedBasket", "8003#@#1#@#4.00#@#" + beer },
                { SignInTests.Field(browser, "rblItemTypes"), "0" },
                { SignInTests.Field(browser, "btnSaveToAccount"), "Post to account" },
            });
            // The id is the first word of the row, as Transactions builds it.
            string beerID = Transactions(html).Single(r => r.Contains(beer)).Split(' ')[0];

            // The new transaction is ticked and moved to account 8000.
            html = Post(browser, new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbTargetAccountID"), "8000" },
                { SignInTests.Field(browser, "btnTransferTransactionsToAccount"), "Transfer to account" },
            }, beerID);
            Assert.DoesNotContain(Transactions(html), r => r.Contains(beer));
            // A fresh folio of account 8000 must list the moved transaction.
            Assert.Contains(Transactions(this.Folio("8000").Html), r => r.Contains(beer));

            // An invoice for the ticked transactions 8003 and 8004 leads the browser to the
            // documents work area.
            html = Post(browser, new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbDocTerms"), "Paid at departure" },
                { SignInTests.Field(browser, "btnCreateDocumentInvoiceFinal"), "Invoice" },
            }, "8003", "8004");
            Assert.Contains("WorkAreaName=DOCUMENTS_VIEW", browser.Page);
            Assert.Contains("value=\"Luis Moreno\"", html);
            // The document's form lists its transaction ids joined by ";".
            Assert.Contains("value=\"8003;8004\"", html);
            // The document code is "FT " followed by digits, read from the value in front of the
            // code field's name; it is an empty string when there is none.
            string code = Regex.Match(html, "value=\"(FT \\d+)\"[^>]*__DOCUMENTS_VIEW_FORM1_DOCUMENTCODE").Groups[1].Value;
            Assert.NotEqual(string.Empty, code);

            browser = this.Folio("8001");
            // After issuing, transaction 8004's row ends with the document code rather than an
            // amount.
            Assert.Contains(Transactions(browser.Html), r => r.StartsWith("8004 ") && r.EndsWith(code));
            // Unmarking 8003 alone puts its amount back at the end of its row, while 8004 keeps
            // the code.
            html = Post(browser, new Dictionary<string, string> { { SignInTests.Field(browser, "btnUnMarkTransactions"), "Unmark" } }, "8003");
            Assert.Contains(Transactions(html), r => r.StartsWith("8003 ") && r.EndsWith("120.00"));
            Assert.Contains(Transactions(html), r => r.StartsWith("8004 ") && r.EndsWith(code));
        }

        [Fact]
        public void Folio_RefusesATransferWithoutTheAccountToTransferTo()
        {
            Browser browser = this.Folio("8001");

            // Only the transfer button and a ticked transaction are posted, with no account to
            // transfer to.
            string html = Post(browser, new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "btnTransferTransactionsToAccount"), "Transfer to account" },
            }, "8003");

            Assert.Contains("Choose an account and give the account to transfer to.", html);
            // The refused transfer leaves the transaction on the account.
            Assert.Contains(Transactions(html), r => r.StartsWith("8003 "));
        }

        [Fact]
        public void PmsService_AnswersTheImageBrowsersGetDataWithThePropertysActiveImages()
        {
            // The client data goes through the SOAP probe's domain as the image browser's proxy
            // would send it.
            string response = this.probes.Soap.Soap("a1c5e0f2-8000-4c1d-9a57-000000008000;1;1;en-US;1;");

            // The result is URL-encoded, so it is decoded before the feed is read.
            string feed = HttpUtility.UrlDecode(Regex.Match(response, "<GetDataResult>(.*)</GetDataResult>").Groups[1].Value);
            Assert.Contains("<channel><title>Hotel Sylvan</title><item><source>/Packages/Pms/v3.0.25/UI/Images/property/facade.png</source>", feed);
            Assert.Contains("<title>Double room</title>", feed);
            // One seeded title must be left out of the feed, because only active images are
            // expected.
            Assert.DoesNotContain("Old lobby", feed);
        }

        [Fact]
        public void EmailCampaign_IsCreatedSentToItsGuestsWithAnEmailAndListed()
        {
            // The document path uses backslashes and is relative to the packages.
            const string document = @"Pms\UI\Views\Campaigns\EmailCampaigns.xml";
            string subject = "Spring " + Guid.NewGuid().ToString("N");
            // The three entities are guests 8000, 8001 and 8003; the summary says the last one has
            // no e-mail.
            string[] fields =
            {
                "CampaignName=" + subject, "CampaignEndDate=" + Day(90), "AdSubject=" + subject, "AdHeader=Dear guest",
                "AdHeadline=A spring weekend", "AdDescription1=Two nights with breakfast", "AdDescription2=10% off",
                "AdFooter=Hotel Sylvan", "RoomRateID=8000", "DiscountCode=SPRING10", "DestinationBehaviorCode=BOOK",
                "EntityID001=8000", "EntityID002=8001", "EntityID003=8003",
            };

            // added[2] "False" means the service raised no exceptions; its messages are shown when
            // the assertion fails.
            string[] added = this.probes.Services.Service(document, "SManageEmailCampaign", "ManageEmailCampaign", fields.Concat(new[] { "OperationOperator=ADD" }).ToArray());
            Assert.True(added[2] == "False", added[0]);
            // The new campaign's id is the value of the @CampaignID output parameter.
            string campaignID = Regex.Match(added[1], "<ParameterName>@CampaignID</ParameterName>.*?<ParameterValue>(\\d+)</ParameterValue>", RegexOptions.Singleline).Groups[1].Value;
            Assert.NotEqual(string.Empty, campaignID);

            // The folder is created so the mail pickup can write to it and the loop below can list
            // it.
            Directory.CreateDirectory(PagesTests.MailFolder);
            // SEND reuses the same fields, together with the campaign's id.
            string[] sent = this.probes.Services.Service(document, "SManageEmailCampaign", "ManageEmailCampaign", fields.Concat(new[] { "OperationOperator=SEND", "CampaignID=" + campaignID }).ToArray());
            Assert.True(sent[2] == "False", sent[0]);
            string[] mails = new string[0];
            // Polls up to 40 times, 250 ms apart (about 10 seconds), until two mails with this
            // subject are in the folder.
            for (int wait = 0; wait < 40 && mails.Length < 2; wait++)
            {
                Thread.Sleep(250);
                mails = Directory.GetFiles(PagesTests.MailFolder, "*.eml").Select(File.ReadAllText).Where(m => m.Contains("Subject: " + subject)).ToArray();
            }
            // Two mails for three entities: the guest without an e-mail gets none.
            Assert.Equal(2, mails.Length);
            // Guest 8000's mail carries its entity id, HTML-encoded in a link, and the headline.
            Assert.Single(mails, m => m.Contains("To: anna.berg@guests.localhost") && m.Contains("&amp;__ENTITYID=8000") && m.Contains("A spring weekend"));
            Assert.Single(mails, m => m.Contains("To: luis.moreno@guests.localhost"));

            // The list is asked for with CampaignID 0, and the new campaign's row is picked out by
            // its id.
            string[] listed = this.probes.Services.Service(document, "SGetEmailCampaigns", "GetEmailCampaigns", "CampaignID=0");
            string row = Regex.Match(listed[1], "<GetEmailCampaigns>\\s*<CampaignID>" + campaignID + "</CampaignID>.*?</GetEmailCampaigns>", RegexOptions.Singleline).Value;
            // The row counts two processed items and keeps only the first two entity ids.
            Assert.Contains("<ItemsProcessed>2</ItemsProcessed>", row);
            Assert.Contains("<EntityID001>8000</EntityID001>", row);
            Assert.Contains("<EntityID002>8001</EntityID002>", row);
            Assert.DoesNotContain("<EntityID003>", row);
        }

        [Fact]
        public void SeoSettings_AreSavedAndReadBack()
        {
            const string document = @"Pms\UI\Views\SEO\SEO.xml";
            string title = "Hotel Sylvan " + Guid.NewGuid().ToString("N").Substring(0, 8);

            // The values hold "&" and quotes to check that both round-trip. In the output
            // dataset's XML, "&" is escaped while quotes in element text are not.
            string[] saved = this.probes.Services.Service(document, "SManageSEO", "ManageSEO", "DomainName=www.hotel.localhost",
                "PageTitle1=" + title, "PageMetaKeywords1=lisbon & river", "PageMetaDescription1=Rooms \"by\" the river", "PageTitle2=Book a room");
            Assert.True(saved[2] == "False", saved[0]);

            // GetSEOData runs with an empty input dictionary.
            string[] read = this.probes.Services.Service(document, "SGetSEOData", "GetSEOData");
            Assert.Contains("<PageTitle1>" + title + "</PageTitle1>", read[1]);
            Assert.Contains("<PageMetaKeywords1>lisbon &amp; river</PageMetaKeywords1>", read[1]);
            Assert.Contains("<PageMetaDescription1>Rooms \"by\" the river</PageMetaDescription1>", read[1]);
            Assert.Contains("<PageTitle2>Book a room</PageTitle2>", read[1]);
        }

        [Fact]
        public void SeoSettings_KeepTheCustomHtmlHeadersAndFooters()
        {
            const string document = @"Pms\UI\Views\SEO\SEO.xml";
            string header = "Header " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Only custom header and footer fields are saved here, with an "&" in the footer.
            string[] saved = this.probes.Services.Service(document, "SManageSEO", "ManageSEO", "DomainName=www.hotel.localhost",
                "CustomHtmlHeader2=" + header, "CustomHtmlFooter4=Lisbon & river");
            Assert.True(saved[2] == "False", saved[0]);

            string[] read = this.probes.Services.Service(document, "SGetSEOData", "GetSEOData");
            // Both values must read back, with the footer's "&" escaped in the XML.
            Assert.Contains("<CustomHtmlHeader2>" + header + "</CustomHtmlHeader2>", read[1]);
            Assert.Contains("<CustomHtmlFooter4>Lisbon &amp; river</CustomHtmlFooter4>", read[1]);
        }

        [Fact]
        public void AdWordsCampaigns_AreListedFromTheAdWordsServiceWithoutError()
        {
            // The range is the last 30 days up to today.
            string[] listed = this.probes.Services.Service(@"Pms\UI\Views\Campaigns\AdWordsCampaigns.xml", "SGetCampaignsExpress", "GetCampaignsExpress",
                "CampaignID=0", "StartDate=" + Day(-30), "EndDate=" + Day(0));

            Assert.True(listed[2] == "False", listed[0]);
            // A successful call returns an empty SYSMESSAGE value and no campaign rows.
            Assert.Matches("<ParameterValue\\s*/>\\s*<ParameterOutputField>SYSMESSAGE</ParameterOutputField>", listed[1]);
            Assert.DoesNotContain("<CampaignName>", listed[1]);
        }
    }
}
