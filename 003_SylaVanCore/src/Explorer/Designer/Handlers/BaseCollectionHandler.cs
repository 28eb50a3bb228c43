/*
 * Base for tree handlers that stand for a group of child nodes rather than a single object. It
 * clears the property grid on selection, turns sorting off, and requires subclasses to supply
 * child-node creation.
 */
using System.Windows.Forms;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    using System.ComponentModel;
    using System.Drawing.Design;
    using Core.Explorer.PropertyGrids;

    public abstract class BaseCollectionHandler : BaseHandler
    {
        public BaseCollectionHandler()
            : base()
        {
        }

        public override void OnSelect(IDesigner designer)
        {
            // A collection node has nothing of its own to edit, so the grid is emptied instead of
            // showing this handler.
            designer.PropertyGridSelectedObject = null;
        }

        public virtual void AddTreeNodeToCollection(TreeNode parentNode, TreeNode newChildNode)
        {
            Helper.AddTreeNodeToCollection(parentNode, newChildNode);
        }

        public override void Validate()
        {
        }
        
        public abstract void CreateNewChildNode(TreeView treeView);

        [Browsable(false)]
        public override bool IsSorted
        {
            // Collections keep their children in insertion order, overriding the base default of
            // true.
            get { return false; }
        }
    }
}
