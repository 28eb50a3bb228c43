/*
 * Builds the explorer subtree of one module when it is opened. PopulateChilds reads all of the
 * module's work areas first, then all of its views, over the designer's system connection, and
 * groups the views by work area ID. CreateWorkAreaNode then nests the work areas by ParentID,
 * recursing once per level. A localization folder is added last. The WorkAreaHandler and
 * ViewHandler objects made here keep this handler as their owner, and they reach the designer
 * through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Explorer.Designer.Handlers.Localizations;
using ModuleView = SylaVan.Core.Packages.Modules.Views.View;

namespace SylaVan.Core.Explorer.Designer.Handlers.Modules
{
    /// <summary>
    /// A module of a package. Opening it reads its work areas (spSys_GetModuleWorkAreas) and their
    /// views (spSys_GetModuleViews) into a tree of work areas, each with its views, its child work
    /// areas and its texts, and adds the module's own texts.
    /// </summary>
    public class ModuleHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// This is the route to the designer, and through it to the connection, the help image and
        /// support. The constructor is the only place that sets it.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;
        private Module innerInstance = null;

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
        }

        [Browsable(false)]
        public Module InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // The class name is lower-cased and "handler" is removed, so "ModuleHandler" becomes
            // "modulehandler" and then "module".
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Module"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            // Assignments are ignored, because the name always comes from the wrapped Module.
            set { }
        }

        [ReadOnly(true)]
        public int ID
        {
            get { return this.InnerInstance.ID; }
        }

        [ReadOnly(true)]
        public string ShortDescription
        {
            get { return this.InnerInstance.ShortDescription; }
        }

        [ReadOnly(true)]
        public string Description
        {
            get { return this.InnerInstance.Description; }
        }

        #endregion

        #region Constructor

        public ModuleHandler(PackageVersionHandler packageVersionHandler, Module module)
        {
            this.packageVersionHandler = packageVersionHandler;
            this.innerInstance = module;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            // Both reads share this connection. The work area reader is disposed before the view
            // reader is opened, so the two are never open on it at the same time.
            SqlConnection connection = this.PackageVersionHandler.PackageHandler.Designer.SysDefaultConnection;

            List<WorkArea> workAreas = new List<WorkArea>();
            using (SqlDataReader reader = SylaVan.Data.Framework.Module.GetModuleWorkAreas(connection, this.InnerInstance.ID))
            {
                while (reader.Read())
                {
                    // Each row becomes a WorkArea owned by this module. The list keeps the
                    // reader's row order, and that order becomes the order of the nodes.
                    WorkArea workArea = new WorkArea(this.InnerInstance);
                    workArea.LoadBasicData(reader, false);
                    workAreas.Add(workArea);
                }
            }

            // The key is the work area ID and the value holds that work area's views in reader
            // order.
            Dictionary<int, List<ModuleView>> views = new Dictionary<int, List<ModuleView>>();
            using (SqlDataReader reader = SylaVan.Data.Framework.Module.GetModuleViews(connection, this.InnerInstance.ID))
            {
                while (reader.Read())
                {
                    // The column must hold a non-null int, because the unboxing cast throws
                    // otherwise.
                    int workAreaID = (int)reader["WorkAreaID"];
                    // Read raw: the full read resolves the view's paths through a web application.
                    ModuleView view = new ModuleView(workAreas.Find(w => w.ID == workAreaID));
                    view.LoadData(reader, true);
                    // The list is created on the first view of each work area.
                    if (!views.ContainsKey(workAreaID))
                    {
                        views.Add(workAreaID, new List<ModuleView>());
                    }
                    views[workAreaID].Add(view);
                }
            }

            // Work areas whose parent is not in the module are shown at the top.
            foreach (WorkArea workArea in workAreas)
            {
                // For example, if area 1 has ParentID 0 and area 2 has ParentID 1, and no area has
                // ID 0, then area 1 is a top node and area 2 sits under it. Areas whose parents
                // form a loop inside the module are never reached from a top node.
                if (workAreas.Find(w => w.ID == workArea.ParentID) == null)
                {
                    parentNode.Nodes.Add(this.CreateWorkAreaNode(workArea, workAreas, views));
                }
            }

            LocalizationDirHandler localizations = new LocalizationDirHandler(this);
            TreeNode localizationsNode = localizations.CreateChild();
            // The texts are shared by the package version and read by whichever module folder
            // opens first, so a later module can fill its folder at once.
            if (this.PackageVersionHandler.Localizations != null)
            {
                localizations.PopulateChilds(localizationsNode);
            }
            else
            {
                // Read when opened (WindowPackageExplorer).
                localizationsNode.Nodes.Add(new TreeNode());
            }
            parentNode.Nodes.Add(localizationsNode);

            // This is set only after every node has been added.
            this.HasLoadedTree = true;
        }

        /// <summary>
        /// A work area's node: "Views", "Child WorkAreas" when it has children, and its texts (read
        /// when opened).
        /// </summary>
        private TreeNode CreateWorkAreaNode(WorkArea workArea, List<WorkArea> workAreas, Dictionary<int, List<ModuleView>> views)
        {
            // This handler is the owner given to the views collection, to each view and to the
            // work area's localization folder.
            WorkAreaHandler workAreaHandler = new WorkAreaHandler(this, workArea);
            TreeNode workAreaNode = workAreaHandler.CreateChild();

            ViewCollectionHandler viewCollection = new ViewCollectionHandler(workAreaHandler);
            TreeNode viewsNode = viewCollection.CreateChild();
            List<ModuleView> workAreaViews = null;
            // A work area with no views still gets an empty "Views" node.
            if (views.TryGetValue(workArea.ID, out workAreaViews))
            {
                foreach (ModuleView view in workAreaViews)
                {
                    viewsNode.Nodes.Add(new ViewHandler(workAreaHandler, view).CreateChild());
                }
            }
            workAreaNode.Nodes.Add(viewsNode);

            // Each call scans the whole list, and it recurses into each child until a work area
            // has no children.
            List<WorkArea> children = workAreas.FindAll(w => w.ParentID == workArea.ID);
            if (children.Count > 0)
            {
                TreeNode childrenNode = new WorkAreaChildCollectionHandler().CreateChild();
                foreach (WorkArea child in children)
                {
                    childrenNode.Nodes.Add(this.CreateWorkAreaNode(child, workAreas, views));
                }
                workAreaNode.Nodes.Add(childrenNode);
            }

            TreeNode localizationsNode = new LocalizationDirHandler(workAreaHandler).CreateChild();
            // The empty child makes the node expandable before its texts are read.
            localizationsNode.Nodes.Add(new TreeNode());
            workAreaNode.Nodes.Add(localizationsNode);

            return workAreaNode;
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Clicking Help calls Help, which passes the request to the designer's AskSupport.
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
