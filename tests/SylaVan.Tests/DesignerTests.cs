/*
 * Drives the package explorer's tree handlers without any window. DesignerProbe is created through
 * WebSettingsFixture and derives from MarshalByRefObject so it can be called across application
 * domains. It builds a PackageHandler tree for the "Sys" package and walks it by node text,
 * expanding and selecting nodes as the Explorer would. RecordingDesigner implements IDesigner by
 * logging each document request as a string. DesignerTests writes a temporary package folder with
 * view files, loads the tree, and asserts on child node texts and on the logged calls. LoadPackage
 * must run before Open, OpenTable or Calls, which use the tree and designer it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SylaVan.Core.Explorer;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;
using SylaVan.Core.Explorer.Designer.Handlers.Data;
using SylaVan.Core.Explorer.PropertyGrids;
using SylaVan.Core.Packages;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// A designer that writes down what the tree handlers ask of it; a data document runs its
    /// query, as the Explorer's data window does, and notes the number of rows.
    /// </summary>
    public sealed class RecordingDesigner : IDesigner
    {
        /// <summary>
        /// Entries are kept in call order; each starts with a kind word (document, web, image,
        /// data, text) followed by the arguments that the tests match exactly.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        public RecordingDesigner(string packagePhysicalPath)
        {
            this.PackagePhysicalPath = packagePhysicalPath;
        }

        public SqlConnection SysDefaultConnection
        {
            // Each read returns a new, unopened connection; the caller owns and disposes it, as
            // LoadPackage does with its using block.
            get { return new SqlConnection(SqlServerFixture.ConnectionString); }
        }

        /// <summary>
        /// The version argument is ignored; the connection comes from DBManager by package name
        /// alone.
        /// </summary>
        public SqlConnection GetPackageConnection(string packageName, SylaVan.Core.Packages.Version version)
        {
            return DBManager.GetPackageConnection(packageName);
        }

        /// <summary>
        /// OpenTable casts this to TableHandler, so it expects a table node to have been selected
        /// just before.
        /// </summary>
        public object PropertyGridSelectedObject { get; set; }

        public Image RefreshImage { get { return null; } }

        public Image HelpImage { get { return null; } }

        public Image ScriptImage { get { return null; } }

        public Image ScriptViewImage { get { return null; } }

        public Image OpenTableImage { get { return null; } }

        public void AskSupport()
        {
        }

        public void AutoCompleteStringCollection(string data)
        {
        }

        public string PackagePhysicalPath { get; private set; }

        /// <summary>
        /// An empty root path; handlers receive the relative page paths below instead.
        /// </summary>
        public string WebServerRootPhysicalPath { get { return string.Empty; } }

        public string ViewEditWebPath { get { return "ViewEdit.aspx"; } }

        /// <summary>
        /// Handlers append their query string to this page, giving for example
        /// "WorkAreaEdit.aspx?aid=0&amp;waid=1" in TreeShowsModulesWorkAreasAndViews.
        /// </summary>
        public string WorkAreaEditWebPath { get { return "WorkAreaEdit.aspx"; } }

        public string ActiveVersion { get { return "v3.0.25"; } }

        public void LoadDocument(string docPath, string description, TextType textType, bool loadViewDesigner)
        {
            // Only the file name is logged so the entry does not depend on the temp folder, e.g.
            // "document Customer.xml ViewDoc True".
            this.Calls.Add("document " + Path.GetFileName(docPath) + " " + textType + " " + loadViewDesigner);
        }

        public void LoadWebDocument(string name, string url, int docType, string data)
        {
            this.Calls.Add("web " + name + " " + url + " " + docType + " " + data);
        }

        public void LoadImageDocument(string name, string url, int docType)
        {
            this.Calls.Add("image " + name);
        }

        /// <summary>
        /// Runs the query on the given connection, which Fill opens and closes itself if it is
        /// closed, and logs the row count of the first result table; a query returning no result
        /// set would make Tables[0] throw.
        /// </summary>
        public void LoadDataDocument(SqlConnection sqlConnection, string name, string sql, string headerTexts = null, int documentPosition = 0)
        {
            DataSet data = new DataSet();
            new SqlDataAdapter(sql, sqlConnection).Fill(data);
            this.Calls.Add("data " + name + " " + data.Tables[0].Rows.Count + " rows, position " + documentPosition);
        }

        public void LoadDocumentText(string name, string text, TextType textType)
        {
            this.Calls.Add("text " + name);
        }
    }

    /// <summary>
    /// Builds the designer's package tree in the settings domain (the handlers read the system
    /// database and web.config's connections) and answers with node paths and the designer's calls.
    /// </summary>
    public sealed class DesignerProbe : MarshalByRefObject
    {
        /// <summary>
        /// Both fields stay null until LoadPackage sets them.
        /// </summary>
        private RecordingDesigner designer;
        private TreeNode root;

        /// <summary>
        /// The package's node with its children, as the Explorer's tree shows it after loading.
        /// </summary>
        public void LoadPackage(string packagePhysicalPath, string packageName)
        {
            this.designer = new RecordingDesigner(packagePhysicalPath);
            using (SqlConnection connection = this.designer.SysDefaultConnection)
            {
                // First throws if the system database lists no package with that name.
                PackageHandler handler = new PackageHandler(this.designer, PackageManager.GetPackages(connection).First(p => p.Name == packageName));
                // CreateChild returns the package's own node, and PopulateChilds then fills in its
                // first level of children.
                this.root = handler.CreateChild();
                handler.PopulateChilds(this.root);
            }
        }

        /// <summary>
        /// Opens (populates when not loaded yet, as WindowPackageExplorer does) and selects the node
        /// at the path of node texts; answers with the texts of its children.
        /// </summary>
        public string[] Open(params string[] path)
        {
            TreeNode node = this.root;
            foreach (string text in path)
            {
                // Matches on exact node text and takes the first match; a missing text throws
                // InvalidOperationException, which fails the test at that step of the path.
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == text);
                // Every node on the path must carry a BaseHandler in its Tag, or the cast throws.
                BaseHandler handler = (BaseHandler)node.Tag;
                // A node that has not been expanded yet holds a single placeholder child without a
                // Tag; that placeholder is replaced by the real children, and HasLoadedTree stops
                // a node that is already loaded from being filled twice.
                if (node.Nodes.Count == 1 && node.Nodes[0].Tag == null && !handler.HasLoadedTree)
                {
                    node.Nodes.Clear();
                    handler.PopulateChilds(node);
                }
            }
            ((BaseHandler)node.Tag).OnSelect(this.designer);
            // Answers with the child texts after selection; a leaf node gives an empty array.
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Selects the table node, then calls the selected TableHandler's OpenTable with a null
        /// sender and empty args; in TablesListTheirColumnsAndOpenTheirRows this yields exactly one
        /// data call.
        /// </summary>
        public void OpenTable(params string[] path)
        {
            this.Open(path);
            ((TableHandler)this.designer.PropertyGridSelectedObject).OpenTable(null, EventArgs.Empty);
        }

        public string[] Calls()
        {
            // Returns a copy so the caller holds a snapshot of the log rather than the live list.
            return this.designer.Calls.ToArray();
        }
    }

    /// <summary>
    /// The designer's tree handlers (003 Explorer/Designer) over the seeded system database
    /// (db/SylaVan_Sys_3_0_25/964_designer_seed.sql) and a package folder.
    /// </summary>
    public class DesignerTests : IClassFixture<SqlServerFixture>, IClassFixture<WebSettingsFixture>, IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temp site, which
        /// Dispose removes.
        /// </summary>
        private readonly string site = Path.Combine(Path.GetTempPath(), "sylavan-designer-" + Guid.NewGuid().ToString("N"));
        private readonly string packages;
        private readonly DesignerProbe probe;

        public DesignerTests(WebSettingsFixture settings)
        {
            this.packages = Path.Combine(this.site, "Packages") + Path.DirectorySeparatorChar;
            // Builds Packages/Sys/v3.0.25/UI/Views with a Forms folder holding Customer.xml, plus
            // Customer.rdlc and readme.txt; ViewDocumentsOpenAsViewsAndReportsAsXml expects only
            // Forms and Customer.rdlc to be listed.
            string views = Path.Combine(this.packages, "Sys", "v3.0.25", "UI", "Views");
            Directory.CreateDirectory(Path.Combine(views, "Forms"));
            File.WriteAllText(Path.Combine(views, "Forms", "Customer.xml"), "<Application />");
            File.WriteAllText(Path.Combine(views, "Customer.rdlc"), "<Report />");
            File.WriteAllText(Path.Combine(views, "readme.txt"), "not a view");

            settings.Create<ApplicationProbe>();
            this.probe = settings.Create<DesignerProbe>();
            // Tests that compare the whole log expect only their own calls, so loading the package
            // itself records nothing.
            this.probe.LoadPackage(this.packages, "Sys");
        }

        public void Dispose()
        {
            // Recursive delete of the site, including the package folder.
            Directory.Delete(this.site, true);
        }

        [Fact]
        public void TreeShowsModulesWorkAreasAndViews()
        {
            // The path runs from the User Interface node to module HOME, then to work area Home,
            // whose children are exactly Views and Localizations.
            Assert.Contains("HOME", this.probe.Open("User Interface"));
            Assert.Contains("Designer", this.probe.Open("User Interface", "HOME"));
            Assert.Equal(new[] { "Views", "Localizations" }, this.probe.Open("User Interface", "HOME", "Home"));
            Assert.Contains("Welcome", this.probe.Open("User Interface", "HOME", "Home", "Views"));

            this.probe.Open("User Interface", "HOME", "Home");
            // The entry is the name, the URL, docType 1 and data 1, logged when the Home work area
            // is selected.
            Assert.Contains("web Home WorkAreaEdit.aspx?aid=0&waid=1 1 1", this.probe.Calls());
        }

        [Fact]
        public void ViewDocumentsOpenAsViewsAndReportsAsXml()
        {
            // readme.txt is not listed, and the Forms folder comes before the report file.
            Assert.Equal(new[] { "Forms", "Customer.rdlc" }, this.probe.Open("Views"));

            this.probe.Open("Views", "Forms", "Customer.xml");
            this.probe.Open("Views", "Customer.rdlc");

            // The XML view opens as ViewDoc with the view designer, while the report opens as
            // plain Xml without it.
            Assert.Equal(new[] { "document Customer.xml " + TextType.ViewDoc + " True", "document Customer.rdlc " + TextType.Xml + " False" }, this.probe.Calls());
        }

        [Fact]
        public void ModuleAndWorkAreaShowTheirOwnTexts()
        {
            // A module's Localizations list their keys, and each key lists its languages, here en
            // and es.
            Assert.Equal(new[] { "LCL_DESIGNER_MODULE_TITLE" }, this.probe.Open("User Interface", "HOME", "Localizations"));
            Assert.Equal(new[] { "en", "es" }, this.probe.Open("User Interface", "HOME", "Localizations", "LCL_DESIGNER_MODULE_TITLE"));
            Assert.Equal(new[] { "LCL_DESIGNER_HOME_TITLE" }, this.probe.Open("User Interface", "HOME", "Home", "Localizations"));
        }

        [Fact]
        public void TablesListTheirColumnsAndOpenTheirRows()
        {
            // The database node is named after the system database and lists its tables; a table
            // node lists its columns.
            Assert.Contains("tSys_Packages", this.probe.Open("SylaVan_Sys_3_0_25"));
            Assert.Contains("Name", this.probe.Open("SylaVan_Sys_3_0_25", "tSys_Packages"));

            this.probe.OpenTable("SylaVan_Sys_3_0_25", "tSys_Packages");
            this.probe.Open("Batchs");

            string[] calls = this.probe.Calls();
            // Exactly three calls: the table's rows from OpenTable, then the two data documents
            // that selecting Batchs opens.
            Assert.Equal(3, calls.Length);
            Assert.StartsWith("data SylaVan_Sys_3_0_25.tSys_Packages ", calls[0]);
            // A count of 0 would mean the table query returned nothing; the seeded tSys_Packages
            // table holds at least the Sys package.
            Assert.DoesNotContain(" 0 rows", calls[0]);
            Assert.StartsWith("data Package nº1 Batches ", calls[1]);
            Assert.StartsWith("data Batch log nº1 ", calls[2]);
        }

        [Fact]
        public void PropertyTableKeepsTheValuesThatTheGridWrites()
        {
            // PropertyTable exposes each PropertySpec as a property through TypeDescriptor, and
            // keeps the values in its own indexer.
            PropertyTable table = new PropertyTable();
            table.Properties.Add(new PropertySpec("Width", typeof(int), "Style", "Width in pixels"));

            PropertyDescriptor width = TypeDescriptor.GetProperties(table)["Width"];
            width.SetValue(table, 250);

            Assert.Equal(250, width.GetValue(table));
            Assert.Equal(250, table["Width"]);
            Assert.Equal("Style", width.Category);
            // A name that no PropertySpec declares is not exposed at all.
            Assert.Null(TypeDescriptor.GetProperties(table)["Height"]);
        }
    }
}
