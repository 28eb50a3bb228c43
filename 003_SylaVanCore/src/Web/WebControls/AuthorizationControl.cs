using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Users;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.WebControls
{
	/// <summary>
	/// Edits the authorizations of one object (a work area or a view): a tree of the account's
	/// roles, each with a check box per right of the object type (spSys_GetAuthTypes), shown open. The page
	/// sets ObjectType and Authorizations; UpdateAuthorizations reads the checked rights back into
	/// Authorizations.
	/// </summary>
	public class AuthorizationControl : CompositeControl
	{
		#region Declarations
		private TreeView tvAuthorizations = null;
		private List<Authorization> authorizations = new List<Authorization>();
		#endregion

		#region Properties
		public Application Application
		{
			get { return ((WorkPage)this.Page).Application; }
		}

		/// <summary>
		/// Object type whose rights are offered: "WORKAREA" or "VIEW".
		/// </summary>
		public string ObjectType
		{
			get { return (string)this.ViewState["ObjectType"] ?? "WORKAREA"; }
			set { this.ViewState["ObjectType"] = value; }
		}

		/// <summary>
		/// The authorizations shown (when set) or read back (after UpdateAuthorizations).
		/// </summary>
		public List<Authorization> Authorizations
		{
			get { return this.authorizations; }
			set
			{
				this.authorizations = value ?? new List<Authorization>();
				if (this.ChildControlsCreated)
				{
					this.CheckNodes();
				}
			}
		}
		#endregion

		#region Methods
		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			this.tvAuthorizations = new TreeView();
			this.tvAuthorizations.ID = "tvAuthorizations";
			this.tvAuthorizations.ShowCheckBoxes = TreeNodeTypes.Leaf;
			this.tvAuthorizations.ExpandDepth = -1;

			List<Role> roles = this.Application.UserManager.GetAccountRoles(this.Application.Account.ID, true);
			List<AuthType> authTypes = this.Application.UserManager.GetAuthTypes(this.ObjectType);
			foreach (Role role in roles)
			{
				TreeNode roleNode = new TreeNode(role.Description, role.ID.ToString());
				roleNode.SelectAction = TreeNodeSelectAction.Expand;
				roleNode.ImageUrl = SystemManager.RawWebPath + (role.IsMaster ? "/Shared/Images/role_master2.gif" : "/Shared/Images/role2.gif");
				foreach (AuthType authType in authTypes)
				{
					TreeNode authTypeNode = new TreeNode(authType.Description, authType.ID);
					authTypeNode.SelectAction = TreeNodeSelectAction.None;
					roleNode.ChildNodes.Add(authTypeNode);
				}
				this.tvAuthorizations.Nodes.Add(roleNode);
			}
			this.Controls.Add(this.tvAuthorizations);
			if (!this.Page.IsPostBack)
			{
				this.CheckNodes();
			}
		}

		/// <summary>
		/// Checks the right of each role that Authorizations holds and clears the others.
		/// </summary>
		private void CheckNodes()
		{
			foreach (TreeNode roleNode in this.tvAuthorizations.Nodes)
			{
				foreach (TreeNode authTypeNode in roleNode.ChildNodes)
				{
					authTypeNode.Checked = false;
					foreach (Authorization authorization in this.authorizations)
					{
						if (authorization.Role != null && authorization.Role.ID.ToString() == roleNode.Value && authorization.AuthorizationType == authTypeNode.Value)
						{
							authTypeNode.Checked = true;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Replaces Authorizations with the rights checked in the tree; a role with none checked is
		/// handed back with an empty right, so that saving clears the rights it had.
		/// </summary>
		public void UpdateAuthorizations()
		{
			this.EnsureChildControls();
			List<Authorization> result = new List<Authorization>();
			foreach (TreeNode roleNode in this.tvAuthorizations.Nodes)
			{
				Role role = new Role();
				role.ID = int.Parse(roleNode.Value);
				role.Description = roleNode.Text;
				int count = result.Count;
				foreach (TreeNode authTypeNode in roleNode.ChildNodes)
				{
					if (authTypeNode.Checked)
					{
						result.Add(new Authorization(role, authTypeNode.Value));
					}
				}
				if (result.Count == count)
				{
					result.Add(new Authorization(role, string.Empty));
				}
			}
			this.authorizations = result;
		}
		#endregion
	}
}
