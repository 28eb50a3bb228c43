/*
 * Tree handler for a module collection node whose labels depend on showOnlyContents: true gives
 * "Contents (Html)", false gives "Running Modules". Node insertion is forwarded to the base
 * handler and child creation does nothing.
 */
using System.Windows.Forms;
using SylaVan.Explorer.ExplorerProject.Properties;
using SylaVan.Explorer.Manager.Actions;

namespace SylaVan.Explorer.Manager.Handlers.Modules
{
    public class ModuleCollectionHandler : BaseCollectionHandler
    {
    	
        #region -	ATTRIBUTES	-
		public bool ShowOnlyContents
        {
            get { return showOnlyContents;}
            set{ showOnlyContents = value;}
        }//end ShowOnlyContents
		private bool showOnlyContents = false;
		
		/// <summary>
		/// The image index is chosen only here, so later changing ShowOnlyContents switches the
		/// labels but keeps the constructor's icon.
		/// </summary>
		public ModuleCollectionHandler(bool showOnlyContents)
		{
			this.showOnlyContents = showOnlyContents;
			if (this.showOnlyContents) 
			{
				ImageIndex = 44;
			}
		}//end constructor
		/// <summary>
		/// ReadOnly(false) lets the PropertyGrid edit Name, but the setter discards the value, so
		/// the label always follows showOnlyContents.
		/// </summary>
		[System.ComponentModel.ReadOnly(false)]
        public override string Name
        {
            get
            {
				if (showOnlyContents)
				{
					return("Contents (Html)");
				}
				else
				{
					return("Running Modules");
				}
            }
            set
            {
            }//end set
        }//end Name
		
        /// <summary>
        /// Hidden from the PropertyGrid; returns the same label as Name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string TypeDisplayName
        {
            get
            {
				if (showOnlyContents)
				{
					return("Contents (Html)");
				}
				else
				{
					return("Running Modules");
				}
            }//end get
        }//end TypeDisplayName
        #endregion -	ATTRIBUTES	-
        #region -	CONSTRUCTION	-
        /// <summary>
        /// Leaves showOnlyContents false, giving "Running Modules" with the image index left
        /// unchanged.
        /// </summary>
        public ModuleCollectionHandler()
        {
        }//end constructor
        #endregion -	CONSTRUCTION	-

        #region -	OVERRIDDEN METHODS	-

		/// <summary>
		/// Adds no behaviour to the base handler's node insertion.
		/// </summary>
		public override void AddTreeNodeToCollection(TreeNode parentNode, TreeNode newChildNode)
		{
			base.AddTreeNodeToCollection(parentNode, newChildNode);
		} 
		/// <summary>
		/// The empty body means a request for a new child creates no node.
		/// </summary>
		public override void CreateNewChildNode(TreeView treeView)
		{
			//Not Used
		}//end CreateNewChildNode()

        #endregion -	OVERRIDDEN METHODS	-
    }//end ModuleCollectionHandler
}//end namespace
