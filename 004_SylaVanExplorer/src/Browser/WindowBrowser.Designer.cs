namespace SylaVan.Explorer.Browser
{
    partial class WindowBrowser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowBrowser));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainSplit = new System.Windows.Forms.SplitContainer();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabMenuCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnGoDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFavorites = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewWindow = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnLaunchIE = new System.Windows.Forms.ToolStripButton();
            this.btnLaunchFireFox = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRatePage = new System.Windows.Forms.ToolStripButton();
            this.btnSendPageToSupport = new System.Windows.Forms.ToolStripButton();
            this.btnDesign = new System.Windows.Forms.ToolStripButton();
            this.navigatorImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.backToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.forwardToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.homeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.navigatorLocalPeerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.navigatorRemotePeerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRemotePeerSendMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemotePeerChat = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorRemoteServiceMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRemoteServiceOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemoteServiceRate = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorLocalServiceMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuLocalServiceOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLocalServicePublish = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLocalServiceUnpublish = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorSupportMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSupportOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSupportAskHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.navigatorPrivateCommunities = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCommunitiesInviteFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommunitiesRemoveFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCommunitiesCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommunitiesDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).BeginInit();
            this.mainSplit.Panel2.SuspendLayout();
            this.mainSplit.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.navigatorLocalPeerMenu.SuspendLayout();
            this.navigatorRemotePeerMenu.SuspendLayout();
            this.navigatorSupportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusBar);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressBar1});
            this.statusBar.Name = "statusBar";
            // 
            // statusLabel
            // 
            this.statusLabel.Image = global::SylaVan.Explorer.Properties.Resources.changeapplication;
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Spring = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            resources.ApplyResources(this.progressBar1, "progressBar1");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mainSplit);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // mainSplit
            // 
            resources.ApplyResources(this.mainSplit, "mainSplit");
            this.mainSplit.Name = "mainSplit";
            // 
            // mainSplit.Panel2
            // 
            this.mainSplit.Panel2.Controls.Add(this.tabControl);
            // 
            // tabControl
            // 
            this.tabControl.ContextMenuStrip = this.tabMenu;
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabMenu
            // 
            this.tabMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabMenuCloseTab});
            this.tabMenu.Name = "tabMenu";
            resources.ApplyResources(this.tabMenu, "tabMenu");
            // 
            // tabMenuCloseTab
            // 
            this.tabMenuCloseTab.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tabMenuCloseTab.Name = "tabMenuCloseTab";
            resources.ApplyResources(this.tabMenuCloseTab, "tabMenuCloseTab");
            this.tabMenuCloseTab.Click += new System.EventHandler(this.tabMenuCloseTab_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBack,
            this.btnForward,
            this.btnStop,
            this.btnRefresh,
            this.btnGoDefault,
            this.toolStripSeparator3,
            this.btnFavorites,
            this.toolStripSeparator5,
            this.btnNewWindow,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnLaunchIE,
            this.btnLaunchFireFox,
            this.toolStripSeparator7,
            this.btnRatePage,
            this.btnSendPageToSupport,
            this.btnDesign});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            // 
            // btnBack
            // 
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack.Image = global::SylaVan.Explorer.Properties.Resources.nav_left_blue;
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward.Image = global::SylaVan.Explorer.Properties.Resources.nav_right_blue;
            resources.ApplyResources(this.btnForward, "btnForward");
            this.btnForward.Name = "btnForward";
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnStop
            // 
            this.btnStop.Image = global::SylaVan.Explorer.Properties.Resources.stop;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::SylaVan.Explorer.Properties.Resources.Refresh;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnGoDefault
            // 
            this.btnGoDefault.Image = global::SylaVan.Explorer.Properties.Resources.home;
            resources.ApplyResources(this.btnGoDefault, "btnGoDefault");
            this.btnGoDefault.Name = "btnGoDefault";
            this.btnGoDefault.Click += new System.EventHandler(this.btnGoDefault_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnFavorites
            // 
            this.btnFavorites.Image = global::SylaVan.Explorer.Properties.Resources.address_book3;
            resources.ApplyResources(this.btnFavorites, "btnFavorites");
            this.btnFavorites.Name = "btnFavorites";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // btnNewWindow
            // 
            this.btnNewWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewWindow.Image = global::SylaVan.Explorer.Properties.Resources.document_add;
            resources.ApplyResources(this.btnNewWindow, "btnNewWindow");
            this.btnNewWindow.Name = "btnNewWindow";
            this.btnNewWindow.Click += new System.EventHandler(this.btnNewWindow_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SylaVan.Explorer.Properties.Resources.printTool;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrintPreview.Image = global::SylaVan.Explorer.Properties.Resources.printPreview;
            resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnLaunchIE
            // 
            this.btnLaunchIE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLaunchIE.Image = global::SylaVan.Explorer.Properties.Resources.browser2;
            resources.ApplyResources(this.btnLaunchIE, "btnLaunchIE");
            this.btnLaunchIE.Name = "btnLaunchIE";
            this.btnLaunchIE.Click += new System.EventHandler(this.btnLaunchIE_Click);
            // 
            // btnLaunchFireFox
            // 
            this.btnLaunchFireFox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLaunchFireFox.Image = global::SylaVan.Explorer.Properties.Resources.FirefoxIcon2;
            resources.ApplyResources(this.btnLaunchFireFox, "btnLaunchFireFox");
            this.btnLaunchFireFox.Name = "btnLaunchFireFox";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btnRatePage
            // 
            this.btnRatePage.Image = global::SylaVan.Explorer.Properties.Resources.goblet_gold_preferences;
            this.btnRatePage.Name = "btnRatePage";
            resources.ApplyResources(this.btnRatePage, "btnRatePage");
            this.btnRatePage.Click += new System.EventHandler(this.btnRatePage_Click);
            // 
            // btnSendPageToSupport
            // 
            this.btnSendPageToSupport.Image = global::SylaVan.Explorer.Properties.Resources.worker1;
            resources.ApplyResources(this.btnSendPageToSupport, "btnSendPageToSupport");
            this.btnSendPageToSupport.Name = "btnSendPageToSupport";
            this.btnSendPageToSupport.Click += new System.EventHandler(this.btnSendPageToSupport_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.Image = global::SylaVan.Explorer.Properties.Resources.component_edit2;
            resources.ApplyResources(this.btnDesign, "btnDesign");
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // navigatorImageList
            // 
            this.navigatorImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navigatorImageList.ImageStream")));
            this.navigatorImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.navigatorImageList.Images.SetKeyName(0, "GROUP_LOCAL");
            this.navigatorImageList.Images.SetKeyName(1, "GROUP_SUPPORT");
            this.navigatorImageList.Images.SetKeyName(2, "GROUP_GLOBAL_COMMUNITY");
            this.navigatorImageList.Images.SetKeyName(3, "GROUP_PRIVATE_COMMUNITIES");
            this.navigatorImageList.Images.SetKeyName(4, "GROUP_SERVICES");
            this.navigatorImageList.Images.SetKeyName(5, "PEER");
            this.navigatorImageList.Images.SetKeyName(6, "PEER_LOCAL");
            this.navigatorImageList.Images.SetKeyName(7, "PEER_SUPPORT");
            this.navigatorImageList.Images.SetKeyName(8, "PEER_REMOTE");
            this.navigatorImageList.Images.SetKeyName(9, "PEER_CONTACT");
            this.navigatorImageList.Images.SetKeyName(10, "SERVICES_LOCAL");
            this.navigatorImageList.Images.SetKeyName(11, "SERVICES_REMOTE");
            this.navigatorImageList.Images.SetKeyName(12, "SERVICES_EMPTY");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backToolStripButton,
            this.forwardToolStripButton,
            this.toolStripSeparator1,
            this.stopToolStripButton,
            this.refreshToolStripButton,
            this.toolStripSeparator2,
            this.homeToolStripButton,
            this.toolStripSeparator4,
            this.printToolStripButton,
            this.printPreviewToolStripButton});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // backToolStripButton
            // 
            resources.ApplyResources(this.backToolStripButton, "backToolStripButton");
            this.backToolStripButton.Name = "backToolStripButton";
            this.backToolStripButton.Click += new System.EventHandler(this.backToolStripButton_Click);
            // 
            // forwardToolStripButton
            // 
            this.forwardToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.forwardToolStripButton, "forwardToolStripButton");
            this.forwardToolStripButton.Name = "forwardToolStripButton";
            this.forwardToolStripButton.Click += new System.EventHandler(this.forwardToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // stopToolStripButton
            // 
            this.stopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.stopToolStripButton, "stopToolStripButton");
            this.stopToolStripButton.Name = "stopToolStripButton";
            this.stopToolStripButton.Click += new System.EventHandler(this.stopToolStripButton_Click);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.refreshToolStripButton, "refreshToolStripButton");
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // homeToolStripButton
            // 
            this.homeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.homeToolStripButton, "homeToolStripButton");
            this.homeToolStripButton.Name = "homeToolStripButton";
            this.homeToolStripButton.Click += new System.EventHandler(this.homeToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.printToolStripButton, "printToolStripButton");
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // printPreviewToolStripButton
            // 
            this.printPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.printPreviewToolStripButton, "printPreviewToolStripButton");
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
            // 
            // navigatorLocalPeerMenu
            // 
            this.navigatorLocalPeerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.navigatorLocalPeerMenu.Name = "navigatorLocalMenu";
            resources.ApplyResources(this.navigatorLocalPeerMenu, "navigatorLocalPeerMenu");
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            // 
            // navigatorRemotePeerMenu
            // 
            this.navigatorRemotePeerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRemotePeerSendMessage,
            this.menuRemotePeerChat});
            this.navigatorRemotePeerMenu.Name = "contextMenuStrip1";
            resources.ApplyResources(this.navigatorRemotePeerMenu, "navigatorRemotePeerMenu");
            // 
            // menuRemotePeerSendMessage
            // 
            this.menuRemotePeerSendMessage.Name = "menuRemotePeerSendMessage";
            resources.ApplyResources(this.menuRemotePeerSendMessage, "menuRemotePeerSendMessage");
            // 
            // menuRemotePeerChat
            // 
            this.menuRemotePeerChat.Name = "menuRemotePeerChat";
            resources.ApplyResources(this.menuRemotePeerChat, "menuRemotePeerChat");
            // 
            // navigatorRemoteServiceMenu
            // 
            this.navigatorRemoteServiceMenu.Name = "navigatorRemoteServiceMenu";
            resources.ApplyResources(this.navigatorRemoteServiceMenu, "navigatorRemoteServiceMenu");
            // 
            // menuRemoteServiceOpen
            // 
            this.menuRemoteServiceOpen.Name = "menuRemoteServiceOpen";
            resources.ApplyResources(this.menuRemoteServiceOpen, "menuRemoteServiceOpen");
            // 
            // menuRemoteServiceRate
            // 
            this.menuRemoteServiceRate.Name = "menuRemoteServiceRate";
            resources.ApplyResources(this.menuRemoteServiceRate, "menuRemoteServiceRate");
            // 
            // navigatorLocalServiceMenu
            // 
            this.navigatorLocalServiceMenu.Name = "navigatorLocalServiceMenu";
            resources.ApplyResources(this.navigatorLocalServiceMenu, "navigatorLocalServiceMenu");
            // 
            // menuLocalServiceOpen
            // 
            this.menuLocalServiceOpen.Name = "menuLocalServiceOpen";
            resources.ApplyResources(this.menuLocalServiceOpen, "menuLocalServiceOpen");
            // 
            // menuLocalServicePublish
            // 
            this.menuLocalServicePublish.Name = "menuLocalServicePublish";
            resources.ApplyResources(this.menuLocalServicePublish, "menuLocalServicePublish");
            // 
            // menuLocalServiceUnpublish
            // 
            this.menuLocalServiceUnpublish.Name = "menuLocalServiceUnpublish";
            resources.ApplyResources(this.menuLocalServiceUnpublish, "menuLocalServiceUnpublish");
            // 
            // navigatorSupportMenu
            // 
            this.navigatorSupportMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSupportOpen,
            this.menuSupportAskHelp});
            this.navigatorSupportMenu.Name = "navigatorSupportMenu";
            resources.ApplyResources(this.navigatorSupportMenu, "navigatorSupportMenu");
            // 
            // menuSupportOpen
            // 
            this.menuSupportOpen.Name = "menuSupportOpen";
            resources.ApplyResources(this.menuSupportOpen, "menuSupportOpen");
            this.menuSupportOpen.Click += new System.EventHandler(this.menuSupportOpen_Click);
            // 
            // menuSupportAskHelp
            // 
            this.menuSupportAskHelp.Name = "menuSupportAskHelp";
            resources.ApplyResources(this.menuSupportAskHelp, "menuSupportAskHelp");
            this.menuSupportAskHelp.Click += new System.EventHandler(this.menuSupportAskHelp_Click);
            // 
            // navigatorPrivateCommunities
            // 
            this.navigatorPrivateCommunities.Name = "navigatorPrivateCommunities";
            resources.ApplyResources(this.navigatorPrivateCommunities, "navigatorPrivateCommunities");
            // 
            // menuCommunitiesInviteFriend
            // 
            this.menuCommunitiesInviteFriend.Name = "menuCommunitiesInviteFriend";
            resources.ApplyResources(this.menuCommunitiesInviteFriend, "menuCommunitiesInviteFriend");
            // 
            // menuCommunitiesRemoveFriend
            // 
            this.menuCommunitiesRemoveFriend.Name = "menuCommunitiesRemoveFriend";
            resources.ApplyResources(this.menuCommunitiesRemoveFriend, "menuCommunitiesRemoveFriend");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // menuCommunitiesCreate
            // 
            this.menuCommunitiesCreate.Name = "menuCommunitiesCreate";
            resources.ApplyResources(this.menuCommunitiesCreate, "menuCommunitiesCreate");
            // 
            // menuCommunitiesDelete
            // 
            this.menuCommunitiesDelete.Name = "menuCommunitiesDelete";
            resources.ApplyResources(this.menuCommunitiesDelete, "menuCommunitiesDelete");
            // 
            // WindowBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.toolStrip);
            this.Name = "WindowBrowser";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.mainSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).EndInit();
            this.mainSplit.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.navigatorLocalPeerMenu.ResumeLayout(false);
            this.navigatorLocalPeerMenu.PerformLayout();
            this.navigatorRemotePeerMenu.ResumeLayout(false);
            this.navigatorSupportMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
