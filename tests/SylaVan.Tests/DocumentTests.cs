/*
 * Parses application documents into the configuration model and runs one service end to end.
 * DocumentTests loads a fixed XML into Document, giving it both the XmlDocument and an
 * XmlNavigator over it. It checks views, regions, fields, services, tasks, style inheritance and
 * sorting, and that a repeated ID keeps the first element. DocumentServiceTests builds an ASP.NET
 * application in a temp folder, with its bin copied from the test output and its web.config
 * written by WebFolder. It creates ServiceProbe inside that application and has it run a service
 * whose task calls a Pms stored procedure. The probe's application domain is unloaded before the
 * folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services.Engine;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using Xunit;
using DocTask = SylaVan.Core.Configuration.Documents.Services.Task;

namespace SylaVan.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// View Customer_Form1 and service SCustomerSave each appear twice with different
        /// attributes, so first-wins can be checked. The fields carry orders 10, 2 and 0, and task
        /// Notify (Order 3) comes before CustomerSave (Order 1) in the document.
        /// </summary>
        private const string Xml =
            "<Application WorkMode='transactional'>" +
            "<Views><View ID='Customer_Form1' ModelID='model1'>" +
            "<Style><Header Css='VIEW_H' /><Body Css='VIEW_B' /></Style>" +
            "<Regions><Region RegionID='Form1' Type='form'>" +
            "<Style><Body Css='REGION_B' /></Style>" +
            "<Fields>" +
            "<Field ID='Name' Order='10' Type='text'><Style><Header Css='FIELD_H' /></Style></Field>" +
            "<Field ID='Code' Order='2' Type='text' />" +
            "<Field ID='Hidden' Order='0' Type='text' />" +
            "</Fields></Region></Regions></View>" +
            "<View ID='Customer_Form1' ModelID='other' />" +
            "</Views>" +
            "<Services>" +
            "<Service ID='SCustomerSave' DefaultTable='CustomerSave'><Tasks>" +
            "<Task ID='Notify' Order='3' PUnit='batch' Type='N.Notify' Assembly='N' />" +
            "<Task ID='CustomerSave' Order='1' Package='Pms' PUnit='online' PType='synchronous' Type='SylaVan.Services.Procedures.ExecuteProc' Assembly='SylaVan.Services'>" +
            "<Mappings><Map Parameter='@CustomerID' FieldIn='CustomerID' FieldOut='CustomerID' RegionID='Form1' /></Mappings>" +
            "<Parameters><Parameter ID='@CustomerID' Type='int' Direction='inputoutput' Value='' /></Parameters>" +
            "</Task></Tasks></Service>" +
            "<Service ID='SCustomerSave' DefaultTable='Duplicate' />" +
            "</Services>" +
            "</Application>";

        /// <summary>
        /// Each call parses a fresh copy, so a test that sorts or changes the model's lists cannot
        /// affect another test.
        /// </summary>
        private static Document Load()
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(Xml);
            Document document = new Document();
            document.DocBase = xml;
            document.DocNavigator = new SylaVan.Core.Packages.Management.XmlNavigator(xml);
            return document;
        }

        [Fact]
        public void DocumentReadsItsViewsAndServices()
        {
            Document document = Load();

            Assert.Equal("Customer_Form1", document.FirstView.ID);
            Region region = document.FirstView.Regions["Form1"];
            // The expected keys leave out Hidden (Order 0) and put Code (Order 2) before Name
            // (Order 10).
            Assert.Equal(new[] { "Code", "Name" }, new List<string>(region.Fields.Keys));

            // The task is looked up by service ID, then by task ID.
            DocTask task = document.GetTask("SCustomerSave", "CustomerSave");
            Assert.Equal("SylaVan.Services.Procedures.ExecuteProc", task.TypeName);
            Assert.Equal("SylaVan.Services", task.AssemblyName);
            // A map is found by its parameter name; this one points to region Form1.
            Assert.Equal("Form1", task.GetMap("@CustomerID").RegionID);
            Assert.NotNull(task.ParametersNode.SelectSingleNode("Parameter[@ID='@CustomerID']"));
        }

        [Fact]
        public void RepeatedIdsKeepTheFirstViewAndService()
        {
            Document document = Load();

            // Two View elements share one ID, yet only one view is kept.
            Assert.Single(document.Views);
            Assert.Equal("model1", document.Views["Customer_Form1"].ModelID);
            Assert.Equal("CustomerSave", document.Services["SCustomerSave"].DefaultTable);
        }

        [Fact]
        public void TasksSortByOrder()
        {
            // The list is in document order, Notify (3) then CustomerSave (1); TaskComparer sorts
            // it in place by ascending Order.
            List<DocTask> tasks = Load().Services["SCustomerSave"].Tasks;
            tasks.Sort(new SylaVan.Core.Configuration.Documents.Services.TaskComparer());

            Assert.Equal("CustomerSave", tasks[0].ID);
            Assert.Equal("Notify", tasks[1].ID);
            Assert.Equal("batch", tasks[1].PUnit);
        }

        [Fact]
        public void FieldsSortByOrderAndAFieldWithoutOrderComesFirst()
        {
            XmlDocument xml = new XmlDocument();
            // Four fields: Order 5, no Order attribute, an empty Order and Order 1. After sorting,
            // NoOrder and Empty take the first two places in an order the test does not check,
            // followed by First and then Last.
            xml.LoadXml("<Fields><Field ID='Last' Order='5' /><Field ID='NoOrder' /><Field ID='Empty' Order='' /><Field ID='First' Order='1' /></Fields>");
            List<Field> fields = new List<Field>();
            foreach (XmlNode node in xml.DocumentElement.ChildNodes)
            {
                fields.Add(new Field(null, node));
            }

            fields.Sort(new FieldComparer());

            Assert.Equal("First", fields[2].ID);
            Assert.Equal("Last", fields[3].ID);
        }

        [Fact]
        public void StylesInheritFromRegionAndView()
        {
            // Name has its own header Css but no body style, so its body comes from the region;
            // Code has no style, so its header comes from the view.
            Field field = Load().FirstView.Regions["Form1"].Fields["Name"];
            Field plain = Load().FirstView.Regions["Form1"].Fields["Code"];

            Assert.Equal("FIELD_H", field.Style.Header.Css);
            Assert.Equal("REGION_B", field.Style.Body.Css);
            Assert.Equal("VIEW_H", plain.Style.Header.Css);
        }

        [Fact]
        public void UnknownTaskIsNull()
        {
            // An unknown task ID within a known service gives null rather than an exception.
            Assert.Null(Load().GetTask("SCustomerSave", "Missing"));
        }

        [Fact]
        public void WorkModeNamesAreCaseSensitive()
        {
            Document document = Load();

            Assert.Equal(SylaVan.Core.Configuration.WorkMode.Transactional, document.WorkMode);
            // The document's lower-case "transactional" parses, but the capitalised "Dynamic"
            // gives NotSet.
            Assert.Equal(SylaVan.Core.Configuration.WorkMode.NotSet, document.ConvertToWorkMode("Dynamic"));
        }
    }

    /// <summary>
    /// Runs a service of a document file for the application of localhost, inside an ASP.NET
    /// application, as the browser's service request does.
    /// </summary>
    public sealed class ServiceProbe : MarshalByRefObject
    {
        /// <summary>The probe's application, which is unloaded before its folder is deleted (see WebSiteFixture.Dispose).</summary>
        public AppDomain Domain { get { return AppDomain.CurrentDomain; } }

        public string[] Execute(string documentFile, string serviceID)
        {
            // The service request of the browser: documents are cached in the request's cache.
            System.Web.HttpContext.Current = new System.Web.HttpContext(new System.Web.HttpRequest(string.Empty, "http://localhost/", string.Empty), new System.Web.HttpResponse(new StringWriter()));
            Application application = Application.GetApplication(Guid.Empty, -1, "localhost");
            ServiceResponse response = application.ServiceEngine.Execute(serviceID, "#" + documentFile, string.Empty, "Form1", string.Empty, string.Empty, string.Empty);
            return new string[] { response.HasExceptions.ToString(), response.HasOutputTables.ToString(), response.XmlData ?? string.Empty, response.Message };
        }
    }

    public class DocumentServiceTests : IClassFixture<SqlServerFixture>
    {
        // A generated service document: the task's parameters come from its task file (Path), the
        // values from the task's mappings. The Pms procedure answers in SYSMESSAGE with the target
        // account it did not find.
        private const string Xml =
            "<Application WorkMode='transactional'><Services>" +
            "<Service ID='SAccountsTransferTransactions'><Tasks>" +
            "<Task Package='Pms' PUnit='online' PType='synchronous' ID='AccountsTransferTransactions' Order='1' Enable='true' " +
            "Path='#{0}' Type='SylaVan.Services.Procedures.ExecuteProc' Assembly='SylaVan.Services'><Mappings>" +
            "<Map FieldIn='' FieldOut='' Parameter='@ContextID' RegionID='$CONTEXT$' />" +
            "<Map FieldIn='TargetAccountID' FieldOut='' Parameter='@TargetAccountID' RegionID='Form1' DefaultValue='-9001' />" +
            "<Map FieldIn='' FieldOut='SYSMESSAGE' Parameter='@SYSMESSAGE' RegionID='Form1' />" +
            "</Mappings></Task>" +
            "</Tasks></Service></Services></Application>";

        private const string TaskXml =
            "<Tasks><Task Package='Pms' ID='AccountsTransferTransactions'><Parameters>" +
            "<Parameter ID='@ContextID' Type='int' Direction='input' Value='' />" +
            "<Parameter ID='@SourceAccountID' Type='int' Direction='input' Value='' />" +
            "<Parameter ID='@TargetAccountID' Type='int' Direction='input' Value='' />" +
            "<Parameter ID='@TransactionSelection' Type='nvarchar(max)' Direction='input' Value='' />" +
            "<Parameter ID='@SYSMESSAGE' Type='nvarchar(max)' Direction='inputoutput' Value='' />" +
            "</Parameters></Task></Tasks>";

        /// <summary>
        /// An ASP.NET application (the web cache needs one) whose web.config holds the appSettings
        /// of web/web.config and whose bin is a copy of the test's output.
        /// </summary>
        private static ServiceProbe CreateHostedProbe(string root)
        {
            // ApplicationHost loads the probe's type from the new application's bin, so the
            // probe's assembly and every file beside it are copied there.
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            WebFolder.SaveAppSettings(Path.Combine(root, "web.config"));
            // File.Copy does not overwrite, which holds here because root is a new folder.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)));
            }
            // Serialises application-host creation with the other test classes that take
            // WebSiteFixture.DomainLock.
            lock (WebSiteFixture.DomainLock)
            {
                // Returns a proxy to the ServiceProbe that lives in the new application's domain.
                return (ServiceProbe)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(ServiceProbe), "/", root);
            }
        }

        /// <summary>
        /// Needs MONO_IOMAP=all (the document path is mapped with backslashes), as .ci/run sets.
        /// </summary>
        [Fact]
        public void ServiceRunsItsStoredProcedureThroughExecuteProc()
        {
            string root = Path.Combine(Path.GetTempPath(), "sylavan-service-" + Guid.NewGuid().ToString("N"));
            ServiceProbe probe = null;
            try
            {
                probe = CreateHostedProbe(root);
                // The documents are written after the host exists and are read only when Execute
                // runs; string.Format puts Task.xml's full path after the "#" of the task's Path.
                File.WriteAllText(Path.Combine(root, "Task.xml"), TaskXml);
                File.WriteAllText(Path.Combine(root, "Service.xml"), string.Format(Xml, Path.Combine(root, "Task.xml")));

                string[] response = probe.Execute(Path.Combine(root, "Service.xml"), "SAccountsTransferTransactions");

                // The service message is the assert's failure text, so an exception's reason shows
                // in the test output.
                Assert.True(response[0] == "False", response[3]);
                Assert.Contains("<ParameterName>@SYSMESSAGE</ParameterName>", response[2]);
                // The request supplies no TargetAccountID, so the map's DefaultValue of -9001 is
                // what reaches the procedure, and its reply comes back in @SYSMESSAGE.
                Assert.Contains("Account -9001 not found.", response[2]);
            }
            finally
            {
                // The probe is null when host creation threw; otherwise its domain is unloaded
                // first, because it runs from root's bin.
                if (probe != null)
                {
                    AppDomain.Unload(probe.Domain);
                }
                Directory.Delete(root, true);
            }
        }
    }
}
