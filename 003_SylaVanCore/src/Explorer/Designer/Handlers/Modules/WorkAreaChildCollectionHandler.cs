/*
 * Designer tree handler for the "Child WorkAreas" group node. It gives a fixed name and display
 * name, builds its Type string from its class name, and relies on the base collection handler for
 * node creation and adding children.
 */
using System;
using System.Windows.Forms;

namespace SylaVan.Core.Explorer.Designer.Handlers.Modules
{
    using System.ComponentModel;
    using Core.Explorer.PropertyGrids;

    public class WorkAreaChildCollectionHandler : BaseCollectionHandler
    {
        [ReadOnly(false)]
        public override string Name 
        { 
            get { return "Child WorkAreas"; } 
            // The setter ignores its value, so the label cannot be renamed.
            set { } 
        }

        [Browsable(false)]
        public override string Type { get { return GetType().Name.ToLower().Replace("handler", String.Empty); } }

        [Browsable(false)]
        public override string TypeDisplayName { get { return "Child WorkAreas"; } }

        public WorkAreaChildCollectionHandler()
            : base()
        {
        }

        /// <summary>
        /// Adds nothing to the base, which builds the node through Helper.
        /// </summary>
        public override TreeNode CreateChild()
        {
            return base.CreateChild();
        }

        public override void AddTreeNodeToCollection(TreeNode parentNode, TreeNode newChildNode)
        {
            base.AddTreeNodeToCollection(parentNode, newChildNode);
        }

        /// <summary>
        /// Does nothing, so this group offers no way to create a new child node itself.
        /// </summary>
        public override void CreateNewChildNode(TreeView treeView)
        {
        }
    }
}
