/*
 * Shows a tree of the account's applications, each holding the account's users, each holding role
 * leaves with checkboxes, and saves the checked roles as user role assignments. OnInit wires the
 * handlers, and Page_Load builds the application and user nodes on the first request only. Role
 * leaves are added only when a user node is expanded, and each role the user already holds is
 * recorded in initialSelections, which is kept in ViewState between requests. On save,
 * btnEdit_Click removes the recorded roles and adds the checked ones, then makes the checked set
 * the new baseline.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Web ;
using SylaVan.Core.Web.Views ;
using SylaVan.Core.Applications ;
using SylaVan.Core.Users ;

namespace SylaVan.Core.Web.Administration.Views
{
    public class UserAuthorizationsView : ViewControl
    {
        protected System.Web.UI.WebControls.LinkButton btnEdit;

        /// <summary>
        /// Roles that were checked when their leaves were built. The list is kept in ViewState
        /// under "InitialSelections".
        /// </summary>
        private List<Selection> initialSelections = new List<Selection>();

        protected System.Web.UI.WebControls.TreeView tvAuthorizations;

        private int AccountID
        {
            get
            {
                // The query string can choose another account only when the current user is an
                // administrator; a value that is not a number makes int.Parse throw.
                if (HttpContext.Current != null && HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"] != null && Application.UserManager.CurrentUser.IsAdministrator)
                {
                    return int.Parse(HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"].ToString());
                }
                return Application.UserManager.CurrentUser.AccountID;
            }
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Checkboxes appear only on leaves, which are the role nodes, so GetSelections only
            // ever reads three-part value paths.
            tvAuthorizations.ShowCheckBoxes = TreeNodeTypes.Leaf;
            tvAuthorizations.EnableClientScript = true;
            tvAuthorizations.PopulateNodesFromClient = true;
            tvAuthorizations.TreeNodePopulate += new TreeNodeEventHandler(this.tvAuthorizations_TreeNodePopulate);
            tvAuthorizations.ExpandDepth = 0;
            if (!base.IsPostBack)
            {
                PopulateTree();
            }
            else if (ViewState["InitialSelections"] != null)
            {
                initialSelections.AddRange((List<Selection>)ViewState["InitialSelections"]);
            }
            // This stores the list object itself, so roles that the populate handler adds later in
            // the same request are part of what gets saved.
            ViewState["InitialSelections"] = initialSelections;
        }

        private void tvAuthorizations_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // The expanded node is a user node whose value PopulateTree set to a user ID, and its
            // root holds the application ID.
            int applicationID = int.Parse(GetRootValue(tvAuthorizations, e.Node));
            int userID = int.Parse(e.Node.Value);
            List<Role> userRoles = Application.UserManager.GetUserRoles(applicationID, userID);
            List<Role> accountRoles = Application.UserManager.GetAccountRoles(AccountID, true);

            // Every account role is listed. A role is checked only when the user already holds it
            // in this application, and each such match is added to the baseline.
            foreach (Role role in accountRoles)
            {
                TreeNode nd = new TreeNode();
                nd.Value = role.ID.ToString();
                nd.Text = role.Description;
                foreach (Role ur in userRoles)
                {
                    if (ur.ID == role.ID)
                    {
                        Selection s = new Selection();
                        s.ApplicationID = applicationID;
                        s.UserID = userID;
                        s.RoleID = role.ID;
                        initialSelections.Add(s);
                        nd.Checked = true;
                        break;
                    }
                }
                if (role.IsMaster)
                {
                    nd.ImageUrl = SystemManager.RawWebPath + @"/Shared/Images/role_master2.gif";
                }
                else
                {
                    nd.ImageUrl = SystemManager.RawWebPath + @"/Shared/Images/role2.gif";
                }
                e.Node.ChildNodes.Add(nd);
            }
        }

        private void PopulateTree()
        {
            List<Application> applications = Application.GetAccountApplications(AccountID);
            List<SylaVan.Core.Users.User> users = Application.UserManager.GetAccountUsers(AccountID);
            foreach (Application a in applications)
            {
                TreeNode node = new TreeNode();
                node.Value = a.ID.ToString();
                // For an application named Billing with ID 7, the text is "Billing(7)".
                node.Text = a.Name + "(" + a.ID + ")";
                foreach (SylaVan.Core.Users.User u in users)
                {
                    TreeNode subnode = new TreeNode();
                    subnode.Value = u.ID.ToString();
                    subnode.Text = ((System.Security.Principal.GenericIdentity)u).Name;
                    subnode.ImageUrl = SystemManager.RawWebPath + @"/Shared/Images/user2.gif";
                    // Role leaves are fetched only when this node is expanded, through
                    // tvAuthorizations_TreeNodePopulate.
                    subnode.PopulateOnDemand = true;
                    subnode.SelectAction = TreeNodeSelectAction.Expand;
                    node.ChildNodes.Add(subnode);
                }
                tvAuthorizations.Nodes.Add(node);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            btnEdit.Text = WorkArea.Localize("LCL_USERAUTHS_SAVE");
            btnEdit.Click += new EventHandler(btnEdit_Click);
            this.Load += new EventHandler(this.Page_Load);
            base.OnInit(e);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            List<Selection> finalSelections = new List<Selection>();

            GetSelections(tvAuthorizations.Nodes, finalSelections);

            if (Application.Account.IsAdmin)
            {
                // Role leaves exist only under expanded users, so users that were never expanded
                // are in neither list and keep their roles. DeleteApplicationUserRoles runs once
                // per recorded role, so the same application and user pair can be cleared more
                // than once before the adds.
                foreach (Selection v in initialSelections)
                {
                    Selection s = v;
                    Application.UserManager.DeleteApplicationUserRoles(s.ApplicationID, s.UserID);
                }

                foreach (Selection v in finalSelections)
                {
                    Selection s = v;
                    Application.UserManager.AddApplicationUserRole(s.ApplicationID, s.UserID, s.RoleID);
                }
            }
            else
            {
                foreach (Selection v in initialSelections)
                {
                    Selection s = v;
                    // Only roles with an ID above 1 are changed here. For example, with a baseline
                    // of {1, 3} and checked roles {1, 4}, role 3 is deleted, role 4 is added and
                    // role 1 stays as it was.
                    if (s.RoleID > 1)
                    {
                        Application.UserManager.DeleteApplicationUserRole(s.ApplicationID, s.UserID, s.RoleID);
                    }
                }

                foreach (Selection v in finalSelections)
                {
                    Selection s = v;
                    if (s.RoleID > 1)
                    {
                       Application.UserManager.AddApplicationUserRole(s.ApplicationID, s.UserID, s.RoleID);
                    }
                }
            }
            // The checked set becomes the baseline for the next save in this page's ViewState.
            ViewState["InitialSelections"] = finalSelections;
        }

        /// <summary>
        /// Walks the tree depth first, visiting children before it checks the node itself, and adds
        /// one Selection for each checked node.
        /// </summary>
        private void GetSelections(TreeNodeCollection nodes, List<Selection> selections)
        {
            foreach (TreeNode node in nodes)
            {
                if (nodes != null && nodes.Count > 0)
                {
                    GetSelections(node.ChildNodes, selections);
                }
                if (node.Checked)
                {
                    Selection se = new Selection();
                    // For a value path "7/12/3" split on the separator, this gives application 7,
                    // user 12 and role 3.
                    string[] valuePath = node.ValuePath.Split(new char[] { tvAuthorizations.PathSeparator });

                    se.ApplicationID = int.Parse(valuePath[0]);
                    se.UserID = int.Parse(valuePath[1]);
                    se.RoleID = int.Parse(valuePath[2]);
                    se.ValuePath = node.ValuePath;
                    selections.Add(se);
                }
            }
        }

        /// <summary>
        /// It must be serializable so that lists of it can be stored in ViewState.
        /// </summary>
        [Serializable]
        private class Selection
        {
            public int ApplicationID = -1;
            public int UserID = -1;
            public int RoleID = -1;
            public string ValuePath = string.Empty;
        }
    }
}
