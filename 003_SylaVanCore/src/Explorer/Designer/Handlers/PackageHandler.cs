using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// Root node of the package tree: one installed package (a row of spSys_GetPackages). Its
    /// children are the contents of its active version (user interface, documents, database,
    /// batches) and the list of its versions.
    /// </summary>
    public class PackageHandler : BaseHandler
    {
        #region Properties

        private IDesigner designer = null;
        private Package innerInstance = null;
        private PackageVersionHandler activeVersionHandler = null;

        [Browsable(false)]
        public IDesigner Designer
        {
            get { return this.designer; }
        }

        [Browsable(false)]
        public Package InnerInstance
        {
            get { return this.innerInstance; }
        }

        /// <summary>
        /// The handler of the package's active version, set when the children are populated.
        /// </summary>
        [Browsable(false)]
        public PackageVersionHandler ActiveVersionHandler
        {
            get { return this.activeVersionHandler; }
        }

        [Browsable(false)]
        public override string Type
        {
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Package"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            set { }
        }

        [ReadOnly(true)]
        public int ID
        {
            get { return this.InnerInstance.ID; }
        }

        [ReadOnly(true)]
        public bool IsSystem
        {
            get { return this.InnerInstance.IsSystem; }
        }

        /// <summary>
        /// Edited in the property grid; Package.Save stores it.
        /// </summary>
        public string Description
        {
            get { return this.InnerInstance.Description; }
            set { this.InnerInstance.Description = value; }
        }

        public string Comments
        {
            get { return this.InnerInstance.Comments; }
            set { this.InnerInstance.Comments = value; }
        }

        #endregion

        #region Constructor

        public PackageHandler(IDesigner designer, Package package)
        {
            this.designer = designer;
            this.innerInstance = package;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the tree with one node per package of the system database, each with its
        /// children; what the tree held before is dropped.
        /// </summary>
        public static void LoadPackages(SqlConnection connection, IDesigner designer, TreeView treeView)
        {
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                foreach (Package package in PackageManager.GetPackages(connection))
                {
                    PackageHandler handler = new PackageHandler(designer, package);
                    TreeNode node = handler.CreateChild();
                    handler.PopulateChilds(node);
                    treeView.Nodes.Add(node);
                    designer.AutoCompleteStringCollection(package.Name);
                }
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// The active version's contents, then "Versions" with a node per version.
        /// </summary>
        public override void PopulateChilds(TreeNode parentNode)
        {
            this.activeVersionHandler = new PackageVersionHandler(this, this.InnerInstance.ActiveVersion);
            this.activeVersionHandler.PopulateChilds(parentNode);

            PackageVersionCollectionHandler versions = new PackageVersionCollectionHandler();
            TreeNode versionsNode = versions.CreateChild();
            foreach (SylaVan.Core.Packages.Version version in this.InnerInstance.Versions)
            {
                versionsNode.Nodes.Add(new PackageVersionHandler(this, version).CreateChild());
            }
            parentNode.Nodes.Add(versionsNode);
            this.HasLoadedTree = true;
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Help", this.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.Designer.AskSupport();
        }

        #endregion
    }
}
