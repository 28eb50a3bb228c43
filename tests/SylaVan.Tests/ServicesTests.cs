/*
 * Drives the fixture site's administration pages and services through an in-process probe. It
 * signs in as admin and posts forms whose field names are looked up from the rendered HTML. The
 * SOAP tests start a Relay, an HttpListener on the master service's configured address that
 * forwards each call back into the same probe, so the site's own client reaches the site. Both of
 * those tests first write an updates manifest into the site root. Database tests insert rows with
 * unique codes through SqlClient, run a page, check the resulting files and tables, and delete the
 * rows in finally blocks. The migrator test also creates and drops a separate target database with
 * psql.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The administration pages Exporter, GenerateConfigurations, Migrator and Update as the administrator uses them,
    /// Master.asmx through the project's SOAP client, and GetThumbNail.ashx as the Silverlight image browser calls
    /// it (db/SylaVan_Sys_3_0_25/965_services_seed.sql). Needs MONO_IOMAP=all and the
    /// address of the setting SylaVan.WebServices.Master.URL free (no web host running there).
    /// </summary>
    public class ServicesTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// Path of the administration pages relative to the site root; each page is opened with
        /// aid=1&amp;waid=1.
        /// </summary>
        private const string Administration = "Packages/Sys/v3.0.25/UI/Web/WorkAreas/Administration/";

        /// <summary>
        /// {0} is filled with a database name through string.Format, for example SylaVan_Pms_3_0_25
        /// or a migrator target.
        /// </summary>
        private const string PmsConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog={0};User ID=sa;Password=sa;";

        private readonly WebSiteFixture site;

        public ServicesTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Each call signs in a new Browser on the site's probe. The test fails at once if the
        /// answer lacks the ctl00_sloff element.
        /// </summary>
        private Browser SignedIn()
        {
            Browser browser = new Browser(this.site.Probe);
            Assert.Contains("ctl00_sloff", SignInTests.SignIn(browser, "admin", "admin"));
            return browser;
        }

        private static string Message(string html)
        {
            // Singleline lets . span newlines, and the lazy .*? stops at the first </span> after
            // the label. A message that holds markup such as an <A href=...> link is therefore
            // returned whole, as long as it contains no span of its own.
            Match message = Regex.Match(html, "id=\"[^\"]*lblMessage\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
            Assert.True(message.Success, "no message in " + html);
            return message.Groups[1].Value;
        }

        /// <summary>The name of the check box of the grid row of a table.</summary>
        private static string CheckRow(Browser browser, string table)
        {
            // The table name must be followed straight away by '<'. For tSys_Modules, a row whose
            // cell reads tSys_Modules_Old would not match. [^<]* only allows plain text between
            // the check box's name and the end of its cell.
            Match row = Regex.Match(browser.Html, "name=\"([^\"]*CheckRow)\"[^<]*</td><td[^>]*>" + table + "<");
            Assert.True(row.Success, "no row " + table + " in " + browser.Page);
            return row.Groups[1].Value;
        }

        private static int Execute(string connectionString, string sql)
        {
            // A new connection is opened for each call and disposed with the command. The result
            // is the affected row count.
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        private static object Scalar(string connectionString, string sql)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                connection.Open();
                // ExecuteScalar gives the first column of the first row, or null when no row comes
                // back.
                return command.ExecuteScalar();
            }
        }

        /// <summary>Runs psql as postgres on the local cluster (as db/setup.sh does).</summary>
        private static void Psql(string database, string arguments)
        {
            // -X skips the psqlrc file and -q quiets the output. ON_ERROR_STOP=1 makes any failing
            // statement end psql with a nonzero exit code, which the assertion turns into a test
            // failure.
            using (Process psql = Process.Start(new ProcessStartInfo("runuser", "-u postgres -- psql -q -X -v ON_ERROR_STOP=1 -d " + database + " " + arguments) { UseShellExecute = false }))
            {
                // The wait is bounded at two minutes; reading ExitCode of a process that has not
                // exited throws.
                psql.WaitForExit(120000);
                Assert.Equal(0, psql.ExitCode);
            }
        }

        /// <summary>
        /// The site served over HTTP at the address of the master service's setting (what the site's own SOAP client
        /// calls), each request handed to the test's probe.
        /// </summary>
        private sealed class Relay : IDisposable
        {
            /// <summary>
            /// Opened in the constructor and closed by Dispose; closing it is what ends the serving
            /// thread.
            /// </summary>
            private readonly HttpListener listener = new HttpListener();

            public Relay(PageProbe probe)
            {
                XmlDocument config = new XmlDocument();
                // The master address comes from web.config in the folder WebFolder.Find returns,
                // the same setting the site's SOAP client reads.
                config.Load(Path.Combine(WebFolder.Find(), "web.config"));
                Uri master = new Uri(config.SelectSingleNode("/configuration/appSettings/add[@key='SylaVan.WebServices.Master.URL']/@value").Value);
                this.Url = master.ToString();
                // The prefix keeps only scheme, host and port followed by '/', so every path on
                // that authority is caught, whatever path the setting names.
                this.listener.Prefixes.Add(master.GetLeftPart(UriPartial.Authority) + "/");
                this.listener.Start();
                // A background thread serves one request at a time, so it does not keep the test
                // process alive.
                new Thread(() =>
                {
                    while (this.listener.IsListening)
                    {
                        HttpListenerContext context;
                        try
                        {
                            context = this.listener.GetContext();
                        }
                        catch (HttpListenerException)
                        {
                            // GetContext throws HttpListenerException once Dispose has closed the
                            // listener, and returning here ends the thread.
                            return;
                        }
                        // An empty body is passed on as a null Form, so a GET reaches the probe
                        // without form data.
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        // The leading slash is trimmed because the probe takes page paths relative
                        // to the site, as in saas.aspx?aid=1. The SOAPAction header is passed on
                        // so the service can tell which operation is called.
                        Exchange answer = probe.Send(new Exchange
                        {
                            Page = context.Request.Url.PathAndQuery.TrimStart('/'),
                            Verb = context.Request.HttpMethod,
                            Form = body.Length > 0 ? body : null,
                            ContentType = context.Request.ContentType,
                            SoapAction = context.Request.Headers["SOAPAction"],
                        });
                        // The probe's status code is kept, so a SOAP fault's status reaches the
                        // client. The content type is always set to UTF-8 XML.
                        byte[] bytes = Encoding.UTF8.GetBytes(answer.Body);
                        context.Response.StatusCode = answer.Status;
                        context.Response.ContentType = "text/xml; charset=utf-8";
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            /// <summary>The master service's address.</summary>
            public string Url { get; private set; }

            public void Dispose()
            {
                this.listener.Close();
            }
        }

        /// <summary>
        /// The master service's list of updates: a new Pms version, and the installed Sys version.
        /// </summary>
        private void WriteUpdatesManifest()
        {
            // The whole file is overwritten on each call, so every test that calls this sees the
            // same two updates.
            Directory.CreateDirectory(Path.Combine(this.site.Root, "Updates"));
            File.WriteAllText(Path.Combine(this.site.Root, "Updates", "updates.manifest.xml"),
                "<Updates><Update PackageName=\"Pms\" FileName=\"pms_3_0_26.zip\" TargetUrl=\"http://localhost/Installs/pms_3_0_26.zip\" Replace=\"false\" " +
                "Enable=\"true\" Activate=\"true\" Order=\"1\" Description=\"Hotel package 3.0.26\"><Version MajorVersion=\"3\" MinorVersion=\"0\" BuildNumber=\"26\"/>" +
                "<Migration/><Dependencies/><Data/></Update><Update PackageName=\"Sys\" FileName=\"sys_3_0_25.zip\" TargetUrl=\"http://localhost/sys.zip\" Replace=\"false\" " +
                "Enable=\"true\" Activate=\"true\" Order=\"2\" Description=\"Installed\"><Version MajorVersion=\"3\" MinorVersion=\"0\" BuildNumber=\"25\"/>" +
                "<Migration/><Dependencies/><Data/></Update></Updates>");
        }

        [Fact]
        public void MasterServiceAnswersTheProxysGetUpdatesWithTheUpdatesNotInstalled()
        {
            this.WriteUpdatesManifest();
            using (Relay relay = new Relay(this.site.Probe))
            {
                SylaVan.Helpers.Proxies.Master master = new SylaVan.Helpers.Proxies.Master();
                // SetUrl points the proxy at the relay instead of the configured address; the
                // relay itself listens on that configured address.
                master.SetUrl(relay.Url);
                master.SecurityHeaderValue = new SylaVan.Helpers.Proxies.SecurityHeader { Password = string.Empty };

                // The client reports Sys 3.0.25 as installed and active. Of the manifest's Pms
                // 3.0.26 and Sys 3.0.25, only Pms is expected back.
                SylaVan.Helpers.Proxies.Update[] updates = master.GetUpdates("00-00-00-00-00-00", "3.0.25.UP",
                    "<Packages ApplicationGuid='2747fbd9-a27d-4bde-9a8f-152935814197' ApplicationName='SylaVan'><Package ID='1' Name='Sys'><Versions>" +
                    "<Version MajorVersion='3' MinorVersion='0' BuildNumber='25' IsActive='True' /></Versions></Package></Packages>");

                SylaVan.Helpers.Proxies.Update update = Assert.Single(updates);
                Assert.Equal("Pms", update.PackageName);
                Assert.Equal(26, update.ActiveVersion.BuildNumber);
                Assert.Equal("http://localhost/Installs/pms_3_0_26.zip", update.TargetUrl);
                // The manifest's empty Data element comes back written as <Data />.
                Assert.Equal("<Data />", update.Data);
            }
        }

        [Fact]
        public void UpdateListsTheUpdatesThatTheMasterServiceOffers()
        {
            this.WriteUpdatesManifest();
            // The relay must be listening while the page renders, because Update.aspx reaches the
            // updates through the master service.
            using (new Relay(this.site.Probe))
            {
                Browser browser = this.SignedIn();
                string html = browser.Get(Administration + "Update.aspx?aid=1&waid=1");

                Assert.Contains("1 New Update is Available", html);
                Assert.Contains("Package <B>Pms</B>", html);
                Assert.Contains("<B>v3.0.26</B>", html);
                // Sys is already at the offered 3.0.25, so it must not be listed.
                Assert.DoesNotContain("Package <B>Sys</B>", html);
            }
        }

        [Fact]
        public void ExporterWritesTheDatabaseScriptAndTheCheckedTablesAsCsv()
        {
            Browser browser = this.SignedIn();
            browser.Get(Administration + "Exporter.aspx?aid=1&waid=1");

            // The script button writes the whole database script. The message names the file
            // pattern, and db2005_script_all.sql is then read from Shared/Exports/db2005_script.
            Assert.Contains("db2005_script_*.sql", Message(browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "btnExportScript"), "x" } })));
            Assert.Contains("CREATE TABLE [dbo].[tSys_Modules](", File.ReadAllText(Path.Combine(this.site.Root, "Shared", "Exports", "db2005_script", "db2005_script_all.sql")));

            // Reloaded so the second postback starts from a fresh form rather than from the answer
            // to the first one.
            browser.Get(Administration + "Exporter.aspx?aid=1&waid=1");
            // Export type 0 writes CSV; with a comma separator each table goes to its own file
            // under Shared/Exports/csv.
            string message = Message(browser.PostBack(new Dictionary<string, string>
            {
                { CheckRow(browser, "tSys_Modules"), "on" },
                { SignInTests.Field(browser, "rblExportDataType"), "0" },
                { SignInTests.Field(browser, "rblCSVSeparator"), "," },
                { SignInTests.Field(browser, "btnExport"), "x" },
            }));
            Assert.Contains("<A href='/Shared/Exports/csv/tSys_Modules.csv'>", message);
            string csv = File.ReadAllText(Path.Combine(this.site.Root, "Shared", "Exports", "csv", "tSys_Modules.csv"));
            Assert.StartsWith("ModuleID,ModuleGuid,PackageID,ModuleName,", csv);
            // Rows end with CRLF. The first data row must hold ModuleID 1, a 36-character GUID,
            // PackageID 1 and the module name HOME.
            Assert.Matches("\r\n1,[0-9a-f-]{36},1,HOME,", csv);
        }

        /// <summary>
        /// An empty size and "2 MB" are both rejected with the same message, while 2000000 yields
        /// the first split file, tSys_Modules_1.txt.
        /// </summary>
        [Theory]
        [InlineData("", "The file split size is not a number.")]
        [InlineData("2 MB", "The file split size is not a number.")]
        [InlineData("2000000", "<A href='/Shared/Exports/sqltext/tSys_Modules_1.txt'>")]
        public void ExporterWritesTheCheckedTablesAsSqlTextWhenTheSplitSizeIsANumber(string size, string answer)
        {
            Browser browser = this.SignedIn();
            browser.Get(Administration + "Exporter.aspx?aid=1&waid=1");

            // Export type 1 is the SQL text export, the only one of these that takes the split
            // size.
            Assert.Contains(answer, Message(browser.PostBack(new Dictionary<string, string>
            {
                { CheckRow(browser, "tSys_Modules"), "on" },
                { SignInTests.Field(browser, "rblExportDataType"), "1" },
                { SignInTests.Field(browser, "tbFileSplitSize"), size },
                { SignInTests.Field(browser, "btnExport"), "x" },
            })));
        }

        [Fact]
        public void ExporterScriptsTheTablesUnderTheOwnerGiven()
        {
            Browser browser = this.SignedIn();
            browser.Get(Administration + "Exporter.aspx?aid=1&waid=1");

            // The owner typed here takes the place of dbo in the generated CREATE TABLE
            // statements.
            browser.PostBack(new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "tbTableOwner"), "sales" },
                { SignInTests.Field(browser, "btnExportScript"), "x" },
            });
            // This is the same file the first export test checks, so whichever test runs last
            // decides its contents.
            Assert.Contains("CREATE TABLE [sales].[tSys_Modules](", File.ReadAllText(Path.Combine(this.site.Root, "Shared", "Exports", "db2005_script", "db2005_script_all.sql")));
        }

        /// <summary>
        /// Generates with GenerateConfigurations a table's base work area under DATA (6000) and its search work area,
        /// and the other work areas whose boxes are named; the page's message.
        /// </summary>
        private static string Generate(Browser browser, string package, string table, string name, params string[] boxes)
        {
            // Choosing the package is a postback of its own, targeted at rblPackages. The page
            // then lists that package's tables in ddlObjectName before the generate postback names
            // one.
            browser.Get(Administration + "GenerateConfigurations.aspx?aid=1&waid=1");
            browser.PostBack(new Dictionary<string, string> { { SignInTests.Field(browser, "rblPackages"), package } }, SignInTests.Field(browser, "rblPackages"));
            Dictionary<string, string> fields = new Dictionary<string, string>
            {
                { SignInTests.Field(browser, "ddlObjectName"), table },
                { SignInTests.Field(browser, "ddlModuleID"), "1" },
                { SignInTests.Field(browser, "ddlParentID"), "6000" },
                { SignInTests.Field(browser, "tbWorkAreaName"), name },
                { SignInTests.Field(browser, "tbMenuDescription1"), name },
                { SignInTests.Field(browser, "tbDescription1"), name + " of the site" },
                { SignInTests.Field(browser, "cbGenerateBaseWorkArea"), "on" },
                { SignInTests.Field(browser, "cbGenerateSearchWorkArea"), "on" },
                { SignInTests.Field(browser, "btnGenerateWorkAreas"), "x" },
            };
            // Each extra box, such as cbGenerateManageWorkArea, is checked on top of the base and
            // search boxes. A name already in the form only overwrites that field.
            foreach (string box in boxes)
            {
                fields[SignInTests.Field(browser, box)] = "on";
            }
            return Message(browser.PostBack(fields));
        }

        [Fact]
        public void GenerateConfigurationsMakesATablesDocumentsAndWorkAreasThatListItsRows()
        {
            // An eight-character uppercase GUID suffix makes the work area name and the inserted
            // code unique for each run.
            string name = "DEPARTMENTS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            string pms = string.Format(PmsConnectionString, "SylaVan_Pms_3_0_25");
            // the search work area opens with its form's values: a check box left empty looks for IsActive = 0
            Execute(pms, "INSERT INTO tPms_Departments (ContextID, Code, IsActive, Description) VALUES (1, '" + name + "', 0, 'Laundry')");
            try
            {
                Browser browser = this.SignedIn();
                // The generated documents go under Packages/Pms/v3.0.25: the view under
                // UI/Views/Departments and the select task under Services/Tasks/Departments.
                Assert.StartsWith("Successfully generated", Generate(browser, "Pms", "tPms_Departments", name));
                string document = File.ReadAllText(Path.Combine(this.site.Root, "Packages", "Pms", "v3.0.25", "UI", "Views", "Departments", "Search.xml"));
                Assert.Contains("<View ID=\"Departments_Search1\"", document);
                Assert.Contains("<Table ID=\"tPms_Departments\" />", document);
                Assert.True(File.Exists(Path.Combine(this.site.Root, "Packages", "Pms", "v3.0.25", "Services", "Tasks", "Departments", "DepartmentsSelectByCustomFields.xml")));
                // ConfigPath is stored lowercased, with backslashes and without the Packages and
                // version folders. The joins also check that the NAME_SEARCH work area sits under
                // the base work area NAME, which sits under 6000.
                Assert.Equal(@"\pms\ui\views\departments\search.xml", Scalar(SqlServerFixture.ConnectionString,
                    "SELECT v.ConfigPath FROM tSys_WorkAreaViews v JOIN tSys_WorkAreas w ON w.WorkAreaID = v.WorkAreaID " +
                    "JOIN tSys_WorkAreas p ON p.WorkAreaID = w.ParentWorkAreaID WHERE w.Name = '" + name + "_SEARCH' AND p.Name = '" + name + "' AND p.ParentWorkAreaID = 6000"));

                // The search work area is opened through saas.aspx by name, and its list must show
                // the code, an unchecked IsActive box and the description.
                string list = browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=" + name + "_SEARCH");
                Assert.Matches("<td align=\"left\">" + name + "</td><td[^>]*><span[^>]*><input[^>]*type=\"checkbox\"[^>]*/></span></td><td align=\"left\">Laundry</td>", list);
            }
            finally
            {
                // The department row is deleted even when generation or an assertion fails.
                Execute(pms, "DELETE FROM tPms_Departments WHERE Code = '" + name + "'");
            }
        }

        [Fact]
        public void TheGeneratedSearchWorkAreaOfASysTableListsItsRows()
        {
            string name = "TYPES" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            // Same flow against a Sys table in the system database, with the row cleaned up in
            // finally.
            Execute(SqlServerFixture.ConnectionString, "INSERT INTO tSys_ApplicationTypes (Code, IsActive, IsDefault, Description) VALUES ('" + name + "', 0, 0, 'Kiosk')");
            try
            {
                Browser browser = this.SignedIn();
                Assert.StartsWith("Successfully generated", Generate(browser, "Sys", "tSys_ApplicationTypes", name));

                string list = browser.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=" + name + "_SEARCH");
                Assert.Matches("<td align=\"left\">" + name + "</td>.*<td align=\"left\">Kiosk</td>", list);
            }
            finally
            {
                Execute(SqlServerFixture.ConnectionString, "DELETE FROM tSys_ApplicationTypes WHERE Code = '" + name + "'");
            }
        }

        /// <summary>
        /// Runs a service of the generated manage document of tPms_RoomTypes through the services page with a room
        /// type's fields, as its operation buttons do; gives back the ServiceResponse's XML.
        /// </summary>
        private string RoomType(string serviceID, string id, string code, string description)
        {
            // Posts the fields to the RoomTypes_Form1 form of the manage view under the given
            // service id. An empty RoomTypeID is what the insert receives.
            string response = XViewTests.Operation(this.site.Probe, @"\pms\ui\views\roomtypes\manage.xml", "RoomTypes_Form1", serviceID, new Dictionary<string, string>
            {
                { "RoomTypeID", id }, { "PropertyID", "1" }, { "Code", code }, { "IsActive", "1" }, { "CreationDate", "2026-12-13" }, { "Description", description },
            });
            // A service that reports exceptions fails the test here, before its output is used.
            Assert.Contains("<HasExceptions>false</HasExceptions>", response);
            return response;
        }

        [Fact]
        public void TheGeneratedManageWorkAreaAddsSavesAndDeletesARow()
        {
            string name = "ROOMTYPES" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            string pms = string.Format(PmsConnectionString, "SylaVan_Pms_3_0_25");
            try
            {
                Assert.StartsWith("Successfully generated", Generate(this.SignedIn(), "Pms", "tPms_RoomTypes", name, "cbGenerateManageWorkArea"));

                // The insert's output carries the new RoomTypeID, and the update and delete below
                // address the row by that id.
                string id = XViewTests.Output(this.RoomType("SRoomTypesInsert", string.Empty, name, "Added"), "RoomTypeID");
                Assert.Equal("Added", Scalar(pms, "SELECT Description FROM tPms_RoomTypes WHERE RoomTypeID = " + id + " AND Code = '" + name + "'"));
                this.RoomType("SRoomTypesUpdate", id, name, "Saved");
                Assert.Equal("Saved", Scalar(pms, "SELECT Description FROM tPms_RoomTypes WHERE RoomTypeID = " + id));
                this.RoomType("SRoomTypesDelete", id, name, string.Empty);
                // After the delete, no row with the test's code may remain.
                Assert.Equal(0, Convert.ToInt32(Scalar(pms, "SELECT COUNT(*) FROM tPms_RoomTypes WHERE Code = '" + name + "'")));
            }
            finally
            {
                Execute(pms, "DELETE FROM tPms_RoomTypes WHERE Code = '" + name + "'");
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MigratorCopiesTheRowsOfAContextIntoAnotherDatabase(bool anotherContextHoldsTheSameID)
        {
            // The clash case uses a different database name, so the two theory cases never share a
            // target.
            string target = anotherContextHoldsTheSameID ? "SylaVan_Pms_3_0_25_6003" : "SylaVan_Pms_3_0_25_6001";
            string db = Path.Combine(Path.GetDirectoryName(WebFolder.Find()), "db");
            string source = string.Format(PmsConnectionString, "SylaVan_Pms_3_0_25");
            string code = Guid.NewGuid().ToString("N").Substring(0, 10);
            // FORCE ends any open sessions on the old target before it is dropped, and template0
            // gives a fresh empty database.
            Psql("postgres", "-c 'DROP DATABASE IF EXISTS \"" + target + "\" WITH (FORCE)' -c 'CREATE DATABASE \"" + target + "\" TEMPLATE template0'");
            // The new database gets tsql.sql and then the Pms table definitions, in that order.
            Psql(target, "-f " + Path.Combine(db, "tsql.sql") + " -f " + Path.Combine(db, "SylaVan_Pms_3_0_25", "10_tables.sql"));
            try
            {
                // Clears context 6001 left over from an earlier run, departments before the
                // context row.
                Execute(source, "DELETE FROM tPms_Departments WHERE ContextID = 6001; DELETE FROM tPms_Sys_Contexts WHERE ContextID = 6001");
                Execute(source, "INSERT INTO tPms_Sys_Contexts (ContextID, Name, IsActive, ActiveCompanyID, ActivePropertyID, TenantID) VALUES (6001, 'From', 1, 1, 1, 0x01)");
                Execute(source, "INSERT INTO tPms_Departments (ContextID, Code, IsActive, Description) VALUES (6001, 'A" + code + "', 1, 'Front desk'), (6001, 'B" + code + "', 1, 'Kitchen')");
                // Context 6002 exists only in the target, with TenantID 0x02 and no active
                // property. The assertions expect the copied rows to take 6002 and 0x02, and the
                // context to take ActivePropertyID 1 from 6001.
                Execute(string.Format(PmsConnectionString, target), "INSERT INTO tPms_Sys_Contexts (ContextID, Name, IsActive, TenantID) VALUES (6002, 'To', 1, 0x02)");
                // The lowest department ID of context 6001. In the clash case, a target row of
                // context 6003 is given that same ID.
                object id = Scalar(source, "SELECT MIN(DepartmentID) FROM tPms_Departments WHERE ContextID = 6001");
                if (anotherContextHoldsTheSameID)
                {
                    Execute(string.Format(PmsConnectionString, target), "INSERT INTO tPms_Departments (DepartmentID, ContextID, Code, IsActive, Description) VALUES (" + id + ", 6003, 'C" + code + "', 1, 'Bar')");
                }

                Browser browser = this.SignedIn();
                browser.Get(Administration + "Migrator.aspx?aid=1&waid=1");
                string message = Message(browser.PostBack(new Dictionary<string, string>
                {
                    { SignInTests.Field(browser, "ddlDatabaseFrom"), "SylaVan_Pms_3_0_25" },
                    { SignInTests.Field(browser, "ddlDatabaseTo"), target },
                    { SignInTests.Field(browser, "tbContextFrom"), "6001" },
                    { SignInTests.Field(browser, "tbContextTo"), "6002" },
                    { SignInTests.Field(browser, "btnMigrator"), "x" },
                }));

                if (anotherContextHoldsTheSameID)
                {
                    // The copy keeps the source's identity values, so it fails on the clash and the other context's row stays.
                    Assert.StartsWith("Error in data migration using bulkcopy.", message);
                    Assert.Equal("Bar", Scalar(string.Format(PmsConnectionString, target), "SELECT Description FROM tPms_Departments WHERE ContextID = 6003 AND DepartmentID = " + id));
                    return;
                }
                Assert.Contains("Copied 2 Rows from SylaVan_Pms_3_0_25.tPms_Departments to " + target + ".tPms_Departments", message);
                // LIKE '_' plus the code matches exactly one character before the shared suffix,
                // so both the A and B codes are counted.
                Assert.Equal(2, Convert.ToInt32(Scalar(string.Format(PmsConnectionString, target),
                    "SELECT COUNT(*) FROM tPms_Departments WHERE ContextID = 6002 AND Code LIKE '_" + code + "' AND TenantID = 0x02")));
                Assert.Equal(1, Convert.ToInt32(Scalar(string.Format(PmsConnectionString, target), "SELECT ActivePropertyID FROM tPms_Sys_Contexts WHERE ContextID = 6002")));
            }
            finally
            {
                Execute(source, "DELETE FROM tPms_Departments WHERE ContextID = 6001; DELETE FROM tPms_Sys_Contexts WHERE ContextID = 6001");
                // Closes the idle pooled connections this process holds to the target before the
                // drop.
                SqlConnection.ClearAllPools();
                Psql("postgres", "-c 'DROP DATABASE IF EXISTS \"" + target + "\" WITH (FORCE)'");
            }
        }

        [Theory]
        [InlineData("/Shared/Accounts/A1/Images/pier.png", 200, 100, 50)]
        [InlineData("/Shared/Accounts/A1/Images/none.png", 404, 0, 0)]
        [InlineData("../../etc/passwd", 404, 0, 0)]
        public void GetThumbNailShrinksAnImageOfTheSite(string file, int status, int width, int height)
        {
            // A 400 by 200 PNG is written before each case. The expected thumbnail of 100 by 50
            // keeps the 2:1 ratio.
            Directory.CreateDirectory(Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images"));
            using (Bitmap image = new Bitmap(400, 200))
            {
                image.Save(Path.Combine(this.site.Root, "Shared", "Accounts", "A1", "Images", "pier.png"), System.Drawing.Imaging.ImageFormat.Png);
            }

            // The file is URL-encoded into the query, so a path with ../ reaches the handler as
            // given.
            Exchange answer = this.site.Probe.Send(new Exchange { Page = "Handlers/GetThumbNail.ashx?file=" + HttpUtility.UrlEncode(file) });

            // A missing file and a path that leaves the site both answer 404.
            Assert.Equal(status, answer.Status);
            // Both expected sizes are below 256, so each four-byte big-endian value is three zero
            // bytes followed by one byte equal to the size.
            if (status == 200)
            {
                // the PNG's header: its width and height, each four bytes, high byte first
                Assert.Contains("IHDR\0\0\0" + (char)width + "\0\0\0" + (char)height, answer.Body);
            }
        }
    }
}
