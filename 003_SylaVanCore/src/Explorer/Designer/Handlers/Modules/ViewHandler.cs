/*
 * Wraps one module view as a read-only explorer node. Its name and ID come from the wrapped view,
 * and its work area comes from the owning WorkAreaHandler. Selecting the node builds the view's
 * edit URL from both IDs and loads it in the designer. Help goes through the work area's package
 * version and package to reach the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ModuleView = SylaVan.Core.Packages.Modules.Views.View;

namespace SylaVan.Core.Explorer.Designer.Handlers.Modules
{
    /// <summary>
    /// A view of a work area (a row of tSys_WorkAreaViews); selecting it opens its edit page.
    /// </summary>
    public class ViewHandler : BaseHandler
    {
        #region Properties

        /// <summary>
        /// This is the owner of the view. It supplies the waid value of the edit URL and the chain
        /// through which Help reaches the designer.
        /// </summary>
        private WorkAreaHandler workAreaHandler = null;
        private ModuleView innerInstance = null;

        [Browsable(false)]
        public WorkAreaHandler WorkAreaHandler
        {
            get { return this.workAreaHandler; }
        }

        [Browsable(false)]
        public ModuleView InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // The result is "view", because "ViewHandler" is lower-cased and then "handler" is
            // removed.
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "View"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            // Assignments are ignored, because the name always comes from the wrapped view.
            set { }
        }

        [ReadOnly(true)]
        public int ID
        {
            get { return this.InnerInstance.ID; }
        }

        /// <summary>
        /// The document of the view, when it has one.
        /// </summary>
        [ReadOnly(true)]
        public string ConfigPath
        {
            get { return this.InnerInstance.ConfigPath; }
        }

        [Browsable(false)]
        public override bool IsSorted
        {
            get { return false; }
        }

        #endregion

        #region Constructor

        public ViewHandler(WorkAreaHandler workAreaHandler, ModuleView view)
        {
            this.workAreaHandler = workAreaHandler;
            this.innerInstance = view;
        }

        #endregion

        #region Methods

        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // For work area 5 and view 12, the URL is ViewEditWebPath + "?aid=0&waid=5&" + the
            // URLWAViewID key + "=12". The view ID is also passed as a string, and the third
            // argument is 0 here but 1 in WorkAreaHandler's call.
            designer.LoadWebDocument(this.Name, designer.ViewEditWebPath + "?aid=0&waid=" + this.WorkAreaHandler.ID + "&" + SylaVan.Helpers.Constants.URLWAViewID + "=" + this.ID, 0, this.ID.ToString());
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Clicking Help calls Help, which asks the designer for support.
            menu.Items.Add("Help", this.WorkAreaHandler.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.WorkAreaHandler.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
