/*
 * Tree handler for the fixed "Authorizations" collection node, optionally tied to an
 * AccountHandler. Its name and type label are constant, assignments to Name are discarded, adding
 * a node only forwards to the base handler, and creating a new child does nothing.
 */
using System.Windows.Forms;
using SylaVan.Explorer.ExplorerProject.Properties;
using SylaVan.Explorer.Manager.Actions;

namespace SylaVan.Explorer.Manager.Handlers.Authorizations
{
    public class AuthorizationCollectionHandler : BaseCollectionHandler
    {
    	
        #region -	ATTRIBUTES	-
        /// <summary>
        /// These attributes are put to invisible, not to be shown in PropertyGrid
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		public SylaVan.Explorer.Manager.Handlers.Accounts.AccountHandler AccountHandler
        {
            // Browsable(false) keeps this property out of the PropertyGrid, though code can still
            // read and replace the handler.
            get { return accountHandler;}
            set{ accountHandler = value;}
        }
		private SylaVan.Explorer.Manager.Handlers.Accounts.AccountHandler accountHandler = null;
		
		public AuthorizationCollectionHandler(SylaVan.Explorer.Manager.Handlers.Accounts.AccountHandler accountHandler)
		{
			this.accountHandler = accountHandler;
		}
		/// <summary>
		/// ReadOnly(false) lets the PropertyGrid edit Name, but the setter discards the value, so
		/// the label stays "Authorizations".
		/// </summary>
		[System.ComponentModel.ReadOnly(false)]
        public override string Name
        {
            get
            {
                return("Authorizations");
            }
            set
            {
            }//end set
        }//end Name
		
        /// <summary>
        /// Hidden from the PropertyGrid; the type label matches Name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string TypeDisplayName
        {
            get
            {
                return("Authorizations");
            }//end get
        }//end TypeDisplayName
        #endregion -	ATTRIBUTES	-
        #region -	CONSTRUCTION	-
        /// <summary>
        /// Leaves accountHandler null, so AccountHandler reads null until it is set.
        /// </summary>
        public AuthorizationCollectionHandler()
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
		}

        #endregion -	OVERRIDDEN METHODS	-
    }//end AuthorizationCollectionHandler
}//end namespace
