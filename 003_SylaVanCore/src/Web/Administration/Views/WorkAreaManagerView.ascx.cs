/*
 * Shows the application's base work areas as a checkbox tree and lets the user edit, delete, add
 * and reorder them. OnInit wires the button handlers and Page_Load. Page_Load sets up the tree and
 * the button images, and on a first request builds the tree from ModuleManager.BaseWorkAreas,
 * starting with the entries whose ParentID is -1. The button handlers read the checked nodes
 * through GetSelectedWorkAreas and save new orders or delete work areas. They then clear the cache
 * and either rebuild the tree with Refresh or redirect with the last checked ID in the query
 * string.
 */
#region NameSpaces
using System;
using System.Web;
using System.Web.SessionState;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
#endregion
namespace SylaVan.Core.Web.Administration.Views {
    /// <summary>
    /// View class
    /// </summary>
    public class WorkAreaManagerView : ViewControl {
        #region Declarations
        protected System.Web.UI.WebControls.Button btnDelete;
        protected System.Web.UI.WebControls.Button btnEdit;
        protected System.Web.UI.WebControls.Button btnUpdateOrder;
        protected System.Web.UI.WebControls.Button btnUp;
        protected System.Web.UI.WebControls.Button btnDown;
        protected System.Web.UI.WebControls.Button btnAdd;
        protected System.Web.UI.WebControls.TreeView treeWorkAreas;
        /// <summary>
        /// When true, each level of the tree is built only when it is expanded, through
        /// TreeNodePopulate. When false, PopulateTree builds the whole tree at once.
        /// </summary>
        private bool enableTreeViewAjax = true;
        #endregion
        #region Private Methods
        void Page_Load(object sender, EventArgs e) {
            // Disable feature update tree to select module.
            string workAreaID = SylaVan.Core.Packages.Modules.WorkAreas.WorkArea.GetSelectedWorkAreaIDFromQueryString();
            // A work area selected in the query string turns off on-demand loading, so the
            // selected node and all its ancestors exist on the server and ExpandNode can open the
            // path to it.
            if (workAreaID != string.Empty) { enableTreeViewAjax = false; } 
            treeWorkAreas.ShowCheckBoxes = System.Web.UI.WebControls.TreeNodeTypes.All;
            // Enabled feature Expand on Demand
            if (enableTreeViewAjax) {
                treeWorkAreas.EnableClientScript = true;
                treeWorkAreas.PopulateNodesFromClient = true;
                // The handler is subscribed on every request, postbacks included, because
                // expanding a node sends a client callback that must find it attached.
                treeWorkAreas.TreeNodePopulate += new System.Web.UI.WebControls.TreeNodeEventHandler(treeWorkAreas_TreeNodePopulate);
            }
            LoadImages();
            // On postback the TreeView restores its nodes and the posted check states itself, so
            // rebuilding here would drop the user's checks before the click handlers read them.
            if (! IsPostBack) {
                Refresh();
            }
        }

        /// <summary>
        /// Gives each toolbar button the same 30x30 box with a centred, non-repeating image from
        /// the template and a localized tooltip. It also sets the expand and collapse icons of the
        /// tree.
        /// </summary>
        private void LoadImages() {
            // up
            string imgPath = WorkArea.Template.GetImagePath("up2.gif", true);
            string btnTitle = WorkArea.Localize("LCL_BUTTONS_UP");
            btnUp.Style.Add("WIDTH", "30px");
            btnUp.Style.Add("HEIGHT", "30px");
            btnUp.Style.Add("background-image", "url('" + imgPath + "')");
            btnUp.Style.Add("background-position", "center center");
            btnUp.Style.Add("background-repeat", "no-repeat");
            btnUp.Style.Add("background-color", "#ECE9D8");
            btnUp.Attributes["title"] = btnTitle;
            // down
            imgPath = WorkArea.Template.GetImagePath("down2.gif", true);
            btnTitle = WorkArea.Localize("LCL_BUTTONS_DOWN");
            btnDown.Style.Add("WIDTH", "30px");
            btnDown.Style.Add("HEIGHT", "30px");
            btnDown.Style.Add("background-image", "url('" + imgPath + "')");
            btnDown.Style.Add("background-position", "center center");
            btnDown.Style.Add("background-repeat", "no-repeat");
            btnDown.Style.Add("background-color", "#ECE9D8");
            btnDown.Attributes["title"] = btnTitle;
            // add
            imgPath = WorkArea.Template.GetImagePath("add2.gif", true);
            btnTitle = WorkArea.Localize("LCL_BUTTONS_ADD");
            btnAdd.Style.Add("WIDTH", "30px");
            btnAdd.Style.Add("HEIGHT", "30px");
            btnAdd.Style.Add("background-image", "url('" + imgPath + "')");
            btnAdd.Style.Add("background-position", "center center");
            btnAdd.Style.Add("background-repeat", "no-repeat");
            btnAdd.Style.Add("background-color", "#ECE9D8");
            btnAdd.Attributes["title"] = btnTitle;
            // UpdateOrder
            imgPath = WorkArea.Template.GetImagePath("updateOrder.gif", true);
            btnTitle = WorkArea.Localize("LCL_BUTTONS_UPDATEORDER");
            btnUpdateOrder.Style.Add("WIDTH", "30px");
            btnUpdateOrder.Style.Add("HEIGHT", "30px");
            btnUpdateOrder.Style.Add("background-image", "url('" + imgPath + "')");
            btnUpdateOrder.Style.Add("background-position", "center center");
            btnUpdateOrder.Style.Add("background-repeat", "no-repeat");
            btnUpdateOrder.Style.Add("background-color", "#ECE9D8");
            btnUpdateOrder.Attributes["title"] = btnTitle;

            // Images for TreeView nodes
            treeWorkAreas.CollapseImageUrl = WorkArea.Template.GetImagePath("elementMinus.gif", true);
            treeWorkAreas.ExpandImageUrl = WorkArea.Template.GetImagePath("elementPlus.gif", true);
        }
        private void Refresh() {
            // The cached work area list is cleared before GetChildBaseWorkAreas reads it again, so
            // orders just saved or deleted entries show up in the rebuilt tree.
            Application.ModuleManager.BaseWorkAreas = null;
            treeWorkAreas.Nodes.Clear();
            RefreshTreeData(treeWorkAreas.Nodes);
            PopulateTree(treeWorkAreas.Nodes,GetChildBaseWorkAreas(-1) , enableTreeViewAjax);
        }

        private void treeWorkAreas_TreeNodePopulate(object sender, System.Web.UI.WebControls.TreeNodeEventArgs e) {
            // Node values hold work area IDs as set by PopulateTree, so parsing one gives the
            // parent ID whose children are added below the expanded node.
            PopulateTree(e.Node.ChildNodes, GetChildBaseWorkAreas(int.Parse(e.Node.Value)), enableTreeViewAjax);
        }
        /// <summary>
        /// Does a linear scan of all base work areas and keeps their order. PopulateTree calls this
        /// once or twice per node, so building the full tree costs roughly nodes times work areas.
        /// </summary>
        private System.Collections.Generic.List<WorkArea> GetChildBaseWorkAreas(int parentWorkAreaID) {
            System.Collections.Generic.List<WorkArea> result = new System.Collections.Generic.List<WorkArea>();
            foreach (WorkArea element in this.Application.ModuleManager.BaseWorkAreas)  {
                if (element.ParentID == parentWorkAreaID) {
                    result.Add(element);
                }
            }
            return result;
        }
        /// <summary>
        /// Walks every node depth-first and sets its check state from the query-string selection.
        /// </summary>
        private void RefreshTreeData(System.Web.UI.WebControls.TreeNodeCollection elements) {
            if (elements.Count == 0) return;
            foreach (System.Web.UI.WebControls.TreeNode element in elements) {
                element.Checked = GetIsChecked(element.Value);
                RefreshTreeData(element.ChildNodes);
            }
        }
        /// <summary>
        /// If processOnlyRootNodes is true, only one level is built, and nodes that have children
        /// are marked PopulateOnDemand so the TreeView asks the server for them later. If false,
        /// the method recurses and builds the whole subtree.
        /// </summary>
        private void PopulateTree(System.Web.UI.WebControls.TreeNodeCollection treeNodes, System.Collections.Generic.List<WorkArea> subWorkareas, bool processOnlyRootNodes) {
            if (subWorkareas.Count == 0) return;
            for (int i = 0; i < subWorkareas.Count; i++) {
                SylaVan.Core.Packages.Modules.WorkAreas.WorkArea workArea = subWorkareas[i];
                // Create node.
                System.Web.UI.WebControls.TreeNode node = new System.Web.UI.WebControls.TreeNode();
                // The node is added to the collection before its other properties are set, so its
                // Parent chain is already in place when ExpandNode walks up from it.
                treeNodes.Add(node);
                // We use sub-strings to change the string to lower and just upper the first character
                string workAreaName = workArea.Name.ToLower();
                // For example, "SALES area" becomes "sales area" and then "Sales area".
                workAreaName = workAreaName.Substring(0, 1).ToUpper() + workAreaName.Substring(1, workAreaName.Length - 1);
                node.Text = workAreaName;
                // Optimize request using flag hasNodes
                int idx = treeNodes.Count - 1;
                bool hasNodes = false;
                if (GetChildBaseWorkAreas(workArea.ID).Count > 0) {
                    hasNodes = true;
                }
                if (processOnlyRootNodes && hasNodes) {
                    treeNodes[idx].PopulateOnDemand = true;
                }
                treeNodes[idx].Value = workArea.ID.ToString();
                treeNodes[idx].ToolTip = WorkArea.Localize("LCL_WAV_WORKAREAMANAGER_TREE_EDITWORKAREA") + " " + workArea.Name;
                string icon = string.Empty;
                // If the work area's module has no image path of its own, the generic work area
                // icon is used.
                if (workArea.Module.ImagePath != String.Empty) {
                    icon = WorkArea.Template.GetImagePath(workArea.Module.ImagePath, true);
                } else {
                    icon = WorkArea.Template.GetImagePath("workarea.gif", true);
                }
                treeNodes[idx].ImageUrl = icon;
                // The node links straight to the edit page in a new window, so clicking its text
                // opens that page instead of posting back.
                treeNodes[idx].NavigateUrl = GetWorkAreaEditURL(workArea.ID);
                treeNodes[idx].Target = "_blank";
                treeNodes[idx].Checked = GetIsChecked(workArea.ID.ToString());
                // Expands the ancestors only when this node is the work area selected in the query
                // string.
                ExpandNode(treeNodes[idx]);
                if (!processOnlyRootNodes && hasNodes) {
                    PopulateTree(treeNodes[idx].ChildNodes, GetChildBaseWorkAreas(workArea.ID), false );
                }
            }
        }
        private void ExpandNode(System.Web.UI.WebControls.TreeNode element) {
            string selectedWorkAreaID = SylaVan.Core.Packages.Modules.WorkAreas.WorkArea.GetSelectedWorkAreaIDFromQueryString();
            if (selectedWorkAreaID != string.Empty && element.Value == selectedWorkAreaID) {
                ExpandParentNodes(element.Parent);
            }
        }
        /// <summary>
        /// Recursion stops at the null Parent above a root node.
        /// </summary>
        private void ExpandParentNodes(System.Web.UI.WebControls.TreeNode element) {
            if (element != null) {
                element.Expand();
                ExpandParentNodes(element.Parent);
            }
        }
        /// <summary>
        /// The strings are compared exactly, and the result is false on any postback. So after a
        /// postback rebuild, such as Refresh from a button, every node comes back unchecked.
        /// </summary>
        private bool GetIsChecked(string workAreaID) {
            bool result = false;
            string selectedWorkAreaID = SylaVan.Core.Packages.Modules.WorkAreas.WorkArea.GetSelectedWorkAreaIDFromQueryString();
            if (selectedWorkAreaID.Equals(workAreaID) && !IsPostBack) {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Orders are spaced 10 apart by UpdateOrder, so a step of 15 moves an item one position.
        /// For example, down takes 10 to 25, which sits between 20 and 30; up takes 10 to -5, which
        /// is before 0. Any CommandName other than COMMAND_DOWN moves items up.
        /// </summary>
        private void UpDown_Click(object sender, EventArgs e) {
            string direction = ((System.Web.UI.WebControls.Button)sender).CommandName;
            int step;
            if (direction == "COMMAND_DOWN") {
                step = 15;
            } else {
                step = -15;
            }
            int workAreaSelected = -1;
            System.Collections.ArrayList selectedWorkAreas = GetSelectedWorkAreas();
            foreach (int id in selectedWorkAreas) {
                WorkArea workarea = Application.ModuleManager.GetBaseWorkAreaByID(id);
                if (workarea != null) {
                    workarea.Order = workarea.Order + step;
                    workarea.UpdateOrder();
                }
                // The last checked ID in depth-first order is the one kept. It is passed in the
                // redirect so that node is checked and expanded after reload.
                workAreaSelected = id;
            }
            Application.ModuleManager.BaseWorkAreas = null;
            CacheManager.ClearAll(Application.PackageManager.System.DBManager.SqlConnection);
            // The redirect causes a fresh GET, so IsPostBack is false and the query-string
            // selection both switches off on-demand loading and checks the moved node.
            Response.Redirect(Application.ModuleManager.BuildUrl(string.Empty, WorkArea.ID, 0, null, SylaVan.Helpers.Constants.URLWorkAreaIDSelected + "=" + workAreaSelected));
        }
        /// <summary>
        /// Renumbers the sibling nodes 0, 10, 20 and so on in their current tree order, level by
        /// level. The counter advances even for IDs that are not found. Only nodes present in the
        /// tree are renumbered, so children never loaded on demand keep their stored order.
        /// </summary>
        private void UpdateOrder(System.Web.UI.WebControls.TreeNodeCollection nodes) {
            int currentOrder = 0;
            foreach (System.Web.UI.WebControls.TreeNode element in nodes) {
                int id = int.Parse(element.Value);
                WorkArea workArea = Application.ModuleManager.GetBaseWorkAreaByID(id);
                if (workArea != null) {
                    workArea.Order = currentOrder;
                    workArea.UpdateOrder();
                    if (element.ChildNodes.Count > 0) {
                        UpdateOrder(element.ChildNodes);
                    }
                }
                currentOrder = currentOrder + 10;
            }
        }
        private System.Collections.ArrayList GetSelectedWorkAreas() {
            System.Collections.ArrayList result = new System.Collections.ArrayList();
            GetSelectedWorkAreas(treeWorkAreas.Nodes, result);
            return result;
        }
        /// <summary>
        /// Collects in pre-order, each parent before its children, which sets which ID
        /// btnEdit_Click and the last-selected logic pick.
        /// </summary>
        void GetSelectedWorkAreas(System.Web.UI.WebControls.TreeNodeCollection elements, System.Collections.ArrayList result) {
            foreach (System.Web.UI.WebControls.TreeNode element in elements) {
                if (element.Checked) {
                    result.Add(int.Parse(element.Value));
                }
                if (element.ChildNodes.Count > 0) {
                    GetSelectedWorkAreas(element.ChildNodes, result);
                }
            }
        }

        private string GetWorkAreaEditURL(int workAreaID) {
            string workAreaEditUrl = this.Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/WorkAreaEdit.aspx");
            // The URL carries this manager's work area ID as the return target and the edited ID
            // as the selection. A redirect back can then reopen the tree at that node.
            string url = Application.ModuleManager.BuildUrl(workAreaEditUrl, workAreaID, 0, null, SylaVan.Helpers.Constants.URLWorkAreaIDReturn + "=" + WorkArea.ID + "&" + SylaVan.Helpers.Constants.URLWorkAreaIDSelected + "=" + workAreaID);
            if (WorkPage.Application.UserManager.CurrentUser.EnableTreeUI) {
                url += "&__sfr=2";
            }
            return url;
        }
        #endregion
        #region Overriden Methods
        protected override void OnInit(EventArgs e) {
            // All handlers are attached here, before base.OnInit, so they are in place before Load
            // and the postback events are raised.
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnUp.Click += new EventHandler(UpDown_Click);
            this.btnDown.Click += new EventHandler(UpDown_Click);
            this.btnUpdateOrder.Click += new EventHandler(btnUpdateOrder_Click);
            this.Load += new EventHandler(Page_Load);
            InitializeEditButton(this.btnEdit);
            InitializeDeleteButton(this.btnDelete);
            base.OnInit(e);
        }
        void btnUpdateOrder_Click(object sender, EventArgs e) {
            // Saves the order shown in the tree, clears the cache and rebuilds the tree, which
            // also clears every check box.
            UpdateOrder(treeWorkAreas.Nodes);
            CacheManager.ClearAll(Application.PackageManager.System.DBManager.SqlConnection);
            Refresh();
        }
        void btnDelete_Click(object sender, EventArgs e) {
            try {
                int workAreaSelected = -1;
                System.Collections.ArrayList selectedWorkAreas = GetSelectedWorkAreas();
                foreach (int id in selectedWorkAreas) {
                    // Only work areas with no children in the cached list are deleted. Checked
                    // parents that still have children are skipped without a message.
                    if (GetChildBaseWorkAreas(id).Count == 0) {
                        WorkArea workArea = WorkPage.GetWorkArea(Application.ID, id);
                        if (workArea != null) {
                            workArea.Delete();
                        }
                    }
                    workAreaSelected = id;
                }
                CacheManager.ClearAll(Application.PackageManager.System.DBManager.SqlConnection);
                Refresh();
            }
            catch (System.Data.SqlClient.SqlException) {
                // On a database error, IDs already deleted in this loop stay deleted, the tree is
                // not rebuilt, and an error line is added to this control.
                this.Controls.Add(new System.Web.UI.LiteralControl("<br><span class='Error'>" + WorkArea.Localize("LCL_WAV_WORKAREAMANAGER_ERROR_DELETE_FAILED", "Failed to delete WorkArea") + "<br>"));
            }
        }
        void btnEdit_Click(object sender, EventArgs e) {
            System.Collections.ArrayList workAreas = GetSelectedWorkAreas();
            if (workAreas.Count > 0) {
                // Only the first checked work area in pre-order is opened for editing.
                int workAreaID = (int)workAreas[0];
                Response.Redirect(GetWorkAreaEditURL(workAreaID));
            }
        }
        void btnAdd_Click(object sender, EventArgs e) {
            WorkArea workArea = WorkArea.Module.CreatePackageWorkArea(WorkPage);
            // The cache is cleared and the tree rebuilt only if the module returned a new work
            // area.
            if (workArea != null) {
                CacheManager.ClearAll(Application.PackageManager.System.DBManager.SqlConnection);
                Refresh();
            }
        }
        #endregion
    }
}
