/*
 * Lists the modules of a package under its user interface node. PopulateChilds runs
 * spSys_GetPackageModules for the package ID and creates a Module and a ModuleHandler for each
 * row. Each module node gets an empty placeholder child, so the module's own work area query waits
 * until that node is opened.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Explorer.Designer.Handlers.Modules;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// "User Interface" node of a package version: one node per module of the package
    /// (spSys_GetPackageModules); a module's work areas are read when it is opened.
    /// </summary>
    public class UserInterfaceDirHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// This links the handler to the designer's connection and to the package, and it is passed
        /// on to each ModuleHandler.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
        }

        [Browsable(false)]
        public override string Type
        {
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "User Interface"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return "User Interface"; }
            // Assignments are ignored, because the name is always fixed.
            set { }
        }

        [Browsable(false)]
        public override bool IsSorted
        {
            get { return false; }
        }

        #endregion

        #region Constructor

        public UserInterfaceDirHandler(PackageVersionHandler packageVersionHandler)
        {
            this.packageVersionHandler = packageVersionHandler;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            PackageHandler packageHandler = this.PackageVersionHandler.PackageHandler;
            // Only the package ID is passed, so the node of each version of a package lists the
            // same modules. The using block disposes the reader even when loading a row throws.
            using (SqlDataReader reader = SylaVan.Data.Framework.Package.GetPackageModules(packageHandler.Designer.SysDefaultConnection, packageHandler.InnerInstance.ID))
            {
                while (reader.Read())
                {
                    // The row under the reader is loaded into a new Module that belongs to the
                    // package, not to the version.
                    Module module = new Module(packageHandler.InnerInstance);
                    module.LoadData(reader);
                    // Each module is handed this version handler, so its localization folder
                    // checks this version's Localizations.
                    ModuleHandler moduleHandler = new ModuleHandler(this.PackageVersionHandler, module);
                    TreeNode moduleNode = moduleHandler.CreateChild();
                    // The work areas are read when the module opens (WindowPackageExplorer).
                    moduleNode.Nodes.Add(new TreeNode());
                    parentNode.Nodes.Add(moduleNode);
                }
            }
            // This is set only after every row has been read.
            this.HasLoadedTree = true;
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Clicking Help calls Help, which asks the designer for support.
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
