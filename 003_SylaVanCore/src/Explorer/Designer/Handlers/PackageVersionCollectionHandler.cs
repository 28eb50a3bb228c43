/*
 * Serves as the fixed "Versions" grouping node in the explorer tree, showing that label as both
 * its name and its type display name and using image index 1. Child creation and attachment pass
 * straight through to the base collection handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SylaVan.Core.Explorer.Designer.Handlers
{

    public class PackageVersionCollectionHandler : BaseCollectionHandler
    {

        public PackageVersionCollectionHandler() : base()
        {
        }

        [ReadOnly(false)]
        public override string Name
        {
            get { return "Versions"; }
            set { }
        }

        [Browsable(false)]
        public override int ImageIndex
        {
            get { return 1; }
        }

        [Browsable(false)]
        public override string Type
        {
            // Derives the key from this class's name: "PackageVersionCollectionHandler" lowercased
            // is "packageversioncollectionhandler", and removing "handler" leaves
            // "packageversioncollection".
            get { return this.GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Versions"; }
        }

        public override TreeNode CreateChild()
        {
            return base.CreateChild();
        }

        public override void AddTreeNodeToCollection(TreeNode parentNode, TreeNode newChildNode)
        {
            base.AddTreeNodeToCollection(parentNode, newChildNode);
        }

        public override void CreateNewChildNode(TreeView treeView)
        {
        }

    }

}
