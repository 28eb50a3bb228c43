/*
 * Hosts one XBrowser per tab page of a TabControl and turns the browsers' events into two
 * window-level events. CommandStateChanged carries the commands the selected tab allows, and
 * StatusTextChanged carries its address or status text. New builds a browser, wires its events,
 * then adds and selects its page; Open and Close build on it. Events from browsers that are not
 * selected only retitle their own tab, so the window hears only about the selected one. A change
 * of tab reports both events again.
 */
using System;
using System.Windows.Forms;

namespace SylaVan.Explorer.Browser
{
    /// <summary>
    /// Keeps the tabs of a browser window, one XBrowser each, and tells the window which commands the
    /// active tab offers and what its status text is.
    /// </summary>
    public class WindowManager
    {
        /// <summary>
        /// The window whose Explorer settings give the start page address.
        /// </summary>
        private WindowBrowser windowBrowser;
        private TabControl tabControl;

        /// <summary>
        /// Raised with the selected tab's command set when a tab opens, closes or is selected, and
        /// when the selected tab navigates, finishes loading or changes its back/forward state.
        /// </summary>
        public event EventHandler<CommandStateEventArgs> CommandStateChanged;
        public event EventHandler<TextChangedEventArgs> StatusTextChanged;

        public WindowManager(WindowBrowser windowBrowser, TabControl tabControl)
        {
            this.windowBrowser = windowBrowser;
            this.tabControl = tabControl;
            // No tab is open yet: Mono's TabControl keeps the designer's SelectedIndex 0 even without
            // pages and fails when the window takes the focus.
            if (this.tabControl.TabCount == 0)
            {
                this.tabControl.SelectedIndex = -1;
            }
            // Switching tabs reports the new tab's commands and address, so the window never shows
            // another tab's state.
            this.tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
        }

        public TabControl TabControl
        {
            get { return this.tabControl; }
        }

        /// <summary>
        /// The browser of the selected tab; null when no tab is open.
        /// </summary>
        public XBrowser ActiveBrowser
        {
            get
            {
                // Each page holds its browser as its only control, added in New; a page without
                // controls, or with another control first, yields null.
                TabPage page = this.tabControl.SelectedTab;
                if (page == null || page.Controls.Count == 0)
                {
                    return null;
                }
                return page.Controls[0] as XBrowser;
            }
        }

        /// <summary>
        /// The start page: the web server's root (or the remote one) and the configured start page.
        /// </summary>
        private string DefaultUrl
        {
            // The web path and start page are joined as they are, with no separator added between
            // them.
            get { return this.windowBrowser.Explorer.Settings.WebPath + this.windowBrowser.Explorer.Settings.DefaultStartPage; }
        }

        /// <summary>
        /// Opens a new tab and selects it; with goDefault it shows the start page.
        /// </summary>
        public XBrowser New(bool goDefault)
        {
            // Every browser gets the start page address, so GoDefault works from any tab.
            XBrowser browser = new XBrowser(this.DefaultUrl);
            browser.Dock = DockStyle.Fill;
            browser.ScriptErrorsSuppressed = true;
            browser.AddressChanged += new EventHandler(browser_AddressChanged);
            browser.DocumentTitleChanged += new EventHandler(browser_DocumentTitleChanged);
            browser.StatusTextChanged += new EventHandler(browser_StatusTextChanged);
            browser.CanGoBackChanged += new EventHandler(browser_CommandsChanged);
            browser.CanGoForwardChanged += new EventHandler(browser_CommandsChanged);
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);

            // The page is added and selected before any navigation, so the AddressChanged raised
            // by GoDefault finds the browser's parent page to retitle and sees it as the active
            // browser.
            TabPage page = new TabPage("New Tab");
            page.Controls.Add(browser);
            this.tabControl.TabPages.Add(page);
            this.tabControl.SelectedTab = page;

            if (goDefault)
            {
                browser.GoDefault();
            }
            // Reports the command set of the new, selected tab: for a fresh browser with no
            // history this is Home, Print, PrintPreview, Reload and Stop, without Back or Forward.
            this.OnCommandStateChanged();
            return browser;
        }

        /// <summary>
        /// Opens the address in a new tab.
        /// </summary>
        public XBrowser Open(Uri url)
        {
            // New is called without the start page, so only the requested address is loaded in the
            // tab.
            XBrowser browser = this.New(false);
            browser.Navigate(url);
            return browser;
        }

        /// <summary>
        /// Closes the selected tab.
        /// </summary>
        public void Close()
        {
            TabPage page = this.tabControl.SelectedTab;
            if (page != null)
            {
                // The page is removed before it is disposed, and disposing it also disposes the
                // browser it contains. The command state is then reported for whichever tab is
                // selected, or None when no tab is left.
                this.tabControl.TabPages.Remove(page);
                page.Dispose();
                this.OnCommandStateChanged();
            }
        }

        private void UpdateTabText(XBrowser browser)
        {
            TabPage page = browser.Parent as TabPage;
            if (page != null)
            {
                string title = browser.DocumentTitle;
                // Titles over 30 characters are cut: a 45-character title shows as its first 30
                // characters plus "...", 33 in all, while the tooltip keeps all 45.
                page.Text = (title.Length > 30) ? title.Substring(0, 30) + "..." : title;
                page.ToolTipText = title;
            }
        }

        private void browser_AddressChanged(object sender, EventArgs e)
        {
            XBrowser browser = (XBrowser)sender;
            this.UpdateTabText(browser);
            if (browser == this.ActiveBrowser)
            {
                // XBrowser.Url falls back to the address that Navigate stores before raising this
                // event, so it is not null here.
                this.OnStatusTextChanged(browser.Url.ToString());
                this.OnCommandStateChanged();
            }
        }

        private void browser_DocumentTitleChanged(object sender, EventArgs e)
        {
            this.UpdateTabText((XBrowser)sender);
        }

        private void browser_StatusTextChanged(object sender, EventArgs e)
        {
            if (sender == this.ActiveBrowser)
            {
                this.OnStatusTextChanged(((XBrowser)sender).StatusText);
            }
        }

        private void browser_CommandsChanged(object sender, EventArgs e)
        {
            if (sender == this.ActiveBrowser)
            {
                this.OnCommandStateChanged();
            }
        }

        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.UpdateTabText((XBrowser)sender);
            // A finished load may change the back and forward state, so the commands are reported
            // again, but only for the active tab.
            this.browser_CommandsChanged(sender, e);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnCommandStateChanged();
            XBrowser browser = this.ActiveBrowser;
            // A tab that has not navigated yet has no Url, and the status text is then cleared.
            this.OnStatusTextChanged((browser != null && browser.Url != null) ? browser.Url.ToString() : string.Empty);
        }

        private void OnCommandStateChanged()
        {
            // With no tab open the set stays None, so the window gets no command to offer.
            BrowserCommands commands = BrowserCommands.None;
            XBrowser browser = this.ActiveBrowser;
            if (browser != null)
            {
                commands = BrowserCommands.Home | BrowserCommands.Print | BrowserCommands.PrintPreview | BrowserCommands.Reload | BrowserCommands.Stop;
                if (browser.CanGoBack)
                {
                    commands |= BrowserCommands.Back;
                }
                if (browser.CanGoForward)
                {
                    commands |= BrowserCommands.Forward;
                }
            }
            if (this.CommandStateChanged != null)
            {
                this.CommandStateChanged(this, new CommandStateEventArgs(commands));
            }
        }

        private void OnStatusTextChanged(string text)
        {
            // Each event is raised only when a handler is subscribed.
            if (this.StatusTextChanged != null)
            {
                this.StatusTextChanged(this, new TextChangedEventArgs(text));
            }
        }
    }
}
