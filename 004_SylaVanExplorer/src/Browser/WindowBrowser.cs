/*
 * Hosts a dockable, tabbed web browser window whose toolbar, favorites menu and status bar all act
 * on whichever tab the WindowManager reports as active. The constructor builds the designer
 * controls first, then binds a WindowManager to the tab control. It subscribes to that manager's
 * command-state and status-text events, and fills the favorites drop-down from the peer held by
 * the ExplorerManager. Nearly every button handler reads WindowManager.ActiveBrowser and does
 * nothing, or opens a new tab, when it is null. Favorites and the start page are persisted through
 * the Explorer's ExplorerManager and Settings, while support, rating and design actions hand the
 * current page off to other parts of the Explorer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using SylaVan.Explorer.Designer;
using SylaVan.Explorer.Configurations;
using SylaVan.Explorer.Support;
using SylaVan.Explorer.Helpers;
using SylaVan.Core.P2P;

namespace SylaVan.Explorer.Browser
{
    public partial class WindowBrowser : DockContent
    {

        /// <summary>
        /// Created in the constructor with this form and tabControl; it owns the tabs and decides
        /// which browser is active for every handler below.
        /// </summary>
        private WindowManager windowManager;
        /// <summary>
        /// Replaced by a new SupportManager in the constructor; the public setter lets callers swap
        /// it later, and the support menu handlers call Ask on whatever instance it holds.
        /// </summary>
        private SupportManager supportManager = null;
        private ToolStrip toolStrip;
        private ToolStripButton backToolStripButton;
        private ToolStripButton forwardToolStripButton;
        private ToolStripButton stopToolStripButton;
        private ToolStripButton refreshToolStripButton;
        private ToolStripButton homeToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton printToolStripButton;
        private ToolStripButton printPreviewToolStripButton;
        private ContextMenuStrip tabMenu;
        private ToolStripMenuItem tabMenuCloseTab;
        private ToolStripContainer toolStripContainer1;
        private StatusStrip statusBar;
        private ToolStripStatusLabel statusLabel;
        private ToolStripProgressBar progressBar1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnBack;
        private ToolStripButton btnForward;
        private ToolStripButton btnStop;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnSendPageToSupport;
        private ToolStripButton btnLaunchIE;
        private ToolStripButton btnLaunchFireFox;
        private Explorer explorer = null;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnGoDefault;
        /// <summary>
        /// Starts true, so by default the Load handler opens a first tab unless a caller clears
        /// LoadDefaultPage before the form loads.
        /// </summary>
        private bool loadDefaultPage = true;
        private ImageList navigatorImageList;
        private ContextMenuStrip navigatorLocalPeerMenu;
        private ContextMenuStrip navigatorRemotePeerMenu;
        private ContextMenuStrip navigatorRemoteServiceMenu;
        private ContextMenuStrip navigatorLocalServiceMenu;
        private ContextMenuStrip navigatorSupportMenu;
        private ToolStripMenuItem menuRemotePeerSendMessage;
        private ToolStripMenuItem menuRemotePeerChat;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripMenuItem menuRemoteServiceOpen;
        private ToolStripMenuItem menuRemoteServiceRate;
        private ToolStripMenuItem menuLocalServicePublish;
        private ToolStripMenuItem menuLocalServiceUnpublish;
        private ToolStripMenuItem menuSupportOpen;
        private ToolStripMenuItem menuSupportAskHelp;
        private ToolStripMenuItem menuLocalServiceOpen;
        private ContextMenuStrip navigatorPrivateCommunities;
        private ToolStripMenuItem menuCommunitiesInviteFriend;
        private ToolStripMenuItem menuCommunitiesRemoveFriend;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem menuCommunitiesCreate;
        private ToolStripMenuItem menuCommunitiesDelete;
        private ToolStripDropDownButton btnFavorites;
        private ToolStripButton btnRatePage;
        private ToolStripButton btnNewWindow;
        private ToolStripButton btnDesign;
        private Panel panel1;
        private SplitContainer mainSplit;
        private TabControl tabControl;

        public SylaVan.Explorer.Support.SupportManager SupportManager
        {
            get {
                return supportManager;
            }
            set
            {
                supportManager = value;
            }

        }

        public WindowManager WindowManager
        {
            get
            {
                return windowManager;
            }
        }

        public Explorer Explorer
        {
            get {
                return explorer;
            }
            set {
                explorer = value;
            }
        }

        public WindowBrowser(Explorer explorer)
        {
            // HideOnClose makes closing the dock content hide it rather than dispose it, so the
            // same window and its tabs can be shown again.
            this.HideOnClose = true;
            this.explorer = explorer;
            // Must run before the WindowManager is built and before favorites are added, because
            // tabControl and btnFavorites are only created inside InitializeComponent.
            InitializeComponent();
            this.KeyUp += new KeyEventHandler(MainForm_KeyUp);
            this.Focus();

            this.windowManager = new WindowManager(this,tabControl);
            // Command-state events drive the Enabled state of the navigation buttons, and
            // status-text events feed the status label.
            this.windowManager.CommandStateChanged +=
                new EventHandler<CommandStateEventArgs>(_windowManager_CommandStateChanged);
            this.windowManager.StatusTextChanged +=
                new EventHandler<TextChangedEventArgs>(_windowManager_StatusTextChanged);

            this.supportManager = new SylaVan.Explorer.Support.SupportManager(this,this.WindowManager);
            // The designer already wired MainForm_Load, so on Load that handler runs first and
            // this one, which collapses the left split panel, runs second.
            this.Load += new EventHandler(WindowBrowser_Load);

            //Favorites
            ToolStripButton button = new ToolStripButton();
            // The three fixed entries are added in this order, so saved favorites always appear
            // below them.
            button.Click+=new EventHandler(SetStartPage);
            button.Text = "Set Start Page";
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFavorites.DropDownItems.Add(button);

            button = new ToolStripButton();
            button.Click+=new EventHandler(AddToFavorites);
            button.Text = "Add to Favorites";
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFavorites.DropDownItems.Add(button);

            button = new ToolStripButton();
            button.Click+=new EventHandler(OrganizeFavorites);
            button.Text = "Organize Favorites";
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnFavorites.DropDownItems.Add(button);

            //Check peer
            if (this.Explorer.ExplorerManager.Peer == null)
            {
                // The peer is loaded on demand so its Favorites list can be read just below.
                this.Explorer.ExplorerManager.LoadPeer();
            }
            //Load site favorites
            if (this.Explorer.ExplorerManager.Peer.Favorites != null)
            {
                // The separator is added only when at least one favorite exists, so an empty list
                // leaves no trailing separator after the fixed entries.
                if (this.Explorer.ExplorerManager.Peer.Favorites.Count > 0)
                {
                    ToolStripSeparator spliter = new ToolStripSeparator();
                    this.btnFavorites.DropDownItems.Add(spliter);
                }
                foreach (Favorite favorite in this.Explorer.ExplorerManager.Peer.Favorites)
                {
                    button = new ToolStripButton();
                    // The Favorite object rides in Tag so SelectFavorite can read its Url when the
                    // entry is clicked.
                    button.Tag = favorite;
                    button.Click += new EventHandler(SelectFavorite);
                    button.Text = favorite.Name;
                    button.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    button.ToolTipText = favorite.Url;
                    this.btnFavorites.DropDownItems.Add(button);
                }
            }
        }

        /// <summary>
        /// Set Start Page
        /// </summary>
        private void SetStartPage(object sender, EventArgs e)
        {
            // Stores the active page as a path relative to the site, in the "Browser" section
            // under "DefaultStartPage", after a Yes confirmation.
            if (MessageBox.Show("Set current page to as start page ?", "Favorites", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (windowManager.ActiveBrowser != null)
                {
                    Uri url = this.WindowManager.ActiveBrowser.Url;

                    string path = url.PathAndQuery;
                    if(path.StartsWith("/")){
                        path = path.Remove(0,1);
                    }
                    this.Explorer.Settings.SaveSectionSetting("Browser", "DefaultStartPage", path);
                }
            }
        }

        /// <summary>
        /// Add to favorites
        /// </summary>
        private void AddToFavorites(object sender, EventArgs e)
        {
            // After confirmation, creates a Favorite from the active tab, adds a menu entry for it
            // and saves the whole peer so the list survives restarts.
            if (MessageBox.Show("Confirm add to favorites ?", "Favorites", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (windowManager.ActiveBrowser != null)
                {
                    Uri url = this.WindowManager.ActiveBrowser.Url;
                    // Lower-casing first makes the prefix test case-insensitive; "https" addresses
                    // also pass, while file or about: addresses fall to the error message.
                    if (url.ToString().ToLower().StartsWith("http"))
                    {
                        Favorite favorite = new Favorite();
                        favorite.Name = windowManager.ActiveBrowser.DocumentTitle;
                        favorite.Url = url.ToString();
                        favorite.Guid = Guid.NewGuid().ToString();
                        // The order follows the current count plus ten; with three saved favorites
                        // the new one gets order 13.
                        favorite.Order = this.Explorer.ExplorerManager.Peer.Favorites.Count + 10;

                        ToolStripButton button = new ToolStripButton();
                        button.Tag = favorite;
                        button.Click += new EventHandler(SelectFavorite);
                        button.Text = favorite.Name;
                        this.btnFavorites.DropDownItems.Add(button);

                        // The favorite is appended to the peer's list before SavePeer, so the
                        // saved peer already contains it.
                        this.Explorer.ExplorerManager.Peer.Favorites.Add(favorite);
                        this.Explorer.ExplorerManager.SavePeer(this.Explorer.ExplorerManager.Peer);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Favorite. Cannot add.");
                    }
                }
            }
        }

        /// <summary>
        /// Organize favorites
        /// </summary>
        private void OrganizeFavorites(object sender, EventArgs e)
        {
            // Shown modally, centered on this window; control returns here only after the dialog
            // closes.
            Favorites form = new Favorites(Explorer);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        /// <summary>
        /// Open selected 
        /// </summary>
        internal void SelectFavorite(object sender, EventArgs e)
        {
            // Every favorites entry built in this class is a ToolStripButton whose Tag holds a
            // Favorite, which the casts below rely on.
            ToolStripButton b = (ToolStripButton)sender;
            if (b != null)
            {
                Favorite favorite = (Favorite)b.Tag;
                // With no tab active, Open creates one for the favorite's address; otherwise the
                // current tab is reused.
                if (windowManager.ActiveBrowser == null)
                {
                    this.WindowManager.Open(new Uri(favorite.Url));
                }
                else {
                    this.WindowManager.ActiveBrowser.Navigate(favorite.Url);
                }
            }

        }


        private void WindowBrowser_Load(object sender, EventArgs e)
        {
            this.mainSplit.Panel1Collapsed = true; 
        }

        /// <summary>
        /// F5 refreshes the active tab; the key is marked handled even when no tab is open.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
              if (this.WindowManager.ActiveBrowser != null)
              {
                  this.WindowManager.ActiveBrowser.Refresh();
              }
              e.Handled = true;
            }
        }

        private void _windowManager_StatusTextChanged(object sender, TextChangedEventArgs e)
        {
            this.statusLabel.Text = e.Text;
        }

        /// <summary>
        /// Each button is enabled only when its flag is set in the event's bit mask; with Back and
        /// Reload set, only back and refresh are enabled and the rest turn off. These updates touch
        /// the buttons of toolStrip, not the btn* buttons of toolStrip1.
        /// </summary>
        private void _windowManager_CommandStateChanged(object sender, CommandStateEventArgs e)
        {
            this.forwardToolStripButton.Enabled = ((e.BrowserCommands & BrowserCommands.Forward) == BrowserCommands.Forward);
            this.backToolStripButton.Enabled =  ((e.BrowserCommands & BrowserCommands.Back) == BrowserCommands.Back);
            this.printPreviewToolStripButton.Enabled = ((e.BrowserCommands & BrowserCommands.PrintPreview) == BrowserCommands.PrintPreview);
            this.printToolStripButton.Enabled =  ((e.BrowserCommands & BrowserCommands.Print) == BrowserCommands.Print);
            this.homeToolStripButton.Enabled = ((e.BrowserCommands & BrowserCommands.Home) == BrowserCommands.Home);
            this.refreshToolStripButton.Enabled = ((e.BrowserCommands & BrowserCommands.Reload) == BrowserCommands.Reload);
            this.stopToolStripButton.Enabled = ((e.BrowserCommands & BrowserCommands.Stop) == BrowserCommands.Stop);
        }

        private void tabControl_VisibleChanged(object sender, EventArgs e)
        {
            // The panel behind the tabs takes the normal control color while tabs are shown and
            // the workspace color when they are hidden.
            if (tabControl.Visible)
            {
                this.panel1.BackColor = SystemColors.Control;
            }
            else
                this.panel1.BackColor = SystemColors.AppWorkspace;
        }

        public virtual bool LoadDefaultPage
        {
           get {
                return loadDefaultPage;
           }
           set {
                loadDefaultPage = value;
           }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // DesignMode keeps the forms designer from opening a live browser tab while the form
            // is edited.
            if (this.LoadDefaultPage && !DesignMode)
            {
                this.windowManager.New(true);
            }
        }

        private void Print()
        {
              // A direct cast keeps a null ActiveBrowser as null, so the null check on the next
              // line still guards the call.
              XBrowser browser = (XBrowser)this.windowManager.ActiveBrowser;
              if (browser != null) browser.ShowPrintDialog();
        }

        private void PrintPreview()
        {
              XBrowser browser = (XBrowser)this.windowManager.ActiveBrowser;
              if (browser != null) browser.ShowPrintPreviewDialog();
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void backToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.windowManager.ActiveBrowser != null && this.windowManager.ActiveBrowser.CanGoBack) this.windowManager.ActiveBrowser.GoBack();
        }

        private void forwardToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.windowManager.ActiveBrowser != null &&  this.windowManager.ActiveBrowser.CanGoForward)  this.windowManager.ActiveBrowser.GoForward();
        }

        private void stopToolStripButton_Click(object sender, EventArgs e)
        {

            if (this.windowManager.ActiveBrowser != null)
            {
               this.windowManager.ActiveBrowser.Stop();
            }
            // Only the toolbar stop button is disabled here; a later command-state event from the
            // WindowManager can enable it again.
            stopToolStripButton.Enabled = false;
        }

        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
          
            if (this.windowManager.ActiveBrowser != null)
            {
                this.windowManager.ActiveBrowser.Refresh(WebBrowserRefreshOption.Normal);
            }



        }

        private void homeToolStripButton_Click(object sender, EventArgs e)
        {

            if (this.windowManager.ActiveBrowser != null)  this.windowManager.ActiveBrowser.GoDefault();

        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {

            if (this.windowManager.ActiveBrowser != null)
            {
                this.windowManager.ActiveBrowser.Refresh(WebBrowserRefreshOption.Normal);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
           if (this.windowManager.ActiveBrowser != null && this.windowManager.ActiveBrowser.CanGoBack) this.windowManager.ActiveBrowser.GoBack();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            if (this.windowManager.ActiveBrowser != null && this.windowManager.ActiveBrowser.CanGoForward)  this.windowManager.ActiveBrowser.GoForward();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (this.windowManager.ActiveBrowser != null)
            {
                this.windowManager.ActiveBrowser.Stop();
            }
            stopToolStripButton.Enabled = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void btnGoDefault_Click(object sender, EventArgs e)
        {
            // With no tab open, a new one is created first, so ActiveBrowser is expected to be
            // non-null for the navigation below.
            if(this.WindowManager.ActiveBrowser == null){
                this.windowManager.New(true);
            }
            string url = this.Explorer.Settings.DefaultStartPage;
            // An empty start page setting leaves the tab where it is; otherwise the stored
            // relative path is appended to the web server's root URL.
            if (url != string.Empty)
            {
                this.windowManager.ActiveBrowser.Navigate(SylaVan.Explorer.Explorer.WebServer.RootUrl + url);
            }
        }

        public ToolStripProgressBar ProgressBar1
        {
            get { return progressBar1; }
        }

        private void tabMenuCloseTab_Click(object sender, EventArgs e)
        {
            this.WindowManager.Close();
        }

        /// <summary>
        /// Wraps a value in double quotes so a URL with spaces reaches the external process as one
        /// argument; inner quotes become %22, turning a"b into "a%22b". A null value is returned
        /// unchanged.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "%22") + "\"";
        }

        /// <summary>
        /// Starts the chosen external browser maximized, passing the active tab's address or, when
        /// no tab is open, the configured WebPath.
        /// </summary>
        private void LaunchExternalBrowser(bool isFireFox) {

            ProcessStartInfo info = null;
            
            try {
                
                if (isFireFox)
                {
                    info = new ProcessStartInfo("Firefox.exe");
                }
                else
                {
                    info = new ProcessStartInfo("IExplore.exe");
                }
                
                info.WindowStyle = ProcessWindowStyle.Maximized;

                if (this.WindowManager.ActiveBrowser != null)
                {
                    // This call sits inside the try, so an exception raised while reading the
                    // address is logged and reported like a launch failure.
                    info.Arguments = QuoteArgument(this.WindowManager.ActiveBrowser.Url.ToString());
                }
                else
                {
                    info.Arguments = QuoteArgument(this.Explorer.Settings.WebPath);
                }
                Process.Start(info);

            }catch(Exception ex){
                
                // The exception is logged, and its message is appended directly to the text shown
                // to the user.
                SylaVan.Helpers.LogHelper.SaveException("launch external browser", ex);
                if(isFireFox){
                 MessageBox.Show("Cannot launch firefox browser." + ex.Message);   
                }else{
                 MessageBox.Show("Cannot launch internet explorer browser." + ex.Message);   
                }

            }

        }

        private void btnNewWindow_Click(object sender, EventArgs e)
        {
            this.windowManager.New(true);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.SupportManager.Ask();
        }

        private void btnSendPageToSupport_Click(object sender, EventArgs e)
        {
            this.SentToSupport();   
        }

        /// <summary>
        /// Submit current page to support
        /// </summary>
        public void SentToSupport() {
            // Builds a small markup fragment with Url and DocumentTitle elements; with no active
            // tab the string stays empty and is still passed on.
            StringBuilder pageInfo = new StringBuilder();
            if (this.WindowManager.ActiveBrowser != null)
            {
                pageInfo.Append("<Url>" + this.WindowManager.ActiveBrowser.Url + "</Url>");
                pageInfo.Append("<DocumentTitle>" + this.WindowManager.ActiveBrowser.DocumentTitle +
                    "</DocumentTitle>");
            }
            // The ExplorerManager receives this window and the page description and carries out
            // the submission.
            this.Explorer.ExplorerManager.SentToSupport(this, pageInfo.ToString());
        }

        private void btnLaunchIE_Click(object sender, EventArgs e)
        {
            LaunchExternalBrowser(false);
        }

        private void btnLaunchFireFox_Click(object sender, EventArgs e)
        {
            LaunchExternalBrowser(true);
        }


        #region Support Menu
        /// <summary>
        /// Both support menu entries call the same Ask method on the current SupportManager.
        /// </summary>
        private void menuSupportOpen_Click(object sender, EventArgs e)
        {
            this.SupportManager.Ask();
        }

        private void menuSupportAskHelp_Click(object sender, EventArgs e)
        {
            this.SupportManager.Ask();
        }
        #endregion

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // The wait cursor is disposed in the finally block, so it is reset even if creating or
            // showing the designer throws.
            WaitCursor cursor = new WaitCursor();
            try
            {
                string url = string.Empty;
                // The URL stays empty when there is no tab or the tab has no address yet, and the
                // designer is opened with that empty string.
                if (this.WindowManager.ActiveBrowser != null && this.WindowManager.ActiveBrowser.Url != null)
                {
                    url = this.WindowManager.ActiveBrowser.Url.ToString();
                }
                Designer.Designer designer = new Designer.Designer(this.Explorer, false,url);
                // Making the Explorer the MDI parent opens the designer as a child window of the
                // main Explorer form rather than as a separate top-level window.
                designer.MdiParent = this.Explorer;
                designer.Show();
            }
            finally
            {
                cursor.Dispose();
            }
        }

        private void btnRatePage_Click(object sender, EventArgs e)
        {
            // Uses the same Url and DocumentTitle fragment as SentToSupport, then hands it to the
            // ExplorerManager's RatePage instead.
            StringBuilder pageInfo = new StringBuilder();
            if (this.WindowManager.ActiveBrowser != null)
            {
                pageInfo.Append("<Url>" + this.WindowManager.ActiveBrowser.Url + "</Url>");
                pageInfo.Append("<DocumentTitle>" + this.WindowManager.ActiveBrowser.DocumentTitle +
                    "</DocumentTitle>");
            }
            this.Explorer.ExplorerManager.RatePage(this,pageInfo.ToString());
        }
    }
}
