/*
 * Renders a configured ASP.NET TreeView field whose nodes come from service results, with one
 * configuration level for each tree depth. CreateFieldBody builds and styles the control and must
 * run before DataBind, which fills the root level from it. PopulateTree runs a level's service and
 * turns each row of the first result table into a node. For levels with children, it either
 * recurses at once (server mode) or marks the nodes to load on expand (client mode). In client
 * mode, the TreeNodePopulate handler finds the configuration for the expanded node's depth, sets
 * the link field to that node's value and fills its children.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services;


namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class Tree : XField
    {

        /// <summary>
        /// Created in CreateFieldBody and null until then, so DataBind and PopulateTree depend on
        /// that call having run first.
        /// </summary>
        private TreeView treeView = null;

        internal Tree(Region region, Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        public override void DataBind()
        {
            if (this.FieldDoc.Tree != null && this.FieldDoc.Tree.TreeNodes != null)
            {
                this.PopulateTree(this.treeView.Nodes, this.FieldDoc.Tree.TreeNodes);
            }
        }

        private void PopulateTree(TreeNodeCollection nodesControl, Configuration.Documents.Views.Regions.Fields.Trees.TreeNodes nodesDoc)
        {
            DataSet dataSet = null;
            // The service fills dataSet through the ref argument; if it stays null, or its first
            // table has no rows, nothing is added to nodesControl.
            Service service = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, nodesDoc.ServiceID, ref dataSet, true, this.Region.ViewControl.MessageManager);
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                DataTable dt = dataSet.Tables[0];
                foreach (DataRow dataRow in dt.Rows)
                {
                    // Text and value come from the columns this level's configuration names; a
                    // DBNull cell becomes an empty string through ToString.
                    string text = dataRow[nodesDoc.TextField].ToString();
                    string val = dataRow[nodesDoc.ValueField].ToString();
                    TreeNode nodeControl = new TreeNode();
                    nodeControl.Value = val;
                    nodeControl.ShowCheckBox = nodesDoc.ShowCheckBox;
                    if (nodesDoc.HtmlDecode)
                    {
                        nodeControl.Text = System.Web.HttpUtility.HtmlDecode(text);
                    }
                    else
                    {
                        nodeControl.Text = text;
                    }
                    // Clicking a node expands it instead of posting back a selection.
                    nodeControl.SelectAction = TreeNodeSelectAction.Expand;
                    if (!(nodesDoc.ImagePath == string.Empty))
                    {
                        string path = string.Empty;
                        this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(nodesDoc.ImagePath, ref path);
                        nodeControl.ImageUrl = path;
                    }
                    // HasChilds is set for a whole level, so it applies to every row of this level
                    // alike.
                    if ((nodesDoc.HasChilds == true))
                    {
                        if (this.FieldDoc.Tree.Type.ToLower() == "client")
                        {
                            // Client mode defers the children: the TreeView raises
                            // TreeNodePopulate for this node when it is first expanded.
                            nodeControl.PopulateOnDemand = true;
                        }
                        else
                        {
                            // Server mode loads the whole subtree now. The link field is set to
                            // this row's value before recursing, so the child level's service
                            // executes after that value is in place. Each row overwrites it in
                            // turn.
                            string fieldLinkUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, this.Region.RegionID, nodesDoc.LinkField);
                            XView.SetControlValue(this.Region.ViewControl, fieldLinkUniqueID, val);
                            this.PopulateTree(nodeControl.ChildNodes, nodesDoc.ChildNodes);
                        }
                    }
                    // In server mode the node is added only after its whole subtree has been
                    // built.
                    nodesControl.Add(nodeControl);
                }
            }
        }

        protected override void CreateFieldBody()
        {
            try
            {
                this.treeView = new TreeView();
                this.treeView.ID = this.FieldDoc.UniqueID;
                this.treeView.Enabled = !this.FieldDoc.IsReadOnly;
                this.treeView.ShowLines = this.FieldDoc.Tree.ShowLines;
                this.treeView.ExpandDepth = this.FieldDoc.Tree.ExpandDepth;
                this.treeView.NodeWrap = false;
                this.treeView.ShowExpandCollapse = this.FieldDoc.Tree.ShowExpandCollapse;
                this.treeView.ShowCheckBoxes = TreeNodeTypes.None;
                this.treeView.EnableClientScript = true;
                this.treeView.NodeIndent = this.FieldDoc.Tree.NodeIndent;
                this.treeView.ExpandImageToolTip = string.Empty;
                this.treeView.CollapseImageToolTip = string.Empty;
                this.treeView.NoExpandImageUrl = string.Empty;
                // path is shared by the three image settings and rewritten through ref by each
                // normalize call that runs.
                string path = string.Empty;
                if (!(this.FieldDoc.Tree.NoExpandImageUrl == string.Empty))
                {
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Tree.NoExpandImageUrl, ref path);
                    this.treeView.NoExpandImageUrl = path;
                }
                if (!(this.FieldDoc.Tree.ExpandImageUrl == string.Empty))
                {
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Tree.ExpandImageUrl, ref path);
                    this.treeView.ExpandImageUrl = path;
                }
                if (!(this.FieldDoc.Tree.CollapseImageUrl == string.Empty))
                {
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.Tree.CollapseImageUrl, ref path);
                    this.treeView.CollapseImageUrl = path;
                }
                // Client mode turns on on-demand population and hooks the handler that fills each
                // node as it is expanded.
                if (this.FieldDoc.Tree.Type.ToLower() == "client")
                {
                    this.treeView.PopulateNodesFromClient = true;
                    this.treeView.TreeNodePopulate += new TreeNodeEventHandler(treeView_TreeNodePopulate);
                }
                this.ConfigureFieldSize(this.treeView);
                this.ConfigureFieldBodyStyle(this.treeView);
                if (!(this.FieldDoc.Style.Body.Css == string.Empty))
                {
                    this.treeView.NodeStyle.CssClass = this.FieldDoc.Style.Body.Css;
                }
                if ((this.FieldDoc.HasEvents == true))
                {
                    this.Region.SetEvents(this.treeView, this.FieldDoc.Events);
                }
                this.CellBody.Controls.Add(this.treeView);
            }
            catch (System.Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating tree field", true);
            }
        }

        private void treeView_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            if (this.FieldDoc.Tree != null && this.FieldDoc.Tree.TreeNodes != null)
            {
                // Example: expanding a root node (Depth 0) uses the root configuration for the
                // link field and its ChildNodes for the children; a node at Depth 1 uses
                // TreeNodes.ChildNodes and TreeNodes.ChildNodes.ChildNodes.
                Configuration.Documents.Views.Regions.Fields.Trees.TreeNodes treeNodesDoc = GetTreeNodesDoc(this.FieldDoc.Tree.TreeNodes, e.Node.Depth);
                Configuration.Documents.Views.Regions.Fields.Trees.TreeNodes childTreeNodesDoc = GetTreeNodesDoc(this.FieldDoc.Tree.TreeNodes, (e.Node.Depth + 1));
                string fieldLinkUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(this.Region.RegionDoc.View.ID, this.Region.RegionID, treeNodesDoc.LinkField);
                XView.SetControlValue(this.Region.ViewControl, fieldLinkUniqueID, e.Node.Value);
                this.PopulateTree(e.Node.ChildNodes, childTreeNodesDoc);
            }
        }

        /// <summary>
        /// Walks down ChildNodes depth times: a depth of 0 or less returns doc itself, and a depth
        /// of 2 returns doc.ChildNodes.ChildNodes.
        /// </summary>
        private Configuration.Documents.Views.Regions.Fields.Trees.TreeNodes GetTreeNodesDoc(Configuration.Documents.Views.Regions.Fields.Trees.TreeNodes doc, int depth)
        {
            if ((depth <= 0))
            {
                return doc;
            }
            else
            {
                return GetTreeNodesDoc(doc.ChildNodes, depth - 1);
            }
        }

    }

}
