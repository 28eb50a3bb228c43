using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SylaVan.Tests
{
    /// <summary>
    /// Uses the Explorer's designer window (opened by the browser window's Design button) as a user does:
    /// selects nodes of the package tree, clicks the items of a node's menu, of the document's menu and of
    /// the designer's menus, types into the document and moves a field on the view designer's surface. It
    /// works on the Explorer's window thread, in the Explorer's application domain; the message boxes are
    /// answered by the ExplorerDriver.
    /// </summary>
    public sealed class DesignerDriver : MarshalByRefObject
    {
        private Form Explorer
        {
            get { return Application.OpenForms.Cast<Form>().First(f => f.GetType() == typeof(SylaVan.Explorer.Explorer)); }
        }

        private Form Designer
        {
            get { return this.Explorer.MdiChildren.First(f => f.GetType().Name == "Designer"); }
        }

        private static object Get(object target, string name)
        {
            PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null)
            {
                return property.GetValue(target, null);
            }
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private T OnUi<T>(Func<T> func)
        {
            return (T)this.Explorer.Invoke(func);
        }

        /// <summary>
        /// Clicks the item on the window thread and waits until the click (and the message boxes it shows)
        /// has ended.
        /// </summary>
        private void Click(Func<ToolStripItem> find)
        {
            Form explorer = this.Explorer;
            IAsyncResult clicked = explorer.BeginInvoke((MethodInvoker)delegate { find().PerformClick(); });
            if (!clicked.AsyncWaitHandle.WaitOne(60000))
            {
                throw new InvalidOperationException("the click did not end");
            }
            explorer.EndInvoke(clicked);
        }

        /// <summary>The texts of the package tree's top nodes.</summary>
        public string[] Packages()
        {
            return this.OnUi(() => this.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        private TreeView Tree
        {
            get { return (TreeView)Get(Get(this.Designer, "WindowPackageExplorer"), "TreeView"); }
        }

        /// <summary>
        /// Expands the nodes of the path (node texts) and selects the last; answers its children's texts.
        /// </summary>
        public string[] Select(params string[] path)
        {
            return this.OnUi(() =>
            {
                TreeNodeCollection nodes = this.Tree.Nodes;
                TreeNode node = null;
                foreach (string text in path)
                {
                    node = nodes.Cast<TreeNode>().First(n => n.Text == text);
                    node.Expand();
                    nodes = node.Nodes;
                }
                this.Tree.SelectedNode = node;
                return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            });
        }

        /// <summary>Clicks an item of the designer's menu (its window menu's item is toggled when it shows).</summary>
        public void ClickDesignerMenu(string item)
        {
            this.Click(() =>
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)Get(this.Designer, "menuDesignerMain");
                menu.ShowDropDown();
                ToolStripItem found = menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item);
                menu.HideDropDown();
                return found;
            });
        }

        public bool IsOpen()
        {
            return this.OnUi(() => this.Explorer.MdiChildren.Any(f => f.GetType().Name == "Designer"));
        }

        public bool IsViewDesignerShown()
        {
            return this.OnUi(() => !((WeifenLuo.WinFormsUI.Docking.DockContent)Get(this.Designer, "ViewDesigner")).IsHidden);
        }

        private Form ActiveDocument
        {
            get { return (Form)((WeifenLuo.WinFormsUI.Docking.DockPanel)Get(this.Designer, "DockPanel")).ActiveDocument; }
        }

        public string DocumentTab()
        {
            return this.OnUi(() => ((WeifenLuo.WinFormsUI.Docking.DockContent)this.ActiveDocument).TabText);
        }

        /// <summary>The text of the active document's editor.</summary>
        public string DocumentText()
        {
            return this.OnUi(() => ((Control)Get(this.ActiveDocument, "EditorControl")).Text);
        }

        /// <summary>Replaces the first occurrence of a text in the active document's editor, as typed.</summary>
        public void Type(string text, string newText)
        {
            this.OnUi(() =>
            {
                object document = Get(Get(this.ActiveDocument, "EditorControl"), "Document");
                int offset = ((string)Get(document, "TextContent")).IndexOf(text);
                document.GetType().GetInterface("IDocument").GetMethod("Replace").Invoke(document, new object[] { offset, text.Length, newText });
                return true;
            });
        }

        /// <summary>Clicks an item of the active document's menu.</summary>
        public void ClickDocumentMenu(string item)
        {
            this.Click(() => ((ContextMenuStrip)Get(this.ActiveDocument, "editorContextMenu")).Items.Cast<ToolStripItem>().First(i => i.Text == item));
        }

        /// <summary>Clicks a button of the designer's tool strip.</summary>
        public void ClickDesignerButton(string item)
        {
            this.Click(() => ((ToolStripContainer)Get(this.Designer, "toolStripContainer1")).TopToolStripPanel.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == item));
        }

        private IEnumerable<Control> SurfaceFields()
        {
            IDesignerHost host = (IDesignerHost)Get(Get(this.Designer, "ViewDesigner"), "DesignerHost");
            return host.Container.Components.OfType<Control>().Where(c => c.GetType().GetProperty("FieldData") != null);
        }

        private static string FieldId(Control field)
        {
            object data = Get(field, "FieldData");
            return (string)Get(data, "ID");
        }

        /// <summary>The regions on the view designer's surface and the IDs of their fields ("Form1: Greeting").</summary>
        public string[] SurfaceRegions()
        {
            return this.OnUi(() => this.SurfaceFields().GroupBy(f => f.Parent)
                .Select(g => Get(Get(g.Key, "RegionData"), "RegionID") + ": " + string.Join(",", g.Select(FieldId))).ToArray());
        }

        /// <summary>
        /// Selects a field on the view designer's surface and presses Delete in the active document's editor, as the
        /// designer's key filter sees it; true when the filter takes the key.
        /// </summary>
        public bool PressDeleteInTheDocumentWithAFieldSelected(string id)
        {
            return this.OnUi(() =>
            {
                IDesignerHost host = (IDesignerHost)Get(Get(this.Designer, "ViewDesigner"), "DesignerHost");
                ((ISelectionService)host.GetService(typeof(ISelectionService))).SetSelectedComponents(new[] { this.SurfaceFields().First(f => FieldId(f) == id) });
                Control editor = (Control)Get(Get(this.ActiveDocument, "EditorControl"), "ActiveTextArea");
                Message key = Message.Create(editor.Handle, 0x100, (IntPtr)Keys.Delete, IntPtr.Zero);
                return new SylaVan.Explorer.Designer.WorkAreas.FormKeyHandler().PreFilterMessage(ref key);
            });
        }

        /// <summary>Moves a field on the view designer's surface as dragging it there does (its Location).</summary>
        public void MoveField(string id, int x, int y)
        {
            this.OnUi(() =>
            {
                Control field = this.SurfaceFields().First(f => FieldId(f) == id);
                TypeDescriptor.GetProperties(field)["Location"].SetValue(field, new Point(x, y));
                return true;
            });
        }
    }

    /// <summary>
    /// The Explorer's designer (004 Designer) as a user works with it: the package tree, a view document edited,
    /// validated and saved, and the view designer's fields and a moved field saved. The view
    /// document is the seeded one of the installed copy of web/ (Packages/Sys/v3.0.25/UI/Views/designer).
    /// </summary>
    [Collection(ExplorerDesignerTests.Windows)]
    public class ExplorerDesignerTests : IClassFixture<SqlServerFixture>, IClassFixture<ExplorerFixture>
    {
        /// <summary>
        /// The test classes that run an Explorer (each on an X display of its own) run one after the other.
        /// </summary>
        public const string Windows = "Explorer windows";

        private readonly ExplorerFixture explorer;
        private readonly DesignerDriver designer;
        private readonly string sample;

        public ExplorerDesignerTests(SqlServerFixture sqlServer, ExplorerFixture explorer)
        {
            this.explorer = explorer;
            this.designer = explorer.Create<DesignerDriver>();
            this.sample = Path.Combine(Path.GetDirectoryName(explorer.Bin), "Packages", "Sys", "v3.0.25", "UI", "Views", "designer", "sample.xml");
            if (!this.designer.IsOpen())
            {
                explorer.Driver.ClickBrowserButton("Design", null);
                if (!this.designer.IsViewDesignerShown())
                {
                    this.designer.ClickDesignerMenu("View Designer");
                }
            }
        }

        private string OpenSample()
        {
            this.designer.Select("Sys", "Views", "designer", "sample.xml");
            Assert.Equal("sample.xml", this.designer.DocumentTab());
            return this.designer.DocumentText();
        }

        [Fact]
        public void PackageTreeListsThePackagesAndTheirModules()
        {
            Assert.Equal(new[] { "Sys", "Pms" }, this.designer.Packages());
            Assert.Contains("HOME", this.designer.Select("Sys", "User Interface"));
        }

        [Fact]
        public void ViewDocumentIsEditedValidatedAndSaved()
        {
            Assert.Contains("DefaultValue=\"Designed in the web designer\"", this.OpenSample());

            this.designer.Type("Designed in the web designer", "Designed in the Explorer");
            this.explorer.Driver.WhenMessage("OK");
            this.designer.ClickDocumentMenu("Validate");
            this.designer.ClickDocumentMenu("Save");

            Assert.Equal("File is valid.", this.explorer.Driver.Messages.Last());
            Assert.Contains("DefaultValue=\"Designed in the Explorer\"", File.ReadAllText(this.sample));
        }

        [Fact]
        public void InvalidViewDocumentIsReportedAndNotSavedUnlessConfirmed()
        {
            string saved = File.ReadAllText(this.sample);
            this.OpenSample();
            this.designer.Type("<View ID=\"DesignerSample\">", "<View>");

            this.explorer.Driver.WhenMessage("OK");
            this.designer.ClickDocumentMenu("Validate");
            Assert.StartsWith("File is not valid.", this.explorer.Driver.Messages.Last());
            Assert.Contains("'ID'", this.explorer.Driver.Messages.Last());

            this.explorer.Driver.WhenMessage("No");
            this.designer.ClickDocumentMenu("Save");
            Assert.EndsWith("Do you want to continue?", this.explorer.Driver.Messages.Last());
            Assert.Equal(saved, File.ReadAllText(this.sample));

            this.designer.Type("<View>", "<View ID=\"DesignerSample\">");
        }

        [Fact]
        public void ViewDesignerSavesAMovedFieldToTheDocument()
        {
            this.OpenSample();
            Assert.Equal(new[] { "Form1: Greeting" }, this.designer.SurfaceRegions());

            this.designer.MoveField("Greeting", 120, 64);
            this.designer.ClickDesignerButton("Save View Designer");

            XmlDocument view = new XmlDocument();
            view.Load(this.sample);
            XmlElement screen = (XmlElement)view.SelectSingleNode("//Region[@RegionID='Form1']/Fields/Field[@ID='Greeting']/Design/Screen");
            Assert.Equal("120", screen.GetAttribute("PosX"));
            Assert.Equal("64", screen.GetAttribute("PosY"));
        }

        [Fact]
        public void DeleteTypedInTheDocumentLeavesTheSelectedFieldOnTheSurface()
        {
            this.OpenSample();
            Assert.False(this.designer.PressDeleteInTheDocumentWithAFieldSelected("Greeting"));
            Assert.Equal(new[] { "Form1: Greeting" }, this.designer.SurfaceRegions());
        }

        [Fact]
        public void ViewDesignerSavedWithoutAChangeKeepsTheFieldsVisible()
        {
            this.OpenSample();
            this.designer.ClickDesignerButton("Save View Designer");

            XmlDocument view = new XmlDocument();
            view.Load(this.sample);
            Assert.Equal("true", ((XmlElement)view.SelectSingleNode("//Field[@ID='Greeting']")).GetAttribute("IsVisible"));
        }

        [Fact]
        public void ViewDesignerShowsTheMessageTemplatesRegionsAndFields()
        {
            this.designer.Select("Sys", "Views", "MessageTemplates", "MessageTemplates.xml");
            string[] regions = this.designer.SurfaceRegions();
            // The view designer loads a view when its document opens: sample.xml opens anew in the other tests.
            this.designer.ClickDesignerMenu("Close All Documents");

            Assert.Equal(new[] { "Search1", "Grid1", "Form1", "Report1" }, regions.Select(r => r.Substring(0, r.IndexOf(':'))));
            Assert.Contains("Report1: Code,Culture,Description,Body", regions);
        }
    }

    [CollectionDefinition(ExplorerDesignerTests.Windows)]
    public class ExplorerWindowsCollection
    {
    }
}
