/*
 * Drives the MessageTemplates XView on the hosted site, both through a Browser and by posting
 * straight to its endpoint pages. Grid posts to the grid page for one view and returns its
 * delimited answer. Rows pulls the row keys out of any html in order. Operation posts a service
 * call to the services page, and Output reads one output value from the answer. Browser tests post
 * back saas.aspx forms and use ViewPrefix to name the view's controls. Scalar runs SQL with one
 * @Code parameter to seed, check and clean rows. Tests that add rows or fields give them a fresh
 * "XV_" code and delete them at the end.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// The XView of the work area MessageTemplates on the hosted site (db/SylaVan_Sys_3_0_25/960_xviews_seed.sql,
    /// web/Packages/Sys/v3.0.25/UI/Views/MessageTemplates): the grid and its pages, sorting and search through the
    /// grid page (Grid.aspx), the row opened in the form by its link, the form's operations through the services
    /// page (Services.aspx) and the grid's exports, as the client scripts ask for them. Needs MONO_IOMAP=all.
    /// </summary>
    public class XViewTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSiteFixture>
    {
        /// <summary>
        /// Requested either with Probe.Get, which keeps no state, or through a Browser when a later
        /// postback needs the form.
        /// </summary>
        private const string WorkArea = "saas.aspx?waid=1000";
        /// <summary>
        /// Has no leading slash, like every page given to the probe.
        /// </summary>
        private const string Pages = "Packages/Sys/v3.0.25/UI/Web/WorkAreas/";

        // The name prefix of the calling view's fields (what XView.js posts as viewCtrlID / TargetViewControlUniqueID).
        private const string Prefix = "view$";

        private readonly WebSiteFixture site;

        public XViewTests(SqlServerFixture sqlServer, WebSiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// The grid page's answer for the view's grid: "pager$#-#$fixcols$#-#$rawdata$#-#$html".
        /// </summary>
        private string Grid(string query, params string[] fields)
        {
            // query is appended to the fixed view targets, so it must begin with "&". fields must
            // already be url-encoded name=value pairs, such as
            // "view%24_MESSAGETEMPLATES_SEARCH1_CODE=CASE_". With no fields, Form is "" rather
            // than null, so the request still goes as a POST with a content type and an empty
            // body.
            Exchange answer = this.site.Probe.Send(new Exchange
            {
                Page = Pages + "Grid.aspx?aid=1&waid=1000&wvid=1000&TargetViewControlUniqueID=view&TargetClientID=grid&TargetRegionID=Grid1" + query,
                Verb = "POST",
                Form = string.Join("&", fields),
            });
            // Fails here on a redirect or error, before callers split the body.
            Assert.Equal(200, answer.Status);
            return answer.Body;
        }

        /// <summary>
        /// The keys of the grid's rows in an html answer, in their order.
        /// </summary>
        private static string[] Rows(string html)
        {
            // Each row's link calls GCellClick with the key column and the key, html-encoded. Only
            // the digits are captured, and an answer without rows gives an empty array.
            return Regex.Matches(html, "GCellClick\\(&#39;MessageTemplateID&#39;, &#39;(\\d+)&#39;\\);return false;\" href").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        /// <summary>
        /// Runs a service of the view's document through the services page with the form's fields, as an operation
        /// button does; gives back the ServiceResponse's XML.
        /// </summary>
        private string Operation(string serviceID, IDictionary<string, string> form, string view = "MessageTemplates")
        {
            // The service path is the view document's package-relative path, with backslashes.
            // view defaults to MessageTemplates; MessageTemplateFields lives in the same folder.
            return Operation(this.site.Probe, @"\Sys\UI\Views\MessageTemplates\" + view + ".xml", view, serviceID, form);
        }

        /// <summary>
        /// Runs a service of a view's document (its path, the view's ID) through the services page with the fields of
        /// the view's region Form1, as an operation button does; gives back the ServiceResponse's XML.
        /// </summary>
        internal static string Operation(PageProbe probe, string servicePath, string view, string serviceID, IDictionary<string, string> form)
        {
            // Field names are Prefix + "_" + VIEW + "_FORM1_" + KEY, in upper case. In view
            // MessageTemplates, "Body" becomes "view$_MESSAGETEMPLATES_FORM1_BODY", which is sent
            // as "view%24_MESSAGETEMPLATES_FORM1_BODY".
            string fields = string.Join("&", form.Select(f => HttpUtility.UrlEncode(Prefix + "_" + view.ToUpper() + "_FORM1_" + f.Key.ToUpper()) + "=" + HttpUtility.UrlEncode(f.Value)));
            // viewDocID and serviceID go into the form unencoded, so they must be plain names.
            // servicePath is encoded because of its backslashes.
            Exchange answer = probe.Send(new Exchange
            {
                Page = Pages + "Services.aspx?aid=1",
                Verb = "POST",
                Form = "applicationGuid=2747fbd9-a27d-4bde-9a8f-152935814197&viewDocID=" + view + "&viewCtrlID=" + HttpUtility.UrlEncode(Prefix) +
                    "&viewData=&serviceID=" + serviceID + "&servicePath=" + HttpUtility.UrlEncode(servicePath) +
                    "&regionID=Form1&serviceData=&" + fields,
            });
            Assert.Equal(200, answer.Status);
            return answer.Body;
        }

        private static Dictionary<string, string> Template(string id, string code, string body)
        {
            // Builds every column of a row. An empty id lets the insert service assign the key.
            return new Dictionary<string, string>
            {
                { "MessageTemplateID", id }, { "ContextID", "1" }, { "AccountID", "1" }, { "Code", code }, { "Culture", "en" },
                { "Body", body }, { "IsActive", "1" }, { "IsContextTemplate", "0" }, { "Description", "XView test " + code },
            };
        }

        /// <summary>
        /// The name prefix of the view's controls on the last page ("ctl00$ctl02$"), read from its search field.
        /// </summary>
        private static string ViewPrefix(string html)
        {
            // The greedy [^\"]* stops at the last "$" before the search field's suffix.
            // "ctl00$ctl02$_MESSAGETEMPLATES_SEARCH1_CODE" gives "ctl00$ctl02$". Callers append a
            // control's ID to it, or swap "$" for "_" to build client-ID names.
            Match field = Regex.Match(html, "name=\"([^\"]*\\$)_MESSAGETEMPLATES_SEARCH1_CODE\"");
            Assert.True(field.Success, "no search field");
            return field.Groups[1].Value;
        }

        private static object Scalar(string sql, string code)
        {
            // Each call opens and disposes its own connection. The SQL must name its one parameter
            // @Code. For INSERT, UPDATE and DELETE, ExecuteScalar returns null because there is no
            // result set.
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@Code", code);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The value that a service's answer gives back for an output field (ReturnResultValues).
        /// </summary>
        internal static string Output(string response, string field)
        {
            // XmlData holds html-encoded XML, so it is decoded first. Singleline lets .* cross
            // line breaks up to the last </XmlData>.
            string data = HttpUtility.HtmlDecode(Regex.Match(response, "<XmlData>(.*)</XmlData>", RegexOptions.Singleline).Groups[1].Value);
            // A value is found by the output field's name that follows it. That name goes into the
            // pattern unescaped, and null comes back when the answer does not hold it.
            Match value = Regex.Match(data, "<ParameterValue>([^<]*)</ParameterValue><ParameterOutputField>" + field + "</ParameterOutputField>");
            return value.Success ? value.Groups[1].Value : null;
        }

        [Fact]
        public void TheGridListsTheFirstPageOfRowsWithItsSearchFormAndPager()
        {
            string html = this.site.Probe.Get(WorkArea);

            // The first page shows the five seeded rows 1000 to 1004.
            Assert.Equal(new[] { "1000", "1001", "1002", "1003", "1004" }, Rows(html));
            Assert.Contains("$$MESSAGETEMPLATES_GRID1.Pager(&#39;2&#39;)", html);
            // The form's Body control is named with the search field's prefix, which shows the
            // form renders on the same page as the grid.
            Assert.Contains(ViewPrefix(html) + "_MESSAGETEMPLATES_FORM1_BODY", html);
            Assert.Contains("$MESSAGETEMPLATES.gridManager.AddGrid('G_MESSAGETEMPLATES_GRID1'", html);
        }

        [Fact]
        public void TheGridPageAnswersWithTheRequestedPage()
        {
            // Splitting on the escaped delimiter gives the four parts: pager, fixcols, rawdata and
            // html.
            string[] answer = Regex.Split(this.Grid("&GridPageIndex=2"), Regex.Escape("$#-#$"));

            Assert.Equal("false", answer[0]);
            // GridPageIndex=2 is the second page, as in the pager's Pager('2') link: rows 1005 to
            // 1009.
            Assert.Equal(new[] { "1005", "1006", "1007", "1008", "1009" }, Rows(answer[3]));
            // The html part is a fragment, not a whole page.
            Assert.DoesNotContain("<html", answer[3]);
        }

        [Fact]
        public void TheGridPageSortsByAColumn()
        {
            Assert.Equal("1004", Rows(this.Grid("&GridSortExpression=Code&GridSortDirection=D"))[0]);
        }

        [Fact]
        public void TheGridPageFiltersWithTheSearchRegionsValues()
        {
            // The search field is posted under the "view$" prefix, and the value CASE_ leaves the
            // seeded rows 1006 and 1007.
            string html = this.Grid("&GridPageIndex=0&RegionID=Grid1&SvcID=SMessageTemplatesSelectByCustomFields", "view%24_MESSAGETEMPLATES_SEARCH1_CODE=CASE_");

            Assert.Equal(new[] { "1006", "1007" }, Rows(html));
        }

        [Fact]
        public void TheRowsLinkOpensTheRowInTheForm()
        {
            string html = this.site.Probe.Get(WorkArea);
            // The link's argument names the key column, account, module, work area, view and
            // select service.
            Assert.Contains("MessageTemplateID|1|HOME|MessageTemplates|MessageTemplates|SMessageTemplatesSelect|", html);

            // Opens row 1002 in Form1 with the select service, passing the key as a query field.
            html = this.site.Probe.Get("saas.aspx?aid=1&ModuleName=HOME&WorkAreaName=MessageTemplates&RegionID=Form1&SvcID=SMessageTemplatesSelect&__MESSAGETEMPLATES_FORM1_MESSAGETEMPLATEID=1002");
            // The regex accepts the value before or after the name, so the attribute order does
            // not matter.
            Assert.Matches("<input[^>]*(_MESSAGETEMPLATES_FORM1_CODE\"[^>]*value=\"PASSWORD_RECOVERY\"|value=\"PASSWORD_RECOVERY\"[^>]*_MESSAGETEMPLATES_FORM1_CODE\")", html);
            Assert.Matches("<textarea[^>]*_MESSAGETEMPLATES_FORM1_BODY\"[^>]*>\r?\nYour password is", html);
        }

        [Fact]
        public void TheFormAddsSavesAndDeletesARow()
        {
            string code = "XV_" + Guid.NewGuid().ToString("N").Substring(0, 12);

            // Inserts with an empty ID. The key the service returns must match the row the
            // database holds for the code.
            string response = this.Operation("SMessageTemplatesInsert", Template(string.Empty, code, "Added"));
            Assert.Contains("<HasExceptions>false</HasExceptions>", response);
            string id = Output(response, "MessageTemplateID");
            Assert.Equal(Convert.ToString(Scalar("SELECT MessageTemplateID FROM tSys_MessageTemplates WHERE Code = @Code", code)), id);

            response = this.Operation("SMessageTemplatesUpdate", Template(id, code, "Saved"));
            Assert.Contains("<HasExceptions>false</HasExceptions>", response);
            Assert.Equal("Saved", Scalar("SELECT Body FROM tSys_MessageTemplates WHERE Code = @Code", code));

            response = this.Operation("SMessageTemplatesSelect", new Dictionary<string, string> { { "MessageTemplateID", id } });
            // The select answer carries the row as encoded XML.
            Assert.Contains("&lt;Body&gt;Saved&lt;/Body&gt;", response);

            // The delete answer is not checked; the row count afterwards is.
            this.Operation("SMessageTemplatesDelete", new Dictionary<string, string> { { "MessageTemplateID", id } });
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tSys_MessageTemplates WHERE Code = @Code", code)));
        }

        [Fact]
        public void ARequiredFieldLeftEmptyHasTheViewsMessageAndSavesNothing()
        {
            string html = this.site.Probe.Get(WorkArea);
            // The page carries Body's required rule for the insert, together with its message.
            Assert.Contains("MessageTemplatesInsert#FORM1#BODY#1#1", html);
            Assert.Contains("isrequired#This+field+is+required.", html);

            string code = "XV_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string response = this.Operation("SMessageTemplatesInsert", Template(string.Empty, code, string.Empty));
            // The empty Body makes the service answer with a SYSMESSAGE starting "Found error",
            // and no row is written.
            Assert.StartsWith("Found error", Output(response, "SYSMESSAGE"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tSys_MessageTemplates WHERE Code = @Code", code)));
        }

        /// <summary>
        /// The CSV case expects the header, then the first row 1000. The Excel case expects a
        /// spreadsheet XML header.
        /// </summary>
        [Theory]
        [InlineData("btnExportToCSV", "MessageTemplateID,ContextID,AccountID,Code,Culture,Body,IsActive,IsContextTemplate,Description\r\n1000,1,1,WELCOME,en,")]
        [InlineData("btnExportToExcel", "<?xml version=\"1.0\" encoding=\"utf-8\"?><?mso-application progid=\"Excel.Sheet\"?><Workbook")]
        public void TheExportsDownloadTheGridsRows(string button, string start)
        {
            Browser browser = new Browser(this.site.Probe);
            string prefix = ViewPrefix(browser.Get(WorkArea));

            // The search value and the export button's postback go together. The export holds only
            // the matched rows: the Spanish welcome row, but not PASSWORD_RECOVERY.
            string file = browser.PostBack(new Dictionary<string, string> { { prefix + "_MESSAGETEMPLATES_SEARCH1_CODE", "WELCOME" } }, prefix + button);
            Assert.Contains(start, file);
            Assert.Contains("Welcome message (Spanish)", file);
            Assert.DoesNotContain("PASSWORD_RECOVERY", file);
        }

        [Fact]
        public void APostBackOfTheRowMenuKeepsTheGridsLayoutAndRows()
        {
            Browser browser = new Browser(this.site.Probe);
            string prefix = ViewPrefix(browser.Get(WorkArea));

            // The hidden right-clicked-row field uses the client-ID form of the prefix, such as
            // "ctl00_ctl02_". Row menu item 1 is raised for row 1001.
            string html = browser.PostBack(new Dictionary<string, string> { { prefix.Replace("$", "_") + "G_MESSAGETEMPLATES_GRID1_RightClickedRow", "1001" } }, prefix + "RowMenu1$Item1");
            Assert.Equal(new[] { "1000", "1001", "1002", "1003", "1004" }, Rows(html));
            Assert.Contains(">ID</span>", html);
            Assert.DoesNotContain("could not be loaded", html);
        }

        [Fact]
        public void TheRowMenusDeleteRemovesTheRightClickedRowOfALaterPageAfterASortAndASearch()
        {
            string code = "XV_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Seeds six rows, code1 to code6, straight into the table.
            for (int i = 1; i <= 6; i++)
            {
                Scalar("INSERT INTO tSys_MessageTemplates (ContextID, AccountID, Code, Culture, Body, IsActive, IsContextTemplate, Description) VALUES (1, 1, @Code, 'en', 'b', 1, 0, 'd')", code + i);
            }
            string search = HttpUtility.UrlEncode("view$_MESSAGETEMPLATES_SEARCH1_CODE") + "=" + code;
            // With the search narrowed to the six rows and sorted by Code with direction D, the
            // second page holds a single row.
            string[] secondPage = Rows(this.Grid("&GridPageIndex=2&GridSortExpression=Code&GridSortDirection=D&RegionID=Grid1&SvcID=SMessageTemplatesSelectByCustomFields", search));
            string key = Convert.ToString(Scalar("SELECT MessageTemplateID FROM tSys_MessageTemplates WHERE Code = @Code", code + 6));
            Assert.Equal(new[] { key }, secondPage);

            Browser browser = new Browser(this.site.Probe);
            string prefix = ViewPrefix(browser.Get(WorkArea));
            // Row menu item 0 is posted from the first page with the same search. The
            // right-clicked key is on the later page, yet it is that row that goes.
            string html = browser.PostBack(new Dictionary<string, string>
            {
                { prefix + "_MESSAGETEMPLATES_SEARCH1_CODE", code },
                { prefix.Replace("$", "_") + "G_MESSAGETEMPLATES_GRID1_RightClickedRow", key },
            }, prefix + "RowMenu1$Item0");
            // Five of the six rows remain, both on the page and in the table.
            Assert.Equal(5, Rows(html).Length);
            Assert.DoesNotContain(key, Rows(html));
            Assert.Equal(5, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tSys_MessageTemplates WHERE Code LIKE @Code", code + "%")));
            Scalar("DELETE FROM tSys_MessageTemplates WHERE Code LIKE @Code", code + "%");
        }

        [Fact]
        public void ConfigFieldsAddsEditsAndDeletesAFieldThatTheFormShowsAndSaves()
        {
            string text = "XV_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Browser browser = new Browser(this.site.Probe);
            // The custom fields page's address is read from the decoded work area page, without
            // its leading slash.
            Match button = Regex.Match(HttpUtility.HtmlDecode(browser.Get(WorkArea)), "OpenConfigFields\\('/([^']*)'");
            Assert.True(button.Success, "no custom fields button");
            browser.Get(button.Groups[1].Value);

            string html = browser.PostBack(new Dictionary<string, string> { { "tbTextDefault", text }, { "tbOrder", "30" } }, "btnAddField");
            // The grid row of the new field is the last "Edit$n" before the field's text first
            // appears: text that follows "Edit$3" gives row "3". If the text is missing, IndexOf
            // returns -1 and Substring throws.
            string row = Regex.Matches(html.Substring(0, html.IndexOf(text)), "Edit\\$(\\d+)").Cast<Match>().Last().Groups[1].Value;
            // Raises the GridView's Edit command for that row.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Edit$" + row } }, "gvwFields");
            Dictionary<string, string> edited = new Dictionary<string, string>();
            // Collects the edit row's text inputs with their decoded values, so that the update
            // posts them back.
            foreach (Match input in Regex.Matches(browser.Html, "<input type=\"text\"[^>]*name=\"(gvwFields[^\"]*)\"[^>]*>"))
            {
                edited[input.Groups[1].Value] = HttpUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            // The first text input found in page order gets the edited text.
            edited[edited.Keys.First()] = text + " edited";
            edited["__EVENTARGUMENT"] = "Update$" + row;
            Assert.Contains(text + " edited", browser.PostBack(edited, "gvwFields"));

            // The field's upper-cased FieldGuid names its control in the MessageTemplateFields
            // form.
            string field = Convert.ToString(Scalar("SELECT FieldGuid FROM tSys_ContextMetaData WHERE ConfigXml LIKE @Code", "%" + text + "%"));
            html = this.site.Probe.Get(WorkArea);
            Assert.Contains(text + " edited", html);
            Assert.Contains("_MESSAGETEMPLATEFIELDS_FORM1_" + field.ToUpper() + "\"", html);
            // Saves the custom field of row 1002 through that view's update service, keyed by the
            // FieldGuid.
            string response = this.Operation("SMessageTemplateFieldsUpdate", new Dictionary<string, string> { { "MessageTemplateID", "1002" }, { field, "Saved" } }, "MessageTemplateFields");
            Assert.Contains("<HasExceptions>false</HasExceptions>", response);
            response = this.Operation("SMessageTemplateFieldsSelect", new Dictionary<string, string> { { "MessageTemplateID", "1002" } }, "MessageTemplateFields");
            Assert.Equal("Saved", Output(response, field));

            // Deleting the row removes the field from both the fields page and the work area.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Delete$" + row } }, "gvwFields");
            Assert.DoesNotContain(text + " edited", browser.Html);
            Assert.DoesNotContain(text + " edited", this.site.Probe.Get(WorkArea));
        }

        /// <summary>
        /// type is pasted into the Type attribute. The third case closes the quote, adding
        /// CurrencyReferenceFieldID="Code". The expected displays are 1234.5678 as "1,234.5678",
        /// 0.123456 as "12.3456 %" and 12.50 as "12.50 Unknown Currency".
        /// </summary>
        [Theory]
        [InlineData("decimal", "1234.5678", "1,234.5678")]
        [InlineData("percentage", "0.123456", "12.3456 %")]
        [InlineData("currency\" CurrencyReferenceFieldID=\"Code", "12.50", "12.50 Unknown Currency")]
        public void AReadOnlyNumberFieldShowsItsValueOverPostBacks(string type, string value, string shown)
        {
            string text = "XV_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Browser browser = new Browser(this.site.Probe);
            string configFields = Regex.Match(HttpUtility.HtmlDecode(browser.Get(WorkArea)), "OpenConfigFields\\('/([^']*)'").Groups[1].Value;
            browser.Get(configFields);
            browser.PostBack(new Dictionary<string, string> { { "tbTextDefault", text }, { "ddlFieldTypes", "decimal" } }, "btnAddField");
            // The control name's suffix, built from the new field's FieldGuid.
            string name = "_MESSAGETEMPLATEFIELDS_FORM1_" + Convert.ToString(Scalar("SELECT FieldGuid FROM tSys_ContextMetaData WHERE ConfigXml LIKE @Code", "%" + text + "%")).ToUpper();
            // ConfigFields adds editable fields only: the field's definition is made read-only and of the given type.
            Scalar("UPDATE tSys_ContextMetaData SET ConfigXml = REPLACE(REPLACE(ConfigXml, 'IsReadOnly=\"false\"', 'IsReadOnly=\"true\"'), 'Type=\"decimal\"', 'Type=\"" + type + "\"') WHERE ConfigXml LIKE @Code", "%" + text + "%");

            try
            {
                // Expects type, value and name in that order. Group 1 is the shown value and group
                // 2 the control's full name.
                Regex box = new Regex("<input type=\"text\" value=\"([^\"]*)\" name=\"([^\"]*" + name + ")\"");
                // The raw value goes in the query under the name's suffix, and the box shows it
                // formatted.
                Match shownBox = box.Match(browser.Get(WorkArea + "&" + name + "=" + value));
                Assert.Equal(shown, HttpUtility.HtmlDecode(shownBox.Groups[1].Value));
                // Posts the formatted text back under the full name. The box must show it
                // unchanged, not formatted again.
                shownBox = box.Match(browser.PostBack(new Dictionary<string, string> { { shownBox.Groups[2].Value, shown } }));
                Assert.Equal(shown, HttpUtility.HtmlDecode(shownBox.Groups[1].Value));
            }
            finally
            {
                // Finds the field's row the same way as when it was edited, and deletes it even
                // when an assertion has failed.
                string html = browser.Get(configFields);
                browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Delete$" + Regex.Matches(html.Substring(0, html.IndexOf(text)), "Edit\\$(\\d+)").Cast<Match>().Last().Groups[1].Value } }, "gvwFields");
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("/Shared/Images/doc.gif")]
        public void AGridOutsideARegionBindsItsPopUpButtonColumn(string image)
        {
            // Builds an XGrid in memory with no page or region around it. Its Code column is a
            // PopUpButton, with no image or with the given one.
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("Code");
            table.Rows.Add("WELCOME");
            SylaVan.Core.Web.XGrids.XGrid grid = new SylaVan.Core.Web.XGrids.XGrid();
            grid.DisplayLayout.Bands[0].Columns.FromKey("Code").Type = SylaVan.Core.Web.XGrids.XGridColumnType.PopUpButton;
            grid.DisplayLayout.Bands[0].Columns.FromKey("Code").CellButtonImagePath = image;
            grid.DataSource = table;
            grid.DataBind();

            // The cell's first control is the button, and binding must leave it without an onclick
            // attribute.
            System.Web.UI.WebControls.WebControl button = (System.Web.UI.WebControls.WebControl)grid.Rows[0].Cells[0].Controls[0];
            Assert.Null(button.Attributes["onclick"]);
        }

        [Fact]
        public void TheStandInReadsAPrimaryKeyFromTheInformationSchema()
        {
            using (SqlConnection connection = new SqlConnection(SqlServerFixture.ConnectionString))
            {
                // The connection is passed unopened; the helper returns the table's key column.
                Assert.Equal("MessageTemplateID", SylaVan.Helpers.SQLMetaDataHelper.GetTablePrimaryKey(connection, "tSys_MessageTemplates"));
            }
        }
    }
}
