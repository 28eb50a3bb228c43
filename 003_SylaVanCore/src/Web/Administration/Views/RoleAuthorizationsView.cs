/*
 * Shows an account's applications, work areas, views, roles and authorization types as a checkbox
 * tree, and saves the checked leaves as role authorizations. On first load, PopulateTree builds
 * application roots, each with its top-level work areas. Expanding a work area runs a client
 * callback that adds its child work areas, its views (each with role and authorization-type
 * leaves) and role and authorization-type leaves for the work area itself. Each stored
 * authorization met while building leaves checks its leaf and is recorded in initialSelections,
 * which ViewState carries across postbacks. On save, the stored authorizations of every recorded
 * work area or view are deleted, then one authorization is written per checked leaf.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Users;
using System.Collections.Generic;

namespace SylaVan.Core.Web.Administration.Views
{
	public class RoleAuthorizationsView : ViewControl
	{
        protected LinkButton btnEdit;

        protected TreeView tvAuthorizations;

        /// <summary>
        /// Authorizations that were already stored for the nodes built so far, used on save to know
        /// which work areas and views to clear first; filled by the populate methods, restored from
        /// ViewState on postback.
        /// </summary>
        private List<Selection> initialSelections = new List<Selection>();

        /// <summary>
        /// Account whose data the tree shows and edits: the _CTX_ACCOUNTID query value, but only
        /// for an administrator; anyone else gets their own account. A non-numeric query value
        /// makes int.Parse throw.
        /// </summary>
        private int AccountID
        {
            get
            {
                if (HttpContext.Current != null && HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"] != null && Application.UserManager.CurrentUser.IsAdministrator)
                    return int.Parse(HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"].ToString());
                else
                    return Application.UserManager.CurrentUser.AccountID;
            }
        }

		/// <summary>
		/// Tree settings are applied on every request, including postbacks, so on-demand expansion
		/// keeps working after a save.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
            // Only leaves, which are the authorization-type nodes, get checkboxes; GetSelections
            // relies on every checked node being such a leaf.
            tvAuthorizations.ShowCheckBoxes = TreeNodeTypes.Leaf;
            tvAuthorizations.EnableClientScript = true;
            // Child nodes are filled by a client callback into tvAuthorizations_TreeNodePopulate
            // rather than a full postback.
            tvAuthorizations.PopulateNodesFromClient = true;
            tvAuthorizations.TreeNodePopulate += new TreeNodeEventHandler(tvAuthorizations_TreeNodePopulate);
            tvAuthorizations.ExpandDepth = 0;

            // The tree is built only once; on postback the earlier selections come back from
            // ViewState instead of being rebuilt.
            if (!IsPostBack)
                PopulateTree();
            else if (ViewState["InitialSelections"] != null)
                initialSelections.AddRange((List<Selection>)ViewState["InitialSelections"]);
            // The same list object goes back into ViewState, so selections added later in the
            // request by TreeNodePopulate are saved with it.
            ViewState["InitialSelections"] = initialSelections;
		}

        /// <summary>
        /// Fills an expanded work-area node, whose Value is its work-area ID, in three groups:
        /// child work areas, views, then roles for the work area's own authorizations.
        /// </summary>
        void tvAuthorizations_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // The application ID comes from GetRootValue for the expanded node; PopulateTree gives
            // each root node an application ID as its Value.
            int appID = int.Parse(GetRootValue(tvAuthorizations, e.Node));
            int parentWorkAreaID = int.Parse(e.Node.Value);
            TreeNodePopulateWorkAreas(e.Node.ChildNodes, appID, parentWorkAreaID);
            TreeNodePopulateWorkAreaViews(e.Node.ChildNodes, appID, parentWorkAreaID);
            TreeNodePopulateAuths(e.Node.ChildNodes, appID, parentWorkAreaID);
        }

        /// <summary>
        /// Adds one node per child work area, each set to populate on demand, so the tree can be
        /// expanded to any depth one level at a time.
        /// </summary>
        private void TreeNodePopulateWorkAreas(TreeNodeCollection nodes, int activeApplicationID, int parentWorkAreaID)
        {
            List<WorkArea> workAreas = Application.ModuleManager.GetAccountWorkAreas(AccountID, activeApplicationID, parentWorkAreaID);
            TreeNode node;

            foreach (WorkArea workArea in workAreas)
            {
                node = new TreeNode();
                node.Value = workArea.ID.ToString();

                // A work area with a localization key shows the localized title; one whose key is
                // empty shows its Name.
                if (workArea.TitleLocalizationKey != string.Empty)
                    node.Text = WorkArea.Module.LocalizationEngine.Localize(workArea.ID, workArea.TitleLocalizationKey, Culture.CurrentCulture);
                else
                    node.Text = workArea.Name;

                node.PopulateOnDemand = true;
                node.SelectAction = TreeNodeSelectAction.Expand;
                node.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/workarea2.gif";
                nodes.Add(node);
            }
        }

        /// <summary>
        /// Adds one node per view of the work area, and under each view one node per account role,
        /// and under each role one leaf per VIEW authorization type. For a view with ID 40 under
        /// application 5, work area 12 and role 3, the leaf's value path is 5/12/40/3 followed by
        /// the authorization-type ID.
        /// </summary>
        private void TreeNodePopulateWorkAreaViews(TreeNodeCollection nodes, int activeApplicationID, int workAreaID)
        {
            List<SylaVan.Core.Packages.Modules.Views.View> views = Application.ModuleManager.GetAccountWorkAreaViews(AccountID, activeApplicationID, workAreaID);
            TreeNode node;
            List<Authorization> authorizations;
            List<Role> roles;
            List<AuthType> authTypes;
            TreeNode roleNode, authTypeNode;

            foreach (SylaVan.Core.Packages.Modules.Views.View workArea in views)
            {
                node = new TreeNode();
                node.Value = workArea.ID.ToString();

                if (workArea.TitleLocalizationKey != string.Empty)
                    node.Text = WorkArea.Module.LocalizationEngine.Localize(workAreaID, workArea.TitleLocalizationKey, Culture.CurrentCulture);
                else
                    node.Text = workArea.Name;

                node.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/view2.gif";

                // The role and type lists are fetched again for each view, while the
                // authorizations are the ones stored for that view.
                authorizations = Application.UserManager.GetWorkAreaViewAuthorizations(workArea.ID);
                roles = Application.UserManager.GetAccountRoles(AccountID, true);
                authTypes = Application.UserManager.GetAuthTypes("VIEW");

                foreach (Role role in roles)
                {
                    roleNode = new TreeNode();
                    roleNode.Value = role.ID.ToString();
                    roleNode.Text = role.Description;

                    foreach (AuthType authType in authTypes)
                    {
                        authTypeNode = new TreeNode();
                        authTypeNode.Value = authType.ID;
                        authTypeNode.Text = authType.Description;

                        // A leaf is checked when a stored authorization matches both its type and
                        // its role, and the break records at most one selection per leaf.
                        foreach (Authorization auth in authorizations)
                        {
                            if (auth.AuthorizationType == authType.ID && auth.Role.ID == role.ID)
                            {
                                Selection selection = new Selection();
                                selection.ApplicationID = activeApplicationID;
                                selection.RoleID = role.ID;
                                selection.AuthType = auth.AuthorizationType;
                                selection.IsWorkArea = false;
                                selection.WorkAreaViewID = workArea.ID;
                                initialSelections.Add(selection);
                                authTypeNode.Checked = true;
                                break;
                            }
                        }

                        authTypeNode.SelectAction = TreeNodeSelectAction.Expand;
                        roleNode.ChildNodes.Add(authTypeNode);
                    }

                    if (role.IsMaster)
                        roleNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/role_master2.gif";
                    else
                        roleNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/role2.gif";
                    node.ChildNodes.Add(roleNode);
                }

                nodes.Add(node);
            }
        }

        /// <summary>
        /// Adds role nodes directly under the expanded work area, each with one leaf per WORKAREA
        /// authorization type. Here the value path ends in role and type right after the work-area
        /// ID, so GetSelections finds the work-area ID three entries from the end.
        /// </summary>
        private void TreeNodePopulateAuths(TreeNodeCollection nodes, int activeApplicationID, int parentWorkAreaID)
        {
            List<Authorization> authorizations = Application.UserManager.GetWorkAreaAuthorizations(parentWorkAreaID);
            List<Role> roles = Application.UserManager.GetAccountRoles(AccountID, true);
            List<AuthType> authTypes = Application.UserManager.GetAuthTypes("WORKAREA");
            TreeNode roleNode, authTypeNode;

            foreach (Role role in roles)
            {
                roleNode = new TreeNode();
                roleNode.Value = role.ID.ToString();
                roleNode.Text = role.Description;

                foreach (AuthType authType in authTypes)
                {
                    authTypeNode = new TreeNode();
                    authTypeNode.Value = authType.ID;
                    authTypeNode.Text = authType.Description;
                    authTypeNode.SelectAction = TreeNodeSelectAction.Expand;

                    foreach (Authorization auth in authorizations)
                    {
                        // A match is recorded with IsWorkArea set and the work-area ID, so that on
                        // save this work area's stored authorizations are deleted before the
                        // checked ones are written.
                        if (auth.AuthorizationType == authType.ID && auth.Role.ID == role.ID)
                        {
                            Selection selection = new Selection();
                            selection.ApplicationID = activeApplicationID;
                            selection.RoleID = role.ID;
                            selection.AuthType = auth.AuthorizationType;
                            selection.IsWorkArea = true;
                            selection.WorkAreaID = parentWorkAreaID;
                            initialSelections.Add(selection);
                            authTypeNode.Checked = true;
                            break;
                        }
                    }

                    roleNode.ChildNodes.Add(authTypeNode);
                }

                if (role.IsMaster)
                    roleNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/role_master2.gif";
                else
                    roleNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/role2.gif";
                nodes.Add(roleNode);
            }
        }

        /// <summary>
        /// Builds the root level: one node per account application, holding every account work area
        /// whose TempApplicationID matches it. GetAccountWorkAreas is called once with -1, -1 and
        /// the result is filtered per application.
        /// </summary>
        private void PopulateTree()
        {
            List<Applications.Application> accountApplications = Application.GetAccountApplications(AccountID);
            List<WorkArea> workAreas = Application.ModuleManager.GetAccountWorkAreas(AccountID, -1, -1);
            TreeNode node;
            TreeNode thisNode;

            foreach (Applications.Application app in accountApplications)
            {
                node = new TreeNode();
                node.Value = app.ID.ToString();
                // The text shows the ID in brackets, so an application named Sales with ID 5
                // appears as Sales(5).
                node.Text = app.Name + "(" + app.ID + ")";
                foreach (WorkArea workArea in workAreas)
                {
                    if (workArea.TempApplicationID == app.ID)
                    {
                        thisNode = new TreeNode();
                        thisNode.Value = workArea.ID.ToString();

                        if (workArea.TitleLocalizationKey != string.Empty)
                            thisNode.Text = WorkArea.Localize(workArea.TitleLocalizationKey);
                        else
                            thisNode.Text = workArea.Name;

                        // These nodes start empty; their contents come from
                        // tvAuthorizations_TreeNodePopulate when expanded.
                        thisNode.PopulateOnDemand = true;
                        thisNode.SelectAction = TreeNodeSelectAction.Expand;
                        thisNode.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/workarea2.gif";
                        node.ChildNodes.Add(thisNode);
                    }
                }

                tvAuthorizations.Nodes.Add(node);
            }
        }

		/// <summary>
		/// The save button's text and handler, and the Load handler, are attached here, before Load
		/// runs.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
            btnEdit.Text = WorkArea.Localize("LCL_ROLEAUTHS_SAVE");
            btnEdit.Click += new EventHandler(btnEdit_Click);
            Load += new System.EventHandler(this.Page_Load);
			base.OnInit(e);
		}

        /// <summary>
        /// Replaces the stored authorizations with the checked leaves. All deletes for the work
        /// areas and views in initialSelections run before any write, so a leaf that was checked
        /// before and is still checked is written again rather than lost.
        /// </summary>
        void btnEdit_Click(object sender, EventArgs e)
        {
            // Collected by walking the whole tree, so only nodes built on the client (expanded
            // ones) can contribute.
            List<Selection> selections = new List<Selection>();
            GetSelections(tvAuthorizations.Nodes, selections);
            Selection selection;
            int appID;

            foreach (Selection sel in initialSelections)
            {
                selection = sel;
                appID = -1;
                // When AccountID is 1, -1 is passed as the application ID; for any other account,
                // the selection's own application ID is used.
                if (AccountID != 1)
                    appID = selection.ApplicationID;

                if (selection.IsWorkArea)
                    Application.UserManager.DeleteApplicationAuthorizations(appID, selection.WorkAreaID);
                else
                    Application.UserManager.DeleteApplicationViewAuthorizations(appID, selection.WorkAreaViewID);
            }

            // Each checked leaf is written as one authorization, to a view or a work area
            // depending on IsWorkArea.
            foreach (Selection sel in selections)
            {
                selection = sel;
                appID = -1;
                if (AccountID != 1)
                    appID = selection.ApplicationID;

                if (selection.IsWorkArea)
                    Application.UserManager.UpdateApplicationAuthorization(appID, selection.WorkAreaID, selection.RoleID, selection.AuthType);
                else
                    Application.UserManager.UpdateApplicationViewAuthorization(appID, selection.WorkAreaViewID, selection.RoleID, selection.AuthType);
            }
            // The new selections become the baseline, so a further save in the same page clears
            // what this one wrote.
            ViewState["InitialSelections"] = selections;
        }
        /// <summary>
        /// Walks the tree depth-first, visiting children before their parent, and turns each
        /// checked node into a Selection decoded from its ValuePath.
        /// </summary>
        private void GetSelections(TreeNodeCollection nodes, List<Selection> selections)
        {
            Selection selection;
            string[] valuePath;

            foreach (TreeNode node in nodes)
            {
                if (nodes != null && nodes.Count > 0)
                    GetSelections(node.ChildNodes, selections);

                if (node.Checked)
                {
                    selection = new Selection();
                    // The value path splits into IDs from the root: index 0 is the application,
                    // the second-to-last is the role, and the one before that is the work area or
                    // view.
                    valuePath = node.ValuePath.Split(tvAuthorizations.PathSeparator);
                    selection.ApplicationID = int.Parse(valuePath[0]);
                    // For path 5/12/40/3 followed by the type ID, this gives role 3, and index
                    // Length - 3 gives 40.
                    selection.RoleID = int.Parse(valuePath[valuePath.Length - 2]);
                    selection.AuthType = node.Value;

                    // A two-character type ID beginning with V marks a view authorization; any
                    // other ID is treated as a work-area one, whose IsWorkArea default is already
                    // true.
                    if (selection.AuthType.StartsWith("V") && selection.AuthType.Length == 2)
                    {
                        selection.IsWorkArea = false;
                        selection.WorkAreaViewID = int.Parse(valuePath[valuePath.Length - 3]);
                    }
                    else
                        selection.WorkAreaID = int.Parse(valuePath[valuePath.Length - 3]);
                    // ValuePath is stored but not used by the save steps in this class.
                    selection.ValuePath = node.ValuePath;
                    selections.Add(selection);
                }
            }
        }

        /// <summary>
        /// Serializable so that lists of it can be kept in ViewState. A field left at -1 means that
        /// value was not set for this kind of selection.
        /// </summary>
        [Serializable]
        class Selection
        {
            public bool IsWorkArea = true;
            public int ApplicationID = -1;
            public int WorkAreaID = -1;
            public int WorkAreaViewID = -1;
            public int RoleID = -1;
            public string AuthType = string.Empty;
            public string ValuePath = string.Empty;
        }
	}
}
