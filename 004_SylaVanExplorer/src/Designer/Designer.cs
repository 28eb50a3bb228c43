/*
 * Runs the main docking window of the design tool. It hosts one DockPanel with single-instance
 * tool windows (package explorer, property grid, browser, work-area and view designers, web tool)
 * and per-item document windows (text, web, image and data). The constructor creates the tool
 * windows and wires tree, dock and menu events. MainForm_Load restores the dock layout from a
 * config file chosen by AdvancedMode, then fills the package tree. MainForm_Closing saves or
 * deletes that same file. Other components open documents through the IDesigner members. Text, web
 * and data windows are cached in dictionaries, so asking for the same key again reshows the
 * existing tab.
 */
#region References

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.SqlServer.Management.Smo;

using WeifenLuo.WinFormsUI.Docking;

using SylaVan.Core.Explorer;
using SylaVan.Core.Packages;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;
using SylaVan.Explorer.Designer.WorkAreas;
using SylaVan.Explorer.Designer.WorkAreas.Views;


using SylaVan.Explorer.Helpers;


using SylaVan.Explorer.Browser;

using SylaVan.Explorer.Docking.Customization;

#endregion

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// The form doubles as the IDesigner service that package handlers receive, for example through
    /// Handler.OnSelect(this). The tool window fields must therefore exist before any handler runs,
    /// which the constructor ensures.
    /// </summary>
    public class Designer : Form, IDesigner
    {
        #region InitializeComponent

        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.MenuStrip menuDesigner;
        private System.Windows.Forms.ToolStripMenuItem menuDesignerMain;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAllDocs;
        private System.Windows.Forms.ToolStripSeparator menuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitWithoutSavingLayout;
        private System.Windows.Forms.ToolStripMenuItem menuMainExit;
        private System.Windows.Forms.StatusStrip designerStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripMenuItem menuItemPackageExplorer;
        private System.Windows.Forms.ToolStripMenuItem menuItemViewDesigner;
        private System.Windows.Forms.ToolStripMenuItem menuItemProperties;
        private System.Windows.Forms.ToolStripMenuItem menuItemBrowser;
        private System.Windows.Forms.ToolStripMenuItem menuItemLockLayout;
        private System.Windows.Forms.ToolStripMenuItem menuItemStatusBar;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemWebTool;
        private System.Windows.Forms.ToolStripMenuItem menuItemWorkAreaDesigner;
        private System.Windows.Forms.ToolStripMenuItem menuRefreshPackages;
        private System.Windows.Forms.ToolStripMenuItem menuSaveView;
        private System.Windows.Forms.ToolStripMenuItem menuCloseDoc;
        private System.Windows.Forms.ToolStripMenuItem menuCloseAllDocs;
        /// <summary>
        /// Built in the constructor from GetContentFromPersistString and passed to LoadFromXml.
        /// Each persisted pane string in the layout file is mapped back to a live window through
        /// it.
        /// </summary>
        private DeserializeDockContent deserializeDockContent;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container's components only on an explicit Dispose, when disposing is
            // true, and not during finalization. The base Form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Designer));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.menuDesigner = new System.Windows.Forms.MenuStrip();
            this.menuDesignerMain = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefreshPackages = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAllDocs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseAllDocs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPackageExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWorkAreaDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemViewDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWebTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLockLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitWithoutSavingLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainExit = new System.Windows.Forms.ToolStripMenuItem();
            this.designerStatusBar = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.menuDesigner.SuspendLayout();
            this.designerStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dockPanel);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.Name = "dockPanel";            
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            // 
            // menuDesigner
            // 
            this.menuDesigner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDesignerMain});
            resources.ApplyResources(this.menuDesigner, "menuDesigner");
            this.menuDesigner.MdiWindowListItem = this.menuDesignerMain;
            this.menuDesigner.Name = "menuDesigner";
            // 
            // menuDesignerMain
            // 
            this.menuDesignerMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRefreshPackages,
            this.menuSaveView,
            this.menuCloseDoc,            
            this.menuSaveAllDocs,
            this.menuCloseAllDocs,
            this.toolStripSeparator1,
            this.menuItemPackageExplorer,
            this.menuItemWorkAreaDesigner,
            this.menuItemViewDesigner,
            this.menuItemProperties,
            this.menuItemWebTool,
            this.menuItemBrowser,
            this.menuItemLockLayout,
            this.menuItemStatusBar,
            this.menuItem4,
            this.exitWithoutSavingLayout,
            this.menuMainExit});
            this.menuDesignerMain.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.menuDesignerMain.MergeIndex = 3;
            this.menuDesignerMain.Name = "menuDesignerMain";
            resources.ApplyResources(this.menuDesignerMain, "menuDesignerMain");
            // 
            // menuRefreshPackages
            // 
            this.menuRefreshPackages.Image = global::SylaVan.Explorer.Properties.Resources.Refresh;
            this.menuRefreshPackages.Name = "menuRefreshPackages";
            resources.ApplyResources(this.menuRefreshPackages, "menuRefreshPackages");
            this.menuRefreshPackages.Click += new System.EventHandler(this.menuRefreshPackages_Click_1);
            // 
            // menuSaveView
            // 
            this.menuSaveView.Image = global::SylaVan.Explorer.Properties.Resources.save1;            
            this.menuSaveView.Name = "menuSaveView";            
            resources.ApplyResources(this.menuSaveView, "menuSaveView");
            this.menuSaveView.Click += new System.EventHandler(this.menuSaveView_Click);
            // 
            // menuCloseDoc
            // 
            this.menuCloseDoc.Name = "menuCloseDoc";
            resources.ApplyResources(this.menuCloseDoc, "menuCloseDoc");
            this.menuCloseDoc.Click += new System.EventHandler(this.menuCloseDoc_Click);
            // 
            // menuSaveAllDocs
            // 
            this.menuSaveAllDocs.Image = global::SylaVan.Explorer.Properties.Resources.save1;
            this.menuSaveAllDocs.Name = "menuSaveAllDocs";
            resources.ApplyResources(this.menuSaveAllDocs, "menuSaveAllDocs");
            this.menuSaveAllDocs.Click += new System.EventHandler(this.menuSaveDocs_Click);
            // 
            // menuCloseAllDocs
            // 
            this.menuCloseAllDocs.Name = "menuCloseAllDocs";
            resources.ApplyResources(this.menuCloseAllDocs, "menuCloseAllDocs");
            this.menuCloseAllDocs.Click += new System.EventHandler(this.menuCloseAllDocs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuItemPackageExplorer
            // 
            this.menuItemPackageExplorer.Image = global::SylaVan.Explorer.Properties.Resources.packageexplorer;            
            this.menuItemPackageExplorer.Name = "menuItemPackageExplorer";            
            resources.ApplyResources(this.menuItemPackageExplorer, "menuItemPackageExplorer");
            this.menuItemPackageExplorer.Click += new System.EventHandler(this.menuItemPackageExplorer_Click);
            // 
            // menuItemWorkAreaDesigner
            // 
            this.menuItemWorkAreaDesigner.Image = global::SylaVan.Explorer.Properties.Resources.WorkArea;
            this.menuItemWorkAreaDesigner.Name = "menuItemWorkAreaDesigner";
            resources.ApplyResources(this.menuItemWorkAreaDesigner, "menuItemWorkAreaDesigner");
            this.menuItemWorkAreaDesigner.Click += new System.EventHandler(this.menuItemWorkAreaDesigner_Click);
            // 
            // menuItemViewDesigner
            // 
            this.menuItemViewDesigner.Image = global::SylaVan.Explorer.Properties.Resources.view;
            this.menuItemViewDesigner.Name = "menuItemViewDesigner";
            resources.ApplyResources(this.menuItemViewDesigner, "menuItemViewDesigner");
            this.menuItemViewDesigner.Click += new System.EventHandler(this.menuItemViewDesigner_Click);
            // 
            // menuItemProperties
            // 
            this.menuItemProperties.Image = global::SylaVan.Explorer.Properties.Resources.Properties;            
            this.menuItemProperties.Name = "menuItemProperties";            
            resources.ApplyResources(this.menuItemProperties, "menuItemProperties");
            this.menuItemProperties.Click += new System.EventHandler(this.menuItemProperties_Click);
            // 
            // menuItemWebTool
            // 
            this.menuItemWebTool.Image = global::SylaVan.Explorer.Properties.Resources.edit;
            this.menuItemWebTool.Name = "menuItemWebTool";
            resources.ApplyResources(this.menuItemWebTool, "menuItemWebTool");
            this.menuItemWebTool.Click += new System.EventHandler(this.menuItemWebToolument_Click);
            // 
            // menuItemBrowser
            // 
            this.menuItemBrowser.Image = global::SylaVan.Explorer.Properties.Resources.browser2;            
            this.menuItemBrowser.Name = "menuItemBrowser";            
            resources.ApplyResources(this.menuItemBrowser, "menuItemBrowser");
            this.menuItemBrowser.Click += new System.EventHandler(this.menuItemBrowser_Click);
            // 
            // menuItemLockLayout
            // 
            this.menuItemLockLayout.Name = "menuItemLockLayout";
            resources.ApplyResources(this.menuItemLockLayout, "menuItemLockLayout");
            this.menuItemLockLayout.Click += new System.EventHandler(this.menuItemLockLayout_Click);
            // 
            // menuItemStatusBar
            // 
            this.menuItemStatusBar.Checked = true;
            this.menuItemStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemStatusBar.Name = "menuItemStatusBar";
            resources.ApplyResources(this.menuItemStatusBar, "menuItemStatusBar");
            this.menuItemStatusBar.Click += new System.EventHandler(this.menuItemStatusBar_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            resources.ApplyResources(this.menuItem4, "menuItem4");
            // 
            // exitWithoutSavingLayout
            // 
            this.exitWithoutSavingLayout.Name = "exitWithoutSavingLayout";
            resources.ApplyResources(this.exitWithoutSavingLayout, "exitWithoutSavingLayout");
            this.exitWithoutSavingLayout.Click += new System.EventHandler(this.exitWithoutSavingLayout_Click);
            // 
            // menuMainExit
            // 
            this.menuMainExit.Name = "menuMainExit";
            resources.ApplyResources(this.menuMainExit, "menuMainExit");
            this.menuMainExit.Click += new System.EventHandler(this.menuMainExit_Click);
            // 
            // designerStatusBar
            // 
            this.designerStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            resources.ApplyResources(this.designerStatusBar, "designerStatusBar");
            this.designerStatusBar.Name = "designerStatusBar";            
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // Designer
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.designerStatusBar);
            this.Controls.Add(this.menuDesigner);            
            this.MainMenuStrip = this.menuDesigner;
            this.Name = "Designer";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.menuDesigner.ResumeLayout(false);
            this.menuDesigner.PerformLayout();
            this.designerStatusBar.ResumeLayout(false);
            this.designerStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region IDesigner Members

        /// <summary>
        /// Forwards to the explorer manager. Explorer must be assigned, which the constructor does
        /// before anything else.
        /// </summary>
        public SqlConnection SysDefaultConnection
        {
            get { return this.Explorer.ExplorerManager.SysDefaultConnection; }
        }

        /// <summary>
        /// Returns whatever DBManager hands back for the package name.
        /// </summary>
        public SqlConnection GetPackageConnection(string pakageName, SylaVan.Core.Packages.Version version)
        {
            return DBManager.GetPackageConnection(pakageName);
        }

        /// <summary>
        /// Reads and writes the property grid of the single WindowProperties instance created in
        /// the constructor. Setting it changes what the grid shows even while that window is
        /// hidden.
        /// </summary>
        public object PropertyGridSelectedObject
        {                        
            get { return windowProperties.PropertyGrid.SelectedObject; }
            set { windowProperties.PropertyGrid.SelectedObject = value; }            
        }

        /// <summary>
        /// Resource images exposed through IDesigner so handlers can put them on their own buttons
        /// and menus.
        /// </summary>
        public Image RefreshImage
        {
            get { return SylaVan.Explorer.Properties.Resources.Refresh; }
        }

        public Image HelpImage
        {
            get { return SylaVan.Explorer.Properties.Resources.Help; }
        }

        public Image ScriptImage
        {
            get { return SylaVan.Explorer.Properties.Resources.Script; }
        }

        public Image ScriptViewImage
        {
            get { return SylaVan.Explorer.Properties.Resources.ScriptView; }
        }

        public Image OpenTableImage
        {
            get { return SylaVan.Explorer.Properties.Resources.table_refresh; }
        }

        /// <summary>
        /// Asks the explorer manager for a new window and runs that window's support check.
        /// </summary>
        public void AskSupport()
        {
            //check for support information          
            this.Explorer.ExplorerManager.NewWindow().SupportManager.Ask();
        }

        /// <summary>
        /// Adds one entry to the package explorer's autocomplete list. Duplicates are not filtered
        /// here.
        /// </summary>
        public void AutoCompleteStringCollection(string data)
        {
            this.WindowPackageExplorer.AutoCompleteStringCollection.Add(data);
        }

        /// <summary>
        /// Path settings are read live from Explorer.Settings on every access, so changes to the
        /// settings show up without rebuilding the form.
        /// </summary>
        public string PackagePhysicalPath
        {
            get {return this.Explorer.Settings.PackagePhysicalPath; }
        }
        public string WebServerRootPhysicalPath
        {
            get { return this.Explorer.Settings.WebServerRootPhysicalPath; }
        }       
        public string ViewEditWebPath
        {
            get { return this.Explorer.Settings.ViewEditWebPath;}
        }
        public string WorkAreaEditWebPath
        {
            get { return this.Explorer.Settings.WorkAreaEditWebPath; }
        }

        /// <summary>
        /// Exposes the settings' CurrentVersion under the IDesigner name ActiveVersion.
        /// </summary>
        public string ActiveVersion
        {
            get { return this.Explorer.Settings.CurrentVersion; }
        }

        /// <summary>
        /// LoadDoc returns null when docPath is null, so the tab caption is only set when a window
        /// exists. For a window reused from the cache, the caption is overwritten with the new
        /// description.
        /// </summary>
        public void LoadDocument(string docPath, string description, TextType textType, bool loadViewDesigner)
        {            
            WindowDoc newWindow = LoadDoc(docPath, loadViewDesigner, textType);
            if (newWindow != null)
            {
                newWindow.TabText = description;
            }
        }

        /// <summary>
        /// docType 0 opens a view page and 1 a work-area page. Any other value does nothing.
        /// </summary>
        public void LoadWebDocument(string name, string url, int docType, string data)        
        {
            //load in doc window     
            switch (docType)
            { 
                case 0: //View
                    LoadWebDoc(name, url, SylaVan.Explorer.Properties.Resources.ViewIcon);
                    break;
                case 1: //Work Area
                    // For a work area, data must be the numeric work-area id as text, because it
                    // is also passed through int.Parse to OpenWorkAreaDesigner. The side browser
                    // is only navigated when it is not hidden. For example, data "42" builds
                    // WebPath + "saas.aspx?aid=0&waid=42".
                    LoadWebDoc(name, url, SylaVan.Explorer.Properties.Resources.WorkAreaIcon);                    
                    //navigate in browser
                    if (!WindowBrowser.IsHidden)
                    {
                        string browserUrl = this.Explorer.Settings.WebPath + "saas.aspx?aid=0&waid=" + data;                        

                        // An active browser tab is closed before the new one opens, so the
                        // work-area page replaces the current tab instead of piling up beside it.
                        if (WindowBrowser.WindowManager.ActiveBrowser != null)
                        {
                            WindowBrowser.WindowManager.Close();
                            WindowBrowser.WindowManager.Open(new Uri(browserUrl));
                        }
                        else
                        {
                            WindowBrowser.WindowManager.Open(new Uri(browserUrl));
                        }                                                                        
                    }

                    //work area designer
                    OpenWorkAreaDesigner(int.Parse(data));
                    
                    break;
            }
        }

        /// <summary>
        /// Only docType 0 is handled, and it opens the image with no icon. Other values are
        /// ignored.
        /// </summary>
        public void LoadImageDocument(string name, string url, int docType)
        { 
            //load in doc window     
            switch (docType)
            { 
                case 0: //Image
                    LoadImageDoc(name, url, null);
                    break;                
            }
        }

        /// <summary>
        /// docType only selects the tab icon: 0 data, 1 log, 2 dynamic. Any other value keeps the
        /// window's default icon because a null icon is skipped in LoadDataDoc.
        /// </summary>
        public void LoadDataDocument(SqlConnection sqlConnection, string name, string sql, string headerTexts, int docType)
        {
            //data doc
            switch (docType)
            { 
                //data
                case 0:
                    LoadDataDoc(sqlConnection, name, sql, headerTexts, SylaVan.Explorer.Properties.Resources.DocIcon);
                    break;
                //log
                case 1:
                    LoadDataDoc(sqlConnection, name, sql, headerTexts, SylaVan.Explorer.Properties.Resources.LogIcon);
                    break;
                //dynamic
                case 2:
                    LoadDataDoc(sqlConnection, name, sql, headerTexts, SylaVan.Explorer.Properties.Resources.DynamicFieldIcon);
                    break;
                default:
                    LoadDataDoc(sqlConnection, name, sql, headerTexts, null);
                    break;
            }
        }

        /// <summary>
        /// Forwards to LoadDocText. Text loaded this way opens a fresh tab every time.
        /// </summary>
        public void LoadDocumentText(string name, string text, TextType textType)
        {
            LoadDocText(name, text, textType);
        }

        #endregion

        #region Designer Members

        //window manager
        //main visual control: DockPanel
        private DockPanel dockPanel;
        /// <summary>
        /// The setter replaces the panel the form uses, but the tool windows and event wiring stay
        /// attached to the panel created in InitializeComponent.
        /// </summary>
        public DockPanel DockPanel
        {
            get { return dockPanel; }
            set { dockPanel = value; }
        }
        //child dock panel windows
        private WindowPackageExplorer windowPackageExplorer = null;
        /// <summary>
        /// Tool window properties hold the single instances made in the constructor.
        /// GetContentFromPersistString hands back these same objects when a layout is restored, so
        /// the menu toggles and the restored layout act on one window each.
        /// </summary>
        internal WindowPackageExplorer WindowPackageExplorer
        {
            get { return windowPackageExplorer; }
            set { windowPackageExplorer = value; }
        }
        private WindowProperties windowProperties = null;
        internal WindowProperties WindowProperties
        {
            get { return windowProperties; }
            set { windowProperties = value; }
        }
        private WindowBrowser windowBrowser = null;
        internal WindowBrowser WindowBrowser
        {
            get { return windowBrowser; }
            set { windowBrowser = value; }
        }
        private WorkAreaDesigner workAreaDesigner = null;
        internal WorkAreaDesigner WorkAreaDesigner
        {
            get { return workAreaDesigner; }
            set { workAreaDesigner = value; }
        }
        private ViewDesigner viewDesigner = null;
        internal ViewDesigner ViewDesigner
        {
            get { return viewDesigner; }
            set { viewDesigner = value; }
        }
        private WindowWebTool windowWebTool = null;
        internal WindowWebTool WindowWebTool
        {
            get { return windowWebTool; }
            set { windowWebTool = value; }
        }        
        //child dock content windows
        Dictionary<string, WindowDoc> windowDocs = new Dictionary<string, WindowDoc>();
        /// <summary>
        /// Keyed by document path. LoadDoc uses it to reuse tabs, and SaveDocs, menuSaveView and
        /// menuCloseDoc scan its values.
        /// </summary>
        public Dictionary<string, WindowDoc> WindowDocs
        {
            get { return windowDocs; }
            set { windowDocs = value; }
        }
        Dictionary<string, WindowWebDoc> windowWebDocs = new Dictionary<string, WindowWebDoc>();
        /// <summary>
        /// Keyed by URL, so two requests for the same URL share a tab even when their names differ.
        /// </summary>
        public Dictionary<string, WindowWebDoc> WindowWebDocs
        {
            get { return windowWebDocs;}
            set { windowWebDocs = value;}
        }
        Dictionary<string, WindowDataDoc> windowDataDocs = new Dictionary<string, WindowDataDoc>();
        /// <summary>
        /// Keyed by the name given to LoadDataDoc. A second request with the same name reshows the
        /// old grid without running its SQL again.
        /// </summary>
        public Dictionary<string, WindowDataDoc> WindowDataDocs
        {
            get { return windowDataDocs; }
            set { windowDataDocs = value;}
        }
        //misc
        private bool saveLayout = true;
        private Explorer explorer = null;
        /// <summary>
        /// Must be set before use. Several IDesigner members and the constructor read
        /// Explorer.ExplorerManager and Explorer.Settings through it.
        /// </summary>
        public Explorer Explorer
        {
            get { return this.explorer; }
            set { this.explorer = value; }
        }
        private bool advancedMode = true;
        /// <summary>
        /// Selects which dock layout file is loaded and saved: the _adv file when true.
        /// MainForm_Load forces it to true when the configured product name equals the server
        /// product string.
        /// </summary>
        public bool AdvancedMode
        {
            get { return this.advancedMode; }
            set { this.advancedMode = value; }
        }
        private string startUrl = String.Empty;
        /// <summary>
        /// Handed to the package explorer's LoadStartUrl only after the packages are in the tree.
        /// </summary>
        public string StartUrl
        {
            get { return this.startUrl; }
            set { this.startUrl = value; }
        }       

        /// <summary>
        /// Order matters here. Fields are set first because the browser and work-area designer are
        /// built from Explorer. InitializeComponent must run before dockPanel is configured because
        /// it creates the panel.
        /// </summary>
        public Designer(Explorer explorer, bool advancedMode, string startUrl)
        {            
            this.explorer = explorer;
            this.advancedMode = advancedMode;
            this.startUrl = startUrl;

            InitializeComponent();

            // Registers process-wide handlers, so errors from any form land in this form's error
            // dialog.
            SetupExceptionHandlers();

            // The view designer's save (btnSaveView_Click) is a button of the designer's tool strip.
            ToolStrip toolStripDesigner = new ToolStrip();
            // Adds a separate tool strip to the top panel whose single button saves the view
            // designer's active document.
            toolStripDesigner.Items.Add("Save View Designer", SylaVan.Explorer.Properties.Resources.save1, new EventHandler(btnSaveView_Click));
            toolStripContainer1.TopToolStripPanel.Controls.Add(toolStripDesigner);
            
            deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
                                    
            // Docking-window style makes FindDocument, menuItemClose_Click and CloseAllDocuments
            // take their DockPanel branch instead of the MDI one.
            dockPanel.DocumentStyle = DocumentStyle.DockingWindow;                                            

            //docking look and feel
            Extender.SetSchema(dockPanel, Extender.Schema.VS2005);

            // Lets the icons assigned in LoadWebDoc, LoadImageDoc and LoadDataDoc appear on the
            // document tabs.
            DockPanel.ShowDocumentIcon = true;            

            //create windows
            windowPackageExplorer = new WindowPackageExplorer(this);
            windowProperties = new WindowProperties();
            windowBrowser = new WindowBrowser(this.Explorer);                                    
            // Closing the browser pane only hides it, so the one instance survives and the menu
            // can show it again.
            windowBrowser.HideOnClose = true;
            // Document is left out of the allowed areas, so the browser can float or dock at an
            // edge but never become a document tab.
            windowBrowser.DockAreas = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom;
            windowBrowser.LoadDefaultPage = false;
            workAreaDesigner = new WorkAreaDesigner(this.Explorer);
            workAreaDesigner.LoadDefaultPage = false;
            viewDesigner = new ViewDesigner(this);
            windowWebTool = new WindowWebTool();           
            
            // AfterSelect runs the node's handler, BeforeSelect validates the node being left, and
            // MouseDown selects on right click before building the context menu.
            WindowPackageExplorer.TreeView.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            WindowPackageExplorer.TreeView.MouseDown += new MouseEventHandler(treeView1_MouseDown);
            WindowPackageExplorer.TreeView.BeforeSelect += new TreeViewCancelEventHandler(treeView1_BeforeSelect);
            DockPanel.ActiveDocumentChanged += new EventHandler(DockPanel_ActiveDocumentChanged);
            // Check marks are recomputed each time the main menu opens because panes can also be
            // closed or hidden from their own buttons.
            menuDesignerMain.DropDownOpening += new EventHandler(menuDesignerMain_DropDownOpening);
        }

        void menuDesignerMain_DropDownOpening(object sender, EventArgs e)
        {
            RefreshWindowsStatus();

        }
        /// <summary>
        /// Matches the runtime type name exactly, in lower case, so only WindowDoc itself
        /// qualifies. When such a tab with a ViewDesigner doc type becomes active, the view
        /// designer loads that tab's file. This repeats on every switch back to it.
        /// </summary>
        void DockPanel_ActiveDocumentChanged(object sender, EventArgs e)
        {
            if (DockPanel.ActiveDocument != null && DockPanel.ActiveDocument.GetType().Name.ToLower() == "windowdoc")
            {
                WindowDoc window = (WindowDoc)DockPanel.ActiveDocument;

                if (window != null)
                {
                    using (new WaitCursor())
                    {
                        switch (window.EditorControl.DocType)
                        {
                            case TextType.ViewDesigner:
                                ViewDesigner.LoadView(window.EditorControl.FileName);
                                break;
                        }
                    }
                }
            }
        }                

        /// <summary>
        /// Startup sequence: pick and load the layout file, sync the menu checks, then load
        /// packages, expand modules and apply the start URL. The checks are synced only after the
        /// layout load, because that load decides which panes are visible.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //for server mode only, always set up for advanced user mode
            if (this.Explorer.ExplorerManager.Settings.ProductName.ToLower() == "sylavan server")
            {
                AdvancedMode = true;
            }

            using (new WaitCursor())
            { 
                //setup dock layout                   
                string configFile = string.Empty;

                //set up layout config file
                if (AdvancedMode)
                {
                    // The layout file lives beside the executable. For example, an advanced
                    // session uses the DockPaneldesigner_adv.config file in that folder.
                    configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPaneldesigner_adv.config");
                }
                else
                {
                    configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPaneldesigner.config");
                }
                                                                    
                // When the file is absent no layout is restored, so no tool window is shown until
                // the user opens it from the menu.
                if (File.Exists(configFile))
                {                    
                    //load dock engine configuration
                    dockPanel.LoadFromXml(configFile, deserializeDockContent);
                }
                
                //refresh windows status
                RefreshWindowsStatus();

                //load package explorer
                PackageHandler.LoadPackages(Explorer.ExplorerManager.SysDefaultConnection, this, WindowPackageExplorer.TreeView);
                
                //expand modules
                WindowPackageExplorer.ExpandModules();                
                
                //start url suport               
                WindowPackageExplorer.LoadStartUrl(StartUrl);
            }            
        }

        /// <summary>
        /// Clears all six marks, then sets a mark for each non-hidden content whose type name
        /// matches. Document windows match no case and leave the marks untouched.
        /// </summary>
        private void RefreshWindowsStatus()
        {
            //window status
            menuItemPackageExplorer.Checked = false;
            menuItemProperties.Checked = false;
            menuItemBrowser.Checked = false;            
            menuItemWorkAreaDesigner.Checked = false;
            menuItemViewDesigner.Checked = false;
            menuItemWebTool.Checked = false;
            //check windows visible
            foreach (IDockContent content in DockPanel.Contents)
            {
                if (!content.DockHandler.IsHidden)
                {
                    switch (content.DockHandler.Content.GetType().Name.ToLower())
                    {
                        case "windowproperties":
                            menuItemProperties.Checked = true;
                            break;
                        case "windowbrowser":
                            menuItemBrowser.Checked = true;
                            break;
                        case "windowpackageexplorer":
                            menuItemPackageExplorer.Checked = true;
                            break;                        
                        case "workareadesigner":
                            menuItemWorkAreaDesigner.Checked = true;
                            break;
                        case "viewdesigner":
                            menuItemViewDesigner.Checked = true;
                            break;
                        case "windowwebtool":
                            menuItemWebTool.Checked = true;
                            break;                        
                    }
                }                
            }
        }
                
        /// <summary>
        /// Creates a new 7-point sans-serif font on each call before setting the text.
        /// </summary>
        public void SetStatus(string message)
        {
            lblStatus.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
            lblStatus.Text = message;
        }

        /// <summary>
        /// A cached path reshows the existing tab without rereading the file. A new path creates a
        /// WindowDoc, loads the file, shows it in the panel and caches it under docPath. A null
        /// path only sets a status message and returns null.
        /// </summary>
        public WindowDoc LoadDoc(string docPath, bool loadViewDesigner, TextType docType)
        {
            using (new WaitCursor())
            {
                WindowDoc newWindow = null;

                if (docPath != null)
                {
                   if (WindowDocs.TryGetValue(docPath, out newWindow))
                    {
                        newWindow.Show();
                    }
                    else
                    {
                        newWindow = new WindowDoc(this, docType);
                        newWindow.LoadDoc(docPath, true);
                        //load it into doc panel
                        newWindow.Show(dockPanel);
                        WindowDocs.Add(docPath, newWindow);
                    }

                    SetStatus("Document loaded from " + docPath);
                }
                else
                {
                    SetStatus("Not associated with a document. Cannot load document.");
                }

                //return window
                return newWindow;
            }
        }
        
        /// <summary>
        /// Returns the window when created.
        /// </summary>
        public WindowDoc LoadDocText(string name, string text, TextType type)
        {
            // Never cached. Each call opens a new tab, and since the window is not in WindowDocs,
            // SaveDocs and menuCloseDoc do not see it.
            using (new WaitCursor())
            {
                WindowDoc newWindow = null;
                newWindow = new WindowDoc(this, type);
                newWindow.EditorControl.Text = text;
                //load it into doc panel
                newWindow.Show(dockPanel);
                newWindow.TabText = name;
                SetStatus("Loaded " + name);

                //return window
                return newWindow;
            }
        }

        /// <summary>
        /// A cached URL just reshows its tab, so name and icon take effect only when the tab is
        /// first created. The window is shown before Navigate is called.
        /// </summary>
        public WindowWebDoc LoadWebDoc(string name, string url, Icon icon)
        {
            using (new WaitCursor())
            {
                WindowWebDoc newWindow = null;

                if (WindowWebDocs.TryGetValue(url, out newWindow))
                {
                    newWindow.Show();
                }
                else
                {
                    newWindow = new WindowWebDoc(this);
                    //load it into doc panel
                    newWindow.Show(dockPanel);
                    //navigate
                    newWindow.WebBrowser.Navigate(url);
                    newWindow.TabText = name;
                    if (icon != null)
                    {
                        newWindow.Icon = icon;
                    }
                    WindowWebDocs.Add(url, newWindow);
                }

                return newWindow;
            }
        }

        /// <summary>
        /// Always opens a new tab, with no cache. PictureBox.Load fetches the image synchronously
        /// from the path or URL and throws if it cannot, after the window is already shown.
        /// </summary>
        public WindowImageDoc LoadImageDoc(string name, string url, Icon icon)
        {
            using (new WaitCursor())
            {
                WindowImageDoc newWindow = null;

                newWindow = new WindowImageDoc(this);
                //load it into doc panel
                newWindow.Show(dockPanel);
                //navigate
                newWindow.PictureBox.Load(url);
                newWindow.TabText = name;
                if (icon != null)
                {
                    newWindow.Icon = icon;
                }             

                return newWindow;
            }
        }

        /// <summary>
        /// A cached name just reshows the grid. Otherwise the SQL runs through SqlDataAdapter.Fill,
        /// which opens and closes a closed connection itself. The first result table is then bound,
        /// so the query must return at least one result set.
        /// </summary>
        public WindowDataDoc LoadDataDoc(SqlConnection connection, string name, string sql, string headerTexts, Icon icon)
        {
            using (new WaitCursor())
            {
                WindowDataDoc newWindow = null;
                
                if (WindowDataDocs.TryGetValue(name, out newWindow))
                {
                    newWindow.Show();
                }
                else
                {
                    newWindow = new WindowDataDoc(this, name);

                    //load it into doc panel
                    newWindow.Show(DockPanel);
                    DataSet dataSet = new DataSet();
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter(sql, connection);
                    myDataAdapter.Fill(dataSet);
                    newWindow.DataGridView.DataSource = dataSet.Tables[0].DefaultView;

                    // Bookkeeping columns are hidden by name when the result contains them.
                    // Columns["..."] returns null for an absent column, so missing ones are simply
                    // skipped.
                    DataGridViewColumn col = newWindow.DataGridView.Columns["TenantID"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }
                    col = newWindow.DataGridView.Columns["ServiceProviderID"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }
                    col = newWindow.DataGridView.Columns["RecordID"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }
                    col = newWindow.DataGridView.Columns["RecordTimeStamp"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }
                    col = newWindow.DataGridView.Columns["RecordDate"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }
                    col = newWindow.DataGridView.Columns["HasExtensions"];
                    if (col != null)
                    {
                        col.Visible = false;
                    }

                    //set headers
                    if (headerTexts != null)
                    {
                        // Headers are split on ';' and assigned by column index, hidden columns
                        // included. For example, "Id;Name;Qty" on three columns labels them Id,
                        // Name and Qty. headerTexts must hold at least one entry per column.
                        string[] headers = headerTexts.Split(";".ToCharArray());
                        foreach (DataGridViewColumn column in newWindow.DataGridView.Columns)
                        {
                            column.HeaderText = headers[column.Index];
                        }
                    }

                    newWindow.TabText = name;
                    if (icon != null)
                    {
                        newWindow.Icon = icon;
                    }
                    // The window is cached only after the query and header steps complete.
                    WindowDataDocs.Add(name, newWindow);
                }

                return newWindow;
            }
        }

        /// <summary>
        /// Both events are subscribed, covering UI-thread exceptions (ThreadException) and
        /// exceptions from any other thread (UnhandledException).
        /// </summary>
        private void SetupExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
        }

        /// <summary>
        /// Shows the exception in an error dialog owned by this form.
        /// </summary>
        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Helper.ShowError(this, e.Exception);
        }

        /// <summary>
        /// ThreadAbortException is recognised by type name and ignored. Any other exception is
        /// marshalled to the UI thread with Invoke, because UnhandledException may be raised on a
        /// worker thread.
        /// </summary>
        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject.GetType().Name == typeof(ThreadAbortException).Name)
            {
                return; //Exception happend becuase of thread Abort 
            }
            this.Invoke(new ThreadExceptionEventHandler(this.OnThreadException), new object[] { sender, new ThreadExceptionEventArgs((Exception)e.ExceptionObject) });
        }

        internal delegate void ExceptionHandler(Exception e);
        
        /// <summary>
        /// Each tree node's Tag holds its BaseHandler, and a node with no tag is ignored. The
        /// handler receives this form as the IDesigner it works through.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            using (new WaitCursor())
            { 
                BaseHandler Handler = (BaseHandler)e.Node.Tag;
                if (Handler != null)
                {
                    Handler.OnSelect(this);
                }
            }
        }

        /// <summary>
        /// Validates the handler of the node being left, not the one being entered. If Validate
        /// throws, the error is shown and the selection change is cancelled, keeping the user on
        /// the invalid node.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (WindowPackageExplorer.TreeView.SelectedNode == null)
            {
                return; //it  might happen when blogin and trying to paste back the control and there is currently nothing selected
            }

            BaseHandler Handler = (BaseHandler)WindowPackageExplorer.TreeView.SelectedNode.Tag;

            try
            {
                if (Handler != null)
                {
                    Handler.Validate();
                }
            }
            catch (Exception ex)
            {
                Helper.ShowError(this, ex);
                e.Cancel = true;
            }
        } 

        /// <summary>
        /// A right click first selects the node under the pointer, which runs the BeforeSelect
        /// validation and the AfterSelect handler. The context menu is then built for that node.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = WindowPackageExplorer.TreeView.GetNodeAt(e.X, e.Y);
                if (node != null)
                {
                    WindowPackageExplorer.TreeView.SelectedNode = node;
                    WindowPackageExplorer.PopulateMenu();
                }
            }
        }
        
        private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            //when value of property changed, cause grid to redraw itself and show null editor if needed
            WindowProperties.PropertyGrid.Refresh();
        }

        private void menuNewPackage_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            { 
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The tree-editing menu handlers delegate to Helper, which acts on the package tree's
        /// current selection.
        /// </summary>
        private void newItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            { 
                Helper.AddTreeNode(WindowPackageExplorer.TreeView);
            }
        }

        private void renameItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                //save the existing
                TreeNode currentNode = WindowPackageExplorer.TreeView.SelectedNode;
                Helper.RenameTreeNode(WindowPackageExplorer.TreeView);
            }
        }

        private void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            { 
                Helper.RemoveTreeNode(WindowPackageExplorer.TreeView);
            }
        }

        /// <summary>
        /// Each move handler passes one direction to Helper.MoveTreeNode for the selected node.
        /// </summary>
        private void moveTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.MoveTreeNode(WindowPackageExplorer.TreeView, TreeNodeMoveDirection.Top);
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.MoveTreeNode(WindowPackageExplorer.TreeView, TreeNodeMoveDirection.Up);
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.MoveTreeNode(WindowPackageExplorer.TreeView, TreeNodeMoveDirection.Down);
        }

        private void moveBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.MoveTreeNode(WindowPackageExplorer.TreeView, TreeNodeMoveDirection.Bottom);
        }

        private void btnNewPackage_Click(object sender, EventArgs e)
        {
            menuNewPackage_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the package behind each top-level node, and only those. Every root node's Tag must
        /// be a PackageHandler. Packages whose InnerInstance is null are skipped.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            { 
                foreach (TreeNode node in WindowPackageExplorer.TreeView.Nodes)
                {
                    PackageHandler handler = (PackageHandler)node.Tag;
                    Package package = handler.InnerInstance;
                    
                    if (package != null)
                    {
                        package.Save();
                    }
                }
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the first document whose caption equals text, or null. MDI mode compares
        /// Form.Text and docking mode compares TabText, which is the branch used here.
        /// </summary>
        private IDockContent FindDocument(string text)
        {
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            { 

                foreach (Form form in MdiChildren)
                    if (form.Text == text)
                        return form as IDockContent;
                return null;
            }
            else
            {                
                foreach (IDockContent content in dockPanel.Documents)
                    if (content.DockHandler.TabText == text)
                        return content;
                return null;
            }
        }

        /// <summary>
        /// Closes the active document, or does nothing when no document is active in docking mode.
        /// </summary>
        private void menuItemClose_Click(object sender, EventArgs e)
        {
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
                ActiveMdiChild.Close();
            else if (dockPanel.ActiveDocument != null)
                dockPanel.ActiveDocument.DockHandler.Close();
        }

        /// <summary>
        /// Documents are copied to an array first because closing a document removes it from the
        /// panel's collection during the loop.
        /// </summary>
        public void CloseAllDocuments()
        {
            if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                foreach (Form form in MdiChildren)
                    form.Close();
            }
            else
            {
                IDockContent[] documents = dockPanel.DocumentsToArray();
                foreach (IDockContent content in documents)
                    content.DockHandler.Close();
            }
        }

        /// <summary>
        /// Compares against each type's full name as returned by Type.ToString(). Tool windows map
        /// to their existing single instances. WindowImageDoc and WindowDoc get fresh empty
        /// windows, the latter as Xml text, which are not put in the caches. Any unrecognised
        /// string yields the browser.
        /// </summary>
        private IDockContent GetContentFromPersistString(string persistString)
        {
            if (persistString == typeof(WindowWebTool).ToString())
                return windowWebTool;

            else if (persistString == typeof(WindowImageDoc).ToString())
                return new WindowImageDoc(this); 
            else if (persistString == typeof(WindowProperties).ToString())
                return windowProperties;
            else if (persistString == typeof(WindowPackageExplorer).ToString())
                return windowPackageExplorer;
            else if (persistString == typeof(ViewDesigner).ToString())
                return viewDesigner;
            else if (persistString == typeof(WorkAreaDesigner).ToString())
                return workAreaDesigner;
            else if (persistString == typeof(WindowDoc).ToString())
                return new WindowDoc(this, TextType.Xml);
            else if (persistString == typeof(WindowBrowser).ToString())
                return windowBrowser;
            else
            {
                return windowBrowser;
            }
        }

        /// <summary>
        /// Chooses the same file as MainForm_Load. When saving, documents are closed first so the
        /// stored layout holds only tool windows. When not saving, the file is deleted, so the next
        /// start restores no layout.
        /// </summary>
        private void MainForm_Closing(object sender, CancelEventArgs e)
        {
            string configFile = string.Empty;

            if (AdvancedMode)
            {
                configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPaneldesigner_adv.config");
            }
            else
            {
                configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPaneldesigner.config");
            }

            if (saveLayout)
            {
                CloseAllDocuments();
                dockPanel.SaveAsXml(configFile);
            }
            else
            {
                //delete file
                if (File.Exists(configFile))
                {
                    File.Delete(configFile);
                }
                //else do nothing, config file didnt exist anyway!
            }
        }

        /// <summary>
        /// The chained assignment flips the check mark and applies the new value to the status
        /// bar's visibility in one step.
        /// </summary>
        private void menuItemStatusBar_Click(object sender, System.EventArgs e)
        {
            designerStatusBar.Visible = menuItemStatusBar.Checked = !menuItemStatusBar.Checked;
        }

        /// <summary>
        /// The lock mark is shown as the inverse of AllowEndUserDocking.
        /// </summary>
        private void menuItemView_Popup(object sender, System.EventArgs e)
        {
            menuItemLockLayout.Checked = !dockPanel.AllowEndUserDocking;
        }

        /// <summary>
        /// Flips whether users may drag panes. The check mark is updated separately by
        /// menuItemView_Popup.
        /// </summary>
        private void menuItemLockLayout_Click(object sender, System.EventArgs e)
        {
            dockPanel.AllowEndUserDocking = !dockPanel.AllowEndUserDocking;
        }

        /// <summary>
        /// After detaching the three tool windows from the panel, all document windows are closed.
        /// </summary>
        private void CloseAllContents()
        { 
            // we don't want to create another instance of tool window, set DockPanel to null
            windowPackageExplorer.DockPanel = null;
            windowProperties.DockPanel = null;
            windowBrowser.DockPanel = null;
            
            // Close all other document windows
            CloseAllDocuments();
        }        

        /// <summary>
        /// The flag is cleared only for the duration of this Close, so MainForm_Closing deletes the
        /// layout file instead of saving it. It is then restored for any later close.
        /// </summary>
        private void exitWithoutSavingLayout_Click(object sender, System.EventArgs e)
        {
            saveLayout = false;
            Close();
            saveLayout = true;
        }        
        
        /// <summary>
        /// Each pane toggle trusts the menu check mark, which RefreshWindowsStatus keeps in sync. A
        /// checked item hides its pane and an unchecked one shows it in the dock panel.
        /// </summary>
        private void menuItemPackageExplorer_Click(object sender, System.EventArgs e)
        {
            if (menuItemPackageExplorer.Checked)
            {
                this.windowPackageExplorer.Hide();
                menuItemPackageExplorer.Checked = false;
            }
            else
            {
                this.windowPackageExplorer.Show(dockPanel);
                menuItemPackageExplorer.Checked = true;
            }
        }

        private void menuItemProperties_Click(object sender, System.EventArgs e)
        {
            if (menuItemProperties.Checked)
            {
                this.windowProperties.Hide();
                menuItemProperties.Checked = false;
            }
            else
            {
                this.windowProperties.Show(dockPanel);
                menuItemProperties.Checked = true;
            }
        }

        private void menuItemBrowser_Click(object sender, System.EventArgs e)
        {
            if (menuItemBrowser.Checked)
            {
                windowBrowser.Hide();
                menuItemBrowser.Checked = false;
            }
            else
            {
                windowBrowser.Show(dockPanel);
                menuItemBrowser.Checked = true;
            }
        }

        /// <summary>
        /// Show runs before OpenWorkAreaDesigner so the pane is no longer hidden. The designer page
        /// then opens with -1, meaning no work area is preselected.
        /// </summary>
        private void menuItemWorkAreaDesigner_Click(object sender, System.EventArgs e)
        {
            if (menuItemWorkAreaDesigner.Checked)
            {
                WorkAreaDesigner.Hide();
                menuItemWorkAreaDesigner.Checked = false;
            }
            else
            {
                WorkAreaDesigner.Show(dockPanel);
                OpenWorkAreaDesigner(-1);
                menuItemWorkAreaDesigner.Checked = true;
            }
        }

        private void menuItemViewDesigner_Click(object sender, System.EventArgs e)
        {
            if (menuItemViewDesigner.Checked)
            {
                ViewDesigner.Hide();
                menuItemViewDesigner.Checked = false;
            }
            else
            {
                ViewDesigner.Show(dockPanel);
                menuItemViewDesigner.Checked = true;
            }            
        }        

        private void menuItemWebToolument_Click(object sender, System.EventArgs e)
        {
            if (menuItemWebTool.Checked)
            {
                WindowWebTool.Hide();
                menuItemWebTool.Checked = false;
            }
            else
            {
                WindowWebTool.Show(dockPanel);
                menuItemWebTool.Checked = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDocs();
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            SaveDocs();
        }

        /// <summary>
        /// Saves every cached WindowDoc whether or not it changed. The message only reports whether
        /// the cache held any document.
        /// </summary>
        private void SaveDocs()
        {
            bool savedDocs = false;

            using (new WaitCursor())
            { 
                foreach (WindowDoc doc in WindowDocs.Values)
                {
                    doc.Save();
                    savedDocs = true;
                }
            }

            if (savedDocs)
            {
                MessageBox.Show("Configurations saved", "Designer");
            }
            else
            {
                MessageBox.Show("No documents found to save", "Designer");
            }
        }
        /// <summary>
        /// Saves only when the view designer has a non-empty active document path. Otherwise the
        /// button does nothing.
        /// </summary>
        private void btnSaveView_Click(object sender, EventArgs e)
        {
            if (ViewDesigner.ActiveDocPath != string.Empty && ViewDesigner.ActiveDocPath != null)
            {
                using (new WaitCursor())
                {
                    ViewDesigner.SaveView();
                }
            }
        }

        /// <summary>
        /// Reloads all packages from the default connection into the tree and expands the modules
        /// again, as on startup.
        /// </summary>
        private void btnRefreshPackageExplorer_Click(object sender, EventArgs e)
        { 
            //refresh package explorer            
            using (new WaitCursor())
            {
                PackageHandler.LoadPackages(Explorer.ExplorerManager.SysDefaultConnection, this, WindowPackageExplorer.TreeView);
                WindowPackageExplorer.ExpandModules();
            }
        }

        private void menuSaveDocs_Click(object sender, EventArgs e)
        {
            SaveDocs();
        }

        /// <summary>
        /// Saves only the cached documents whose IsActivated is true, then reports whether any
        /// matched.
        /// </summary>
        private void menuSaveView_Click(object sender, EventArgs e)
        {
            bool savedDocs = false;

            using (new WaitCursor())
            {
                foreach (WindowDoc doc in WindowDocs.Values)
                {
                    if (doc.IsActivated)
                    { 
                        doc.Save();
                        savedDocs = true;
                    }
                }
            }

            if (savedDocs)
            {
                MessageBox.Show("Configuration saved", "Designer");
            }
            else
            {
                MessageBox.Show("No document found to save", "Designer");
            }
        }
        
        private void menuMainExit_Click(object sender, EventArgs e)
        {
            Close();   
        }

        private void menuMainNewPackage_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Reuses a document whose type is the web tool and whose current URL string equals url.
        /// Otherwise it creates one with the given caption. Navigate runs in both cases, so a
        /// reused tab reloads the page.
        /// </summary>
        public void LoadWebTool(string text, string url)
        {
            WindowWebTool windowWebTool = null;

            foreach (IDockContent content in DockPanel.Documents)
            {
                if (content.DockHandler.Content.GetType().Name.ToLower() == "windowwebtool")
                {
                    //if url is same
                    if (((WindowWebTool)content).WebBrowser.Url.ToString() == url)
                    { 
                        windowWebTool = (WindowWebTool)content;
                        break;
                    }
                }
            }

            if (windowWebTool == null)
            { 
                //create 
                windowWebTool = new WindowWebTool();
                windowWebTool.TabText = text;
                windowWebTool.Show(DockPanel);
            }

            //navigate
            windowWebTool.WebBrowser.Navigate(url);
        }
                
        /// <summary>
        /// Opens work area designer. Refreshes if already opened.
        /// </summary>
        public void OpenWorkAreaDesigner(int workAreaID)
        {
            // Does nothing while the designer pane is hidden. The URL is WebPath plus a fixed
            // query. A non-negative id adds a selection, for example 12 appends "&waidsel=12",
            // while -1 adds nothing.
            if (!WorkAreaDesigner.IsHidden)
            {
                //build url
                string url = Explorer.Settings.WebPath + "saas.aspx?aid=0&waid=755&exp=true";
                
                if (workAreaID > -1)
                {
                    url += "&waidsel=" + workAreaID;
                }
                
                              
                // When a browser is active, every existing tab page is removed first, so the
                // designer ends up with only the newly opened page.
                if (WorkAreaDesigner.WindowManager.ActiveBrowser != null)
                {
                    //close existing work area designer              
                    foreach (System.Windows.Forms.TabPage tabPage in WorkAreaDesigner.WindowManager.TabControl.TabPages)
                    {
                        WorkAreaDesigner.WindowManager.TabControl.TabPages.Remove(tabPage);
                    }

                    //open a new work area designer
                    WorkAreaDesigner.WindowManager.Open(new Uri(url));
                }
                else
                {
                    WorkAreaDesigner.WindowManager.Open(new Uri(url));
                }
            }
        }

        /// <summary>
        /// Same action as the refresh button: reload packages and expand modules.
        /// </summary>
        private void menuRefreshPackages_Click_1(object sender, EventArgs e)
        {
            //refresh package explorer
            btnRefreshPackageExplorer_Click(sender, e);
        }

        /// <summary>
        /// Scans all cached documents. If several report IsActivated, the last one enumerated is
        /// closed.
        /// </summary>
        private void menuCloseDoc_Click(object sender, EventArgs e)
        {
            WindowDoc activeWindow = null;
            foreach (WindowDoc doc in WindowDocs.Values)
            {
                if (doc.IsActivated)
                {
                    activeWindow = doc;
                }
            }
            if (activeWindow != null)
            {
                activeWindow.Close();
            }
        }

        /// <summary>
        /// Closes every document window in the panel, including text and image tabs that are not
        /// cached.
        /// </summary>
        private void menuCloseAllDocs_Click(object sender, EventArgs e)
        {
            CloseAllDocuments();
        }

        #endregion
    }
}
