/*
 * A docked tool window that shows the designer's package tree, where each node's Tag holds a
 * BaseHandler. Handlers build the node's context menu when it opens and fill some node kinds
 * lazily when they expand. Clicking a node records its backslash-separated path in the combo box,
 * and picking that path or pressing search walks the tree by text segment and expands it.
 * LoadStartUrl reads work-area identifiers from a URL query, resolves them through the database on
 * the Designer's connection, and then finds and opens the matching work area's views. The Designer
 * passed to the constructor supplies the connection and the AdvancedMode flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;
using SylaVan.Core.Explorer.Designer.Handlers.Localizations;
using SylaVan.Core.Explorer.Designer.Handlers.Modules;
using SylaVan.Core.Explorer.Designer.Handlers.Data;
using SylaVan.Explorer.Docking;
using System.Data.SqlClient;
using SylaVan.Data.Framework;
using SylaVan.Explorer.Helpers;
using SylaVan.Helpers;
using SylaVan.Core.Web;
using System.Web;

namespace SylaVan.Explorer.Designer
{
    public class WindowPackageExplorer : ToolWindow
    {
        #region Component Designer generated code

        private System.Windows.Forms.ImageList imageListForTreeView2;
        private System.Windows.Forms.ContextMenuStrip tabMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExpandModules;
        private System.Windows.Forms.ToolStripMenuItem menuItemCollapseAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TreeView treeDesigner;
        private System.Windows.Forms.ContextMenuStrip treeViewContextMenu;
        /// <summary>
        /// Owns the image list and both context menus; they are disposed together with it in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the container's components are disposed here; child controls are left to the base
        /// class's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table: the combo box fills the first column and the search button
        /// takes 28 pixels, both in a 28-pixel first row, and the tree spans both columns below.
        /// The tree's context menu starts empty and is filled each time it opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowPackageExplorer));
            this.imageListForTreeView2 = new System.Windows.Forms.ImageList(this.components);
            this.tabMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemExpandModules = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.treeDesigner = new System.Windows.Forms.TreeView();
            this.treeViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabMenuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListForTreeView2
            // 
            this.imageListForTreeView2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListForTreeView2.ImageStream")));
            this.imageListForTreeView2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListForTreeView2.Images.SetKeyName(0, "cube_green.png");
            this.imageListForTreeView2.Images.SetKeyName(1, "box_tall.png");
            this.imageListForTreeView2.Images.SetKeyName(2, "product.png");
            this.imageListForTreeView2.Images.SetKeyName(3, "registry.png");
            this.imageListForTreeView2.Images.SetKeyName(4, "MODULE");
            this.imageListForTreeView2.Images.SetKeyName(5, "workareas.gif");
            this.imageListForTreeView2.Images.SetKeyName(6, "branch_element.png");
            this.imageListForTreeView2.Images.SetKeyName(7, "window.png");
            this.imageListForTreeView2.Images.SetKeyName(8, "form_red.png");
            this.imageListForTreeView2.Images.SetKeyName(9, "tables.png");
            this.imageListForTreeView2.Images.SetKeyName(10, "data.png");
            this.imageListForTreeView2.Images.SetKeyName(11, "data_table.png");
            this.imageListForTreeView2.Images.SetKeyName(12, "table_sql.png");
            this.imageListForTreeView2.Images.SetKeyName(13, "tables.png");
            this.imageListForTreeView2.Images.SetKeyName(14, "table_sql_view.png");
            this.imageListForTreeView2.Images.SetKeyName(15, "table_selection_column.png");
            this.imageListForTreeView2.Images.SetKeyName(16, "column.png");
            this.imageListForTreeView2.Images.SetKeyName(17, "documents_gear.png");
            this.imageListForTreeView2.Images.SetKeyName(18, "gears.png");
            this.imageListForTreeView2.Images.SetKeyName(19, "Somatic Xtras2 Win OmniGraffle.png");
            this.imageListForTreeView2.Images.SetKeyName(20, "window_star.png");
            this.imageListForTreeView2.Images.SetKeyName(21, "documents_new.png");
            this.imageListForTreeView2.Images.SetKeyName(22, "document_new.png");
            this.imageListForTreeView2.Images.SetKeyName(23, "components.png");
            this.imageListForTreeView2.Images.SetKeyName(24, "text_rich_colored.png");
            this.imageListForTreeView2.Images.SetKeyName(25, "window_sidebar.png");
            this.imageListForTreeView2.Images.SetKeyName(26, "text_code_colored.png");
            this.imageListForTreeView2.Images.SetKeyName(27, "bullet_square_blue.png");
            this.imageListForTreeView2.Images.SetKeyName(28, "bullet_square_yellow.png");
            this.imageListForTreeView2.Images.SetKeyName(29, "folder_document.png");
            this.imageListForTreeView2.Images.SetKeyName(30, "form_green.png");
            this.imageListForTreeView2.Images.SetKeyName(31, "help_earth.png");
            this.imageListForTreeView2.Images.SetKeyName(32, "help.png");
            this.imageListForTreeView2.Images.SetKeyName(33, "table_replace.png");
            this.imageListForTreeView2.Images.SetKeyName(34, "console.png");
            this.imageListForTreeView2.Images.SetKeyName(35, "documents_preferences.png");
            this.imageListForTreeView2.Images.SetKeyName(36, "document_preferences.png");
            this.imageListForTreeView2.Images.SetKeyName(37, "bullet_square_yellow.png");
            this.imageListForTreeView2.Images.SetKeyName(38, "pawn_glass_yellow.png");
            this.imageListForTreeView2.Images.SetKeyName(39, "pawn_glass_white.png");
            this.imageListForTreeView2.Images.SetKeyName(40, "form_yellow.png");
            this.imageListForTreeView2.Images.SetKeyName(41, "form_blue.png");
            this.imageListForTreeView2.Images.SetKeyName(42, "environment_network.png");
            this.imageListForTreeView2.Images.SetKeyName(43, "environment.png");
            this.imageListForTreeView2.Images.SetKeyName(44, "folder_information.png");
            this.imageListForTreeView2.Images.SetKeyName(45, "earth_network.png");
            this.imageListForTreeView2.Images.SetKeyName(46, "earth2.png");
            this.imageListForTreeView2.Images.SetKeyName(47, "nav_down_right_blue.png");
            this.imageListForTreeView2.Images.SetKeyName(48, "text_code_javascript.png");
            this.imageListForTreeView2.Images.SetKeyName(49, "photo_scenery.png");
            this.imageListForTreeView2.Images.SetKeyName(50, "photo_portrait.png");
            this.imageListForTreeView2.Images.SetKeyName(51, "gears.png");
            this.imageListForTreeView2.Images.SetKeyName(52, "gear.png");
            this.imageListForTreeView2.Images.SetKeyName(53, "nav_down_right_red.png");
            this.imageListForTreeView2.Images.SetKeyName(54, "bullet_square_green.png");
            this.imageListForTreeView2.Images.SetKeyName(55, "window_earth.png");
            // 
            // tabMenuStrip1
            // 
            this.tabMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemExpandModules,
            this.menuItemCollapseAll});
            this.tabMenuStrip1.Name = "tabMenuStrip1";
            this.tabMenuStrip1.Size = new System.Drawing.Size(154, 48);
            // 
            // menuItemExpandModules
            // 
            this.menuItemExpandModules.Name = "menuItemExpandModules";
            this.menuItemExpandModules.Size = new System.Drawing.Size(153, 22);
            this.menuItemExpandModules.Text = "Show Modules";
            this.menuItemExpandModules.Click += new System.EventHandler(this.menuItemExpandModules_Click);
            // 
            // menuItemCollapseAll
            // 
            this.menuItemCollapseAll.Name = "menuItemCollapseAll";
            this.menuItemCollapseAll.Size = new System.Drawing.Size(153, 22);
            this.menuItemCollapseAll.Text = "Collapse All";
            this.menuItemCollapseAll.Click += new System.EventHandler(this.menuItemCollapseAll_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeDesigner, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 368);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearch.Image = global::SylaVan.Explorer.Properties.Resources.printPreview;
            this.btnSearch.Location = new System.Drawing.Point(211, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(22, 22);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox1.DropDownWidth = 400;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(3, 3);
            this.comboBox1.MaxDropDownItems = 100;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(202, 20);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 10;
            // 
            // treeDesigner
            // 
            this.treeDesigner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.treeDesigner, 2);
            this.treeDesigner.ContextMenuStrip = this.treeViewContextMenu;
            this.treeDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDesigner.HideSelection = false;
            this.treeDesigner.ImageIndex = 0;
            this.treeDesigner.ImageList = this.imageListForTreeView2;
            this.treeDesigner.Indent = 19;
            this.treeDesigner.Location = new System.Drawing.Point(3, 31);
            this.treeDesigner.Name = "treeDesigner";
            this.treeDesigner.SelectedImageIndex = 0;
            this.treeDesigner.Size = new System.Drawing.Size(230, 340);
            this.treeDesigner.TabIndex = 12;
            // 
            // treeViewContextMenu
            // 
            this.treeViewContextMenu.Name = "treeViewContextMenu";
            this.treeViewContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // WindowPackageExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 374);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WindowPackageExplorer";
            this.TabText = "Packages";
            this.Text = "Packages";
            this.tabMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Supplies SysDefaultConnection for the work-area lookups and AdvancedMode for
        /// ExpandModules.
        /// </summary>
        public Designer Designer
        {
            get { return designer; }
            set { designer = value; }
        }

        private Designer designer = null;

        /// <summary>
        /// Assigned as the combo box's autocomplete source once, in the constructor. A later setter
        /// call does not rebind the combo box.
        /// </summary>
        private AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();

        /// <summary>
        /// Event handlers are attached only after InitializeComponent, because the controls do not
        /// exist before it. HideOnClose keeps the window alive when the user closes it.
        /// </summary>
        public WindowPackageExplorer(Designer designer)
        {
            this.designer = designer;
            InitializeComponent();
            base.HideOnClose = true;
            base.TabPageContextMenuStrip = tabMenuStrip1;
            this.AutoComplete.AutoCompleteCustomSource = this.AutoCompleteStringCollection;
            this.TreeView.NodeMouseClick += this.TreeView_NodeMouseClick;
            this.TreeView.BeforeExpand += this.TreeView_BeforeExpand;
            this.AutoComplete.SelectedIndexChanged += AutoComplete_SelectedIndexChanged;
            treeViewContextMenu.Opening += this.treeViewContextMenu_Opening;
        }

        /// <summary>
        /// Rebuilds the menu on every opening, so it always reflects the node selected at that
        /// moment.
        /// </summary>
        private void treeViewContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PopulateMenu();
        }

        /// <summary>
        /// With no selected node the old items stay in place. A Tag that is not a BaseHandler
        /// throws InvalidCastException.
        /// </summary>
        public void PopulateMenu()
        {
            if (TreeView.SelectedNode != null)
            {
                treeViewContextMenu.Items.Clear();
                BaseHandler nodeHandler = (BaseHandler)TreeView.SelectedNode.Tag;
                nodeHandler.PopulateMenu(treeViewContextMenu);
            }
        }

        private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Runs before the node opens, so children loaded here are shown by that same
            // expansion.
            ExpandChildNodes(e.Node);
        }

        /// <summary>
        /// Chooses the action by the handler's runtime type name. Only ModuleHandler,
        /// DataBaseHandler and LocalizationDirHandler nodes are filled; all others are left as they
        /// are. HasLoadedTree stops a node from being filled twice. Clearing first removes any
        /// placeholder child before PopulateChilds adds the real ones.
        /// </summary>
        private void ExpandChildNodes(TreeNode node)
        {
            // Disposing the wait cursor at the end of the using block restores the cursor even if
            // loading throws.
            using (SylaVan.Explorer.Helpers.WaitCursor c = new SylaVan.Explorer.Helpers.WaitCursor())
            {
                //First, we have to obtain this node's handler.
                BaseHandler handler = (BaseHandler)node.Tag;

                switch (handler.GetType().Name.ToLower())
                {
                    case "modulehandler":
                        ModuleHandler h = (ModuleHandler)handler;
                        if (!h.HasLoadedTree)
                        {
                            node.Nodes.Clear();
                            ((ModuleHandler)handler).PopulateChilds(node);
                        }
                        break;

                    case "databasehandler":
                        DataBaseHandler dh = (DataBaseHandler)handler;
                        if (!dh.HasLoadedTree)
                        {
                            node.Nodes.Clear();
                            ((DataBaseHandler)handler).PopulateChilds(node);
                        }
                        break;

                    case "localizationdirhandler":
                        LocalizationDirHandler ld = (LocalizationDirHandler)handler;
                        // The work-area and module conditions are checked separately, and each one
                        // clears the node before filling it, so children from one fill are not
                        // stacked on another.
                        if (!ld.HasLoadedTree)
                        {
                            //Check for View Localizations
                            if (ld.WorkAreaHandler != null)
                            {
                                node.Nodes.Clear();
                                ((LocalizationDirHandler)handler).PopulateChilds(node);
                            }
                            //Check for Extensions
                            if (ld.ModuleHandler != null &&
                                ld.PackageVersionHandler.Localizations == null)
                            {
                                node.Nodes.Clear();
                                ((LocalizationDirHandler)handler).PopulateChilds(node);
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Adds NODE name to AutoComplete for search
        /// </summary>
        private void TreeView_NodeMouseClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            // FullPath joins node texts with the tree's path separator, which is a backslash by
            // default. That matches the split in LocateNode. Because the combo box is sorted, the
            // path is inserted in sorted order.
            if (!AutoComplete.Items.Contains(e.Node.FullPath))
            {
                AutoComplete.Items.Add(e.Node.FullPath);
            }
        }

        public AutoCompleteStringCollection AutoCompleteStringCollection
        {
            get { return autoCompleteStringCollection; }
            set { autoCompleteStringCollection = value; }
        }

        private void AutoComplete_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoCompleteExpandTreeNodes();
        }

        /// <summary>
        /// Load designer to URL
        /// </summary>
        /// <param name="url"></param>

        public void LoadStartUrl(string url)
        {
            if (url == null || url == string.Empty) return;
            try
            {
                int aid = -1;
                string cid = string.Empty;
                int wid = -1;
                string module = string.Empty;
                string workarea = string.Empty;

                bool found = false;

                Uri u = new Uri(url);

                // The path and query go through Global.GetSylaVanUrl. The result is put back
                // behind the original host and port, always with the http scheme, and the query is
                // read from this converted form.
                var urlLower = Global.GetSylaVanUrl(null, string.Empty, u.PathAndQuery);


                Uri uri = new Uri("http://" + new Uri(url).Host + ":" + new Uri(url).Port + urlLower);

                // The aid and work-area id values go through int.Parse, so non-numeric text throws
                // FormatException and ends in the catch.
                if (uri.Query != string.Empty)
                {
                    var appidString = System.Web.HttpUtility.ParseQueryString(uri.Query).Get("aid");
                    var culturString = System.Web.HttpUtility.ParseQueryString(uri.Query).Get(SylaVan.Helpers.Constants.URLCultureID);
                    var workareaString = System.Web.HttpUtility.ParseQueryString(uri.Query).Get(SylaVan.Helpers.Constants.URLWorkAreaID);
                    var moduleString = System.Web.HttpUtility.ParseQueryString(uri.Query).Get(SylaVan.Helpers.XView.QS_ModuleName);
                    var workAreaString = System.Web.HttpUtility.ParseQueryString(uri.Query).Get(SylaVan.Helpers.XView.QS_WorkAreaName);
                    if (!string.IsNullOrEmpty(appidString))
                    {
                        aid = int.Parse(appidString);
                    }
                    if (!string.IsNullOrEmpty(culturString))
                    {
                        cid = culturString;
                    }
                    if (!string.IsNullOrEmpty(workareaString))
                    {
                        wid = int.Parse(workareaString);
                    }
                    if (!string.IsNullOrEmpty(workAreaString))
                    {
                        workarea = workAreaString;
                    }
                    if (!string.IsNullOrEmpty(moduleString))
                    {
                        module = moduleString;
                    }

                }

                // A work-area id takes priority: the name read from its row replaces any name
                // given in the query. If no row is found, the name from the query is tried next.
                if (wid != -1)
                {
                    using (SqlDataReader sdr = WorkArea.GetWorkArea(this.Designer.SysDefaultConnection, aid, wid))
                    {
                        if (sdr != null && sdr.Read())
                        {
                            object wn = sdr["Name"];
                            if (wn != null && wn != DBNull.Value)
                            {
                                workarea = (string)wn;
                                found = true;
                            }
                            sdr.Close();
                        }
                    }
                }

                // Fallback lookup by name. It also fills in wid from the returned row.
                if (!found && workarea != string.Empty)
                {
                    using (SqlDataReader sdr = WorkArea.GetWorkAreaByName(this.Designer.SysDefaultConnection, workarea))
                    {
                        if (sdr != null && sdr.Read())
                        {
                            object wi = sdr["WorkAreaID"];
                            if (wi != null && wi != DBNull.Value)
                            {
                                wid = (int)wi;
                                found = true;
                            }
                            sdr.Close();
                        }
                    }
                }
                if (found)
                {
                    // The name is lowered, but LocateNodeById compares case-insensitively in any
                    // case.
                    string searchKey = workarea.ToLower();
                    TreeNode n = LocateNodeById(searchKey, this.TreeView.Nodes);
                    if (n != null)
                    {
                        foreach (TreeNode t in n.Nodes)
                        {
                            if (t.Text.ToLower() == "views")
                            {
                                // Loads the views node's children before expanding it, so Nodes[0]
                                // exists when it has any. An empty views node throws
                                // ArgumentOutOfRangeException, which is handled by the catch.
                                ExpandChildNodes(t);
                                t.Expand();
                                TreeNode tn = t.Nodes[0];
                                this.TreeView.SelectedNode = tn;
                                // Refreshes the context menu for the newly selected node without
                                // waiting for a right-click.
                                PopulateMenu();
                            }
                        }
                    }
                }
            }
            catch (Exception c)
            {
                MessageBox.Show("Cannot load designer because " + c.Message);
            }

        }

        /// <summary>
        /// Expand tree nodes based on AutoComplete content
        /// </summary>
        private void AutoCompleteExpandTreeNodes()
        {
            // Empty text does nothing. Otherwise every node along a matching path is expanded,
            // down to the deepest one LocateNode reaches.
            if (AutoComplete.Text == null || AutoComplete.Text == string.Empty) return;
            TreeNode node = LocateNode(AutoComplete.Text, this.TreeView.Nodes);
            if (node != null)
            {
                node.Expand();
            }

        }

        /// <summary>
        /// Locate Node By ID
        /// </summary>

        private TreeNode LocateNodeById(string id, TreeNodeCollection treeCol)
        {
            TreeNode tn = null;

            for (int i = 0; i < treeCol.Count; i++)
            {
                BaseHandler handler = treeCol[i].Tag as BaseHandler;
                if (handler != null)
                {
                    switch (handler.Type)
                    {
                        case "package":
                            PackageHandler h = (PackageHandler)treeCol[i].Tag;
                            tn = LocateNodeById(id, treeCol[i].Nodes);
                            if (tn != null)
                            {
                                treeCol[i].Expand();
                            }
                            break;

                        case "userinterfacedir":
                            UserInterfaceDirHandler uidh = (UserInterfaceDirHandler)treeCol[i].Tag;
                            tn = LocateNodeById(id, treeCol[i].Nodes);
                            if (tn != null)
                            {
                                treeCol[i].Expand();
                            }
                            break;

                        case "module":
                            ModuleHandler mh = (ModuleHandler)treeCol[i].Tag;
                            // A single child with an empty Name is taken as an unloaded
                            // placeholder, so the node is filled before it is searched.
                            if (treeCol[i].Nodes.Count == 1 && treeCol[i].Nodes[0].Name == string.Empty)
                            {
                                ExpandChildNodes(treeCol[i]);
                            }
                            tn = LocateNodeById(id, treeCol[i].Nodes);
                            if (tn != null)
                            {
                                treeCol[i].Expand();
                            }
                            break;

                        case "workarea":
                            WorkAreaHandler wah = (WorkAreaHandler)treeCol[i].Tag;
                            if (treeCol[i].Nodes.Count == 1 && treeCol[i].Nodes[0].Name == string.Empty)
                            {
                                ExpandChildNodes(treeCol[i]);
                            }
                            tn = LocateNodeById(id, treeCol[i].Nodes);
                            // The work area's own name is checked after its children are searched,
                            // so a match on this node replaces any hit found below it.
                            if (wah.Name.ToLower() == id.ToLower())
                            {
                                tn = treeCol[i];
                            }
                            if (tn != null)
                            {
                                treeCol[i].Expand();
                            }
                            break;

                        case "workareachildcollection":
                            WorkAreaChildCollectionHandler uiwh = (WorkAreaChildCollectionHandler)treeCol[i].Tag;
                            if (treeCol[i].Nodes.Count == 1 && treeCol[i].Nodes[0].Name == string.Empty)
                            {
                                ExpandChildNodes(treeCol[i]);
                            }

                            tn = LocateNodeById(id, treeCol[i].Nodes);
                            if (tn != null)
                            {
                                treeCol[i].Expand();
                            }
                            break;
                    }

                }
                // Stops at the first hit, so later siblings are never searched or expanded.
                if (tn != null) return tn;
            }
            return tn;

        }

        /// <summary>
        /// Returns node with specified path
        /// </summary>
        /// <param name="path">Node path</param>
        /// <param name="treeCol">TreeNodeCollection container</param>
        /// <returns>Node</returns>
        private TreeNode LocateNode(string path, TreeNodeCollection treeCol)
        {
            string search = path;

            string[] pathElems = search.Split(new char[] { '\\' });

            for (int i = 0; i < treeCol.Count; i++)
            {
                if (treeCol[i].Text.ToLower() == pathElems[0].ToLower())
                {
                    // Expanding first fires BeforeExpand, which lazily loads children, so the
                    // count below sees the loaded nodes.
                    treeCol[i].Expand();
                    if (treeCol[i].Nodes.Count == 0 || pathElems.Length == 1)
                    {
                        // Returns on the last segment or at a node without children, so a longer
                        // path ends at the deepest node that exists.
                        return treeCol[i];
                    }

                    return LocateNode(path.Remove(0, pathElems[0].Length + 1), treeCol[i].Nodes);
                }
            }

            return null;


        }

        /// <summary>
        /// Tree View
        /// </summary>

        public TreeView TreeView
        {
            get { return treeDesigner; }
        }

        private void menuItemExpandModules_Click(object sender, EventArgs e)
        {
            ExpandModules();
        }

        private void menuItemCollapseAll_Click(object sender, EventArgs e)
        {
            TreeView.CollapseAll();
        }

        public ComboBox AutoComplete
        {
            get { return comboBox1; }
            set { comboBox1 = value; }
        }

        /// <summary>
        /// Collapses everything first, so only the levels expanded here stay open. AdvancedMode
        /// also opens each top node's direct children, while normal mode opens only the top nodes.
        /// </summary>
        public void ExpandModules()
        {
            TreeView.CollapseAll();

            if (this.Designer.AdvancedMode)
            {
                foreach (Object p in TreeView.Nodes)
                {
                    TreeNode ptn = (TreeNode)p;
                    foreach (TreeNode mtn in ptn.Nodes)
                    {
                        mtn.Expand();
                    }
                    ptn.Expand();
                }
            }
            else
            {
                foreach (Object p in TreeView.Nodes)
                {
                    TreeNode ptn = (TreeNode)p;
                    ptn.Expand();
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Does the same as choosing an entry from the list: it expands along the typed path.
            AutoCompleteExpandTreeNodes();
        }


    }
}
