using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Explorer.Designer.Handlers.Batchs;
using SylaVan.Core.Explorer.Designer.Handlers.Data;
using SylaVan.Core.Explorer.Designer.Handlers.Documentations;
using SylaVan.Core.Explorer.Designer.Handlers.Others;
using SylaVan.Core.Explorer.Designer.Handlers.Services;
using SylaVan.Core.Explorer.Designer.Handlers.Templates;
using SylaVan.Core.Explorer.Designer.Handlers.Views;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// A version of a package. Its folder is Packages\&lt;package&gt;\&lt;version&gt; under the
    /// designer's package folder; the handlers of the version's contents (documents, database,
    /// localizations, batches) reach the package and the designer through it.
    /// </summary>
    public class PackageVersionHandler : BaseHandler
    {
        #region Properties

        private PackageHandler packageHandler = null;
        private SylaVan.Core.Packages.Version innerInstance = null;
        private Dictionary<int, List<Localization>> localizations = null;

        [Browsable(false)]
        public PackageHandler PackageHandler
        {
            get { return this.packageHandler; }
        }

        [Browsable(false)]
        public SylaVan.Core.Packages.Version InnerInstance
        {
            get { return this.innerInstance; }
        }

        /// <summary>
        /// The texts of the package's modules by module ID (tSys_Localizations, without the texts
        /// of a work area), read once by the first module localization folder that is opened;
        /// null until then.
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, List<Localization>> Localizations
        {
            get { return this.localizations; }
            set { this.localizations = value; }
        }

        /// <summary>
        /// The version's folder, without a trailing separator.
        /// </summary>
        [ReadOnly(true)]
        public string PhysicalPath
        {
            get { return this.PackageHandler.Designer.PackagePhysicalPath + this.PackageHandler.InnerInstance.Name + Path.DirectorySeparatorChar + this.InnerInstance.ToString(); }
        }

        [Browsable(false)]
        public override string Type
        {
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Version"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.ToString(); }
            set { }
        }

        [ReadOnly(true)]
        public int MajorVersion
        {
            get { return this.InnerInstance.MajorVersion; }
        }

        [ReadOnly(true)]
        public int MinorVersion
        {
            get { return this.InnerInstance.MinorVersion; }
        }

        [ReadOnly(true)]
        public int BuildNumber
        {
            get { return this.InnerInstance.BuildNumber; }
        }

        [ReadOnly(true)]
        public bool IsActive
        {
            get { return this.InnerInstance.IsActive; }
        }

        [ReadOnly(true)]
        public string Description
        {
            get { return this.InnerInstance.Description; }
        }

        #endregion

        #region Constructor

        public PackageVersionHandler(PackageHandler packageHandler, SylaVan.Core.Packages.Version version)
        {
            this.packageHandler = packageHandler;
            this.innerInstance = version;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the version's contents under parentNode: the user interface (modules), the folders
        /// of views, tasks, templates, scripts, images and documentation that the version has,
        /// the database and the batches.
        /// </summary>
        public override void PopulateChilds(TreeNode parentNode)
        {
            UserInterfaceDirHandler userInterface = new UserInterfaceDirHandler(this);
            TreeNode userInterfaceNode = userInterface.CreateChild();
            userInterface.PopulateChilds(userInterfaceNode);
            parentNode.Nodes.Add(userInterfaceNode);

            string ui = this.PhysicalPath + Path.DirectorySeparatorChar + "UI" + Path.DirectorySeparatorChar;
            if (Directory.Exists(ui + "Views"))
            {
                AddFolder(parentNode, new ViewDocDirHandler(this, ui + "Views"));
            }
            if (Directory.Exists(ui + "Tasks"))
            {
                AddFolder(parentNode, new TaskDocDirHandler(this, ui + "Tasks"));
            }
            if (Directory.Exists(ui + "Templates"))
            {
                AddFolder(parentNode, new TemplateDirHandler(this, ui + "Templates"));
            }
            if (Directory.Exists(ui + "ClientScripts"))
            {
                AddFolder(parentNode, new ScriptDirHandler(this, ui + "ClientScripts"));
            }
            if (Directory.Exists(ui + "Images"))
            {
                AddFolder(parentNode, new ImageDirHandler(this, ui + "Images"));
            }
            if (Directory.Exists(this.PhysicalPath))
            {
                AddFolder(parentNode, new DocumentationDocDirHandler(this, this.PhysicalPath));
            }

            DataBaseHandler dataBase = new DataBaseHandler(this);
            TreeNode dataBaseNode = dataBase.CreateChild();
            // Read when opened (WindowPackageExplorer), so an empty child shows the node can open.
            dataBaseNode.Nodes.Add(new TreeNode());
            parentNode.Nodes.Add(dataBaseNode);

            parentNode.Nodes.Add(new BatchHandler(this).CreateChild());
            this.HasLoadedTree = true;
        }

        private static void AddFolder(TreeNode parentNode, BaseHandler folder)
        {
            TreeNode node = folder.CreateChild();
            folder.PopulateChilds(node);
            parentNode.Nodes.Add(node);
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Help", this.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
