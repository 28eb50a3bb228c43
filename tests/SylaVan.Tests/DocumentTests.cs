using System.Collections.Generic;
using System.Xml;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using Xunit;
using DocTask = SylaVan.Core.Configuration.Documents.Services.Task;

namespace SylaVan.Tests
{
    public class DocumentTests
    {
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
            Assert.Equal(new[] { "Code", "Name" }, new List<string>(region.Fields.Keys));

            DocTask task = document.GetTask("SCustomerSave", "CustomerSave");
            Assert.Equal("SylaVan.Services.Procedures.ExecuteProc", task.TypeName);
            Assert.Equal("SylaVan.Services", task.AssemblyName);
            Assert.Equal("Form1", task.GetMap("@CustomerID").RegionID);
            Assert.NotNull(task.ParametersNode.SelectSingleNode("Parameter[@ID='@CustomerID']"));
        }

        [Fact]
        public void RepeatedIdsKeepTheFirstViewAndService()
        {
            Document document = Load();

            Assert.Single(document.Views);
            Assert.Equal("model1", document.Views["Customer_Form1"].ModelID);
            Assert.Equal("CustomerSave", document.Services["SCustomerSave"].DefaultTable);
        }

        [Fact]
        public void TasksSortByOrder()
        {
            List<DocTask> tasks = Load().Services["SCustomerSave"].Tasks;
            tasks.Sort(new SylaVan.Core.Configuration.Documents.Services.TaskComparer());

            Assert.Equal("CustomerSave", tasks[0].ID);
            Assert.Equal("Notify", tasks[1].ID);
            Assert.Equal("batch", tasks[1].PUnit);
        }

        [Fact]
        public void StylesInheritFromRegionAndView()
        {
            Field field = Load().FirstView.Regions["Form1"].Fields["Name"];
            Field plain = Load().FirstView.Regions["Form1"].Fields["Code"];

            Assert.Equal("FIELD_H", field.Style.Header.Css);
            Assert.Equal("REGION_B", field.Style.Body.Css);
            Assert.Equal("VIEW_H", plain.Style.Header.Css);
        }

        [Fact]
        public void UnknownTaskIsNull()
        {
            Assert.Null(Load().GetTask("SCustomerSave", "Missing"));
        }

        [Fact]
        public void WorkModeNamesAreCaseSensitive()
        {
            Document document = Load();

            Assert.Equal(SylaVan.Core.Configuration.WorkMode.Transactional, document.WorkMode);
            Assert.Equal(SylaVan.Core.Configuration.WorkMode.NotSet, document.ConvertToWorkMode("Dynamic"));
        }
    }
}
