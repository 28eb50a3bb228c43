using System.ComponentModel;
using System.Windows.Forms;

namespace SylaVan.Core.Explorer.Designer.Handlers.Modules
{
    /// <summary>
    /// "Views" node of a work area; its children are the work area's views.
    /// </summary>
    public class ViewCollectionHandler : BaseCollectionHandler
    {
        private WorkAreaHandler workAreaHandler = null;

        public ViewCollectionHandler(WorkAreaHandler workAreaHandler)
        {
            this.workAreaHandler = workAreaHandler;
        }

        [Browsable(false)]
        public WorkAreaHandler WorkAreaHandler
        {
            get { return this.workAreaHandler; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return "Views"; }
            set { }
        }

        [Browsable(false)]
        public override string Type
        {
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Views"; }
        }

        /// <summary>
        /// Views are added to a work area by its edit page, not from the tree.
        /// </summary>
        public override void CreateNewChildNode(TreeView treeView)
        {
        }
    }
}
