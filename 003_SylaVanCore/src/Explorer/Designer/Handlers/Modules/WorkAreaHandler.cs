/*
 * Wraps one work area of a module as a read-only explorer node, showing its ID, Order, IsRoot and
 * IsDefault from the wrapped WorkArea. ModuleHandler creates it, and the view, views-collection
 * and localization handlers beneath it take it as their owner. It reaches the package version, and
 * through that the designer, by way of its ModuleHandler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SylaVan.Core.Packages.Modules.WorkAreas;

namespace SylaVan.Core.Explorer.Designer.Handlers.Modules
{
    /// <summary>
    /// A work area of a module; selecting it opens its edit page and the work area designer.
    /// </summary>
    public class WorkAreaHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// This must not be null. PackageVersionHandler, and so Help and the menu, dereference it
        /// without a check.
        /// </summary>
        private ModuleHandler moduleHandler = null;
        private WorkArea innerInstance = null;

        [Browsable(false)]
        public ModuleHandler ModuleHandler
        {
            get { return this.moduleHandler; }
        }

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            // The value is forwarded from the module, so every work area of a module shares the
            // same version handler.
            get { return this.moduleHandler.PackageVersionHandler; }
        }

        [Browsable(false)]
        public WorkArea InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // The result is "workarea", because "WorkAreaHandler" is lower-cased and then
            // "handler" is removed.
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "WorkArea"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            // Assignments are ignored, because the name always comes from the wrapped work area.
            set { }
        }

        [ReadOnly(true)]
        public int ID
        {
            get { return this.InnerInstance.ID; }
        }

        [ReadOnly(true)]
        public int Order
        {
            get { return this.InnerInstance.Order; }
        }

        [ReadOnly(true)]
        public bool IsRoot
        {
            get { return this.InnerInstance.IsRoot; }
        }

        [ReadOnly(true)]
        public bool IsDefault
        {
            get { return this.InnerInstance.IsDefault; }
        }

        [Browsable(false)]
        public override bool IsSorted
        {
            get { return false; }
        }

        #endregion

        #region Constructor

        public WorkAreaHandler(ModuleHandler moduleHandler, WorkArea workArea)
        {
            this.moduleHandler = moduleHandler;
            this.innerInstance = workArea;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the work area in the property grid and opens its edit page as a work area
        /// document (the designer also shows it in its browser).
        /// </summary>
        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // For work area 7, the URL is WorkAreaEditWebPath + "?aid=0&waid=7", with 1 as the
            // third argument and "7" as the last. Unlike a view's URL, it carries no view ID.
            designer.LoadWebDocument(this.Name, designer.WorkAreaEditWebPath + "?aid=0&waid=" + this.ID, 1, this.ID.ToString());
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
