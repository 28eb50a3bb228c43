/*
 * Builds a work-area navigation tree inside a Silverlight control hosted on an HTML page, and uses
 * it to drive the page's mainFrame iframe. When the tree loads, LoadNavigator reads identity
 * values from hidden input elements and asks the MasterNavigator service for link data
 * asynchronously. proxy_GetNavDataCompleted passes the reply to ProcessServerData, which parses
 * '#'-separated records into Link objects, groups them by parent ID, picks roots and builds
 * TreeViewItems. Selecting an item navigates the frame and fetches work-area text for the status
 * block, and page script can call Refresh to sync the tree with the frame. The link collections
 * are filled per load and shared by the lookup methods, and the IsNavigatorCalled flag ties
 * Refresh to the selection handlers, while navigation data, its save time and a page history live
 * in isolated storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.ServiceModel;
using System.IO;
using System.IO.IsolatedStorage;
using SylaVan.Helpers.Silverlight;

namespace SylaVan.Web.SNavigator
{
    /// <summary>
    /// Class SNavigator
    /// </summary>
    [ScriptableType]
    public partial class SNavigator : AutoSizeUserControl
    {
        #region Fields(11) 

        /// <summary>
        /// Used by GetBrowserCachedServerData: a stored data file is reused only while its saved
        /// time plus this many minutes is still later than now.
        /// </summary>
        private const int CacheDuration = 60; //cache duration in minutes
        /// <summary>
        /// LoadAuxiliaryLinks compares ApplicationGuid to this value, ignoring case, to choose how
        /// root links are found: by Link.IsRoot when equal, by orphaned parent IDs otherwise.
        /// </summary>
        private const string DefaultAppGUID = "fd7c1a54-1418-4cd9-9b82-2fc8228f77bf";
        /// <summary>
        /// Parsed and compared with UserID in LoadNavigator; only that user gets the work-area edit
        /// buttons shown.
        /// </summary>
        private const string AdministratorUserID = "1";
        /// <summary>
        /// Refresh leaves any .aspx link alone if its lowercased href already contains this token,
        /// so both the =1 and =2 forms count as already marked.
        /// </summary>
        private const string LightInterfaceEnabledQueryString = "__sfr";
        /// <summary>
        /// Appended by SetMainFrame when defaultPage is true, which only the initial load in
        /// LoadNavigator passes.
        /// </summary>
        private const string LightInterfaceEnabledQueryString1 = "__sfr=1";
        /// <summary>
        /// Appended by SetMainFrame for every navigation started from the tree or a command button,
        /// and by Refresh to anchors inside the frame.
        /// </summary>
        private const string LightInterfaceEnabledQueryString2 = "__sfr=2";
        private const string LightInterfaceEnabledGridToken = "_sfr";

        /// <summary>
        /// Every parsed link keyed by its work-area ID (first field of a record); a repeated ID
        /// makes Dictionary.Add throw during parsing.
        /// </summary>
        private Dictionary<int, Link> links = new Dictionary<int, Link>();

        /// <summary>
        /// Top-level links chosen by LoadAuxiliaryLinks; each one becomes a root TreeViewItem.
        /// </summary>
        private Dictionary<int, Link> rootLinks = new Dictionary<int, Link>();

        /// <summary>
        /// Root TreeViewItems only; children hang off each item's Items collection. Bound to
        /// tvNavigator.ItemsSource after building.
        /// </summary>
        private List<TreeViewItem> treeViewItems = new List<TreeViewItem>();

        /// <summary>
        /// Maps a parent work-area ID to a dictionary of its children keyed by their own IDs; every
        /// link lands in exactly one group.
        /// </summary>
        private Dictionary<int, Dictionary<int, Link>> parentLinks = new Dictionary<int, Dictionary<int, Link>>();

        /// <summary>
        /// Set by Refresh before it selects the item for the frame's page; item_Selected and
        /// ProcessCommand check it to skip navigating when the frame already shows a
        /// module/work-area URL, and reset it.
        /// </summary>
        private bool isNavigatorCalled = false;

        /// <summary>
        /// URL-decoded prefix read from the page; prepended to each Link.Url to form the
        /// TreeViewItem Tag, and stripped again when mapping a Tag back to a link.
        /// </summary>
        private string fullWebPath = string.Empty;

        /// <summary>
        /// Page path appended to FullWebPath after parsing to find and select the tree item for the
        /// page first shown.
        /// </summary>
        private string fullWebPagePath = string.Empty;

        /// <summary>
        /// Identity values stay at -1 or null until LoadNavigator reads them; a UserID of -1 after
        /// loading hides the whole control.
        /// </summary>
        private int applicationID = -1;

        private string applicationGuid = null;

        private int accountID = -1;

        private int userID = -1;

        private int workAreaID = -1;

        private string cultureID = null;

        /// <summary>
        /// Raw, URL-decoded navigation string; null means none is held yet, which makes
        /// LoadNavigator request it from the service.
        /// </summary>
        private string serverData = null;

        /// <summary>
        /// ID of the HTML element that wraps this control, built as the _cntID value plus
        /// "_parent"; used to hide it and to mirror its size.
        /// </summary>
        private string silverLightContainerClientID = null;

        #endregion Fields 

        #region Properties(11) 

        /// <summary>
        /// Gets or sets the links.
        /// </summary>
        /// <value>The links.</value>
        private Dictionary<int, Link> Links
        {
            get { return links; }
            set { links = value; }
        }

        /// <summary>
        /// Gets or sets the root links.
        /// </summary>
        /// <value>The root links.</value>
        private Dictionary<int, Link> RootLinks
        {
            get { return rootLinks; }
            set { rootLinks = value; }
        }

        /// <summary>
        /// Gets or sets the tree view items.
        /// </summary>
        /// <value>The tree view items.</value>
        private List<TreeViewItem> TreeViewItems
        {
            get { return treeViewItems; }
            set { treeViewItems = value; }
        }

        /// <summary>
        /// Gets or sets the parent links.
        /// </summary>
        /// <value>The parent links.</value>
        private Dictionary<int, Dictionary<int, Link>> ParentLinks
        {
            get { return parentLinks; }
            set { parentLinks = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is navigator called.
        /// </summary>
        /// <value><c>true</c> if this instance is navigator called; otherwise, <c>false</c>.</value>
        private bool IsNavigatorCalled
        {
            get { return isNavigatorCalled; }
            set { isNavigatorCalled = value; }
        }

        /// <summary>
        /// Gets the server service URL.
        /// </summary>
        /// <value>The server service URL.</value>
        private string ServerServiceUrl
        {
            get
            {
                return HtmlPage.Document.DocumentUri.Scheme + "://" + HtmlPage.Document.DocumentUri.Host + ":" + HtmlPage.Document.DocumentUri.Port + "/Packages/Sys/$sys_version$/UI/Web/Services/MasterNavigator.svc";
            }
        }

        /// <summary>
        /// Gets the name of the server data file.
        /// </summary>
        /// <value>The name of the server data file.</value>
        private string ServerDataFileName 
        {
            get
            {
                // Separate cache file per account, application, user and culture; e.g. AccountID
                // 5, ApplicationGuid "g", UserID 12, CultureID "en-us" gives
                // "SylaVan_5_g_12_en-us.xml".
                return "SylaVan_" + AccountID + "_" + ApplicationGuid + "_" + UserID + "_" + CultureID + ".xml";
            }
        }

        /// <summary>
        /// Gets the name of the cached date server file.
        /// </summary>
        /// <value>The name of the cached date server file.</value>
        private string CachedServerDateFileName 
        {
            get
            {
                // One date file is shared by all data files, so it holds the time of the latest
                // save of any of them.
                return "SylaVan_CachedServerDate.xml";
            }
        }

        /// <summary>
        /// Gets the name of the cached page history file.
        /// </summary>
        /// <value>The name of the cached page history file.</value>
        private  string CachedPageHistoryFileName
        {
            get
            {
                // A single history file shared by every account and user; SavePageHistory appends
                // to it and GetPageHistory trims it.
                return "SylaVan_CachedPageHistory.xml";
            }
        }

        /// <summary>
        /// Gets or sets the full web path.
        /// </summary>
        /// <value>The full web path.</value>
        private string FullWebPath
        {
            get { return fullWebPath; }
            set { fullWebPath = value; }
        }

        /// <summary>
        /// Gets or sets the full web page path.
        /// </summary>
        /// <value>The full web page path.</value>
        private string FullWebPagePath
        {
            get { return fullWebPagePath; }
            set { fullWebPagePath = value; }
        }

        /// <summary>
        /// Gets or sets the application ID.
        /// </summary>
        /// <value>The application ID.</value>
        private int ApplicationID
        {
            get { return applicationID; }
            set { applicationID = value; }
        }

        /// <summary>
        /// Gets or sets the application unique identifier.
        /// </summary>
        /// <value>The application unique identifier.</value>
        private string ApplicationGuid
        {
            get { return applicationGuid; }
            set { applicationGuid = value; }
        }

        /// <summary>
        /// Gets or sets the account ID.
        /// </summary>
        /// <value>The account ID.</value>
        private int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        /// <value>The user ID.</value>
        private int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Gets or sets the work area ID.
        /// </summary>
        /// <value>The work area ID.</value>
        private int WorkAreaID
        {
            get { return workAreaID; }
            set { workAreaID = value; }
        }

        /// <summary>
        /// Gets or sets the culture ID.
        /// </summary>
        /// <value>The culture ID.</value>
        private string CultureID
        {
            get { return cultureID; }
            set { cultureID = value; }
        }

        /// <summary>
        /// Gets or sets the server data.
        /// </summary>
        /// <value>The server data.</value>
        private string ServerData
        {
            get { return serverData; }
            set { serverData = value; }
        }

        /// <summary>
        /// Gets or sets the silver light container client ID.
        /// </summary>
        /// <value>The silver light container client ID.</value>
        private string SilverLightContainerClientID
        {
            get { return silverLightContainerClientID; }
            set { silverLightContainerClientID = value; }
        }

        #endregion Properties 

        #region Constructors(1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="SNavigator"/> class.
        /// </summary>
        public SNavigator()
        {
            // Must run first so tvNavigator and the other named XAML elements exist before
            // handlers are attached.
            InitializeComponent();
            // Loading is deferred until the tree is loaded; tvNavigator_Loaded calls
            // LoadNavigator.
            tvNavigator.Loaded += new RoutedEventHandler(tvNavigator_Loaded);
            tvNavigator.SelectedItemChanged +=new RoutedPropertyChangedEventHandler<object>(tvNavigator_SelectedItemChanged);
            tvNavigator.SizeChanged += new SizeChangedEventHandler(tvNavigator_SizeChanged);
            // Exposes this instance to page script under the name "SNavigator", so script can call
            // the ScriptableMember Refresh.
            HtmlPage.RegisterScriptableObject("SNavigator", this);
        }
        #endregion Constructors 

        #region Methods 

        /// <summary>
        /// Loads the navigator.
        /// </summary>
        private void LoadNavigator()
        {

            // Clears any pending Refresh state before a fresh load, so selections made while
            // building the tree navigate normally.
            IsNavigatorCalled = false;

            // The container ID is needed by the hide logic and by SetClientSize; without _cntID it
            // stays null.
            HtmlElement element = HtmlPage.Document.GetElementById("_cntID");
            if (element != null)
            {
                SilverLightContainerClientID = (string)element.GetProperty("value") + "_parent";
            }

            HtmlElement elApplicationID = HtmlPage.Document.GetElementById("_appid");
            HtmlElement elApplicationGuid = HtmlPage.Document.GetElementById("_appgid");
            HtmlElement elAccountID = HtmlPage.Document.GetElementById("_accid");
            HtmlElement elUserID = HtmlPage.Document.GetElementById("_usrid");
            HtmlElement elCultureID = HtmlPage.Document.GetElementById("_cltid");
            HtmlElement elWorkAreaID = HtmlPage.Document.GetElementById("_waid");
            HtmlElement elFullWebPath = HtmlPage.Document.GetElementById("_webPath");           
            // Both paths are URL-decoded here because every later URL comparison uses the decoded
            // form.
            if (elFullWebPath != null) FullWebPath = HttpUtility.UrlDecode((string)elFullWebPath.GetProperty("value"));            
            HtmlElement elFullWebPagePath = HtmlPage.Document.GetElementById("_webPagePath");
            if (elFullWebPagePath != null) FullWebPagePath = HttpUtility.UrlDecode((string)elFullWebPagePath.GetProperty("value"));
                     
            // Buttons start hidden and are shown again only for the administrator below, so a
            // non-admin never sees them even briefly.
            DisableCommands();

            // All five identity elements must exist; if any is missing, no data is requested and
            // only the frame is set below.
            if (elApplicationID != null && elApplicationGuid != null && elAccountID != null && elUserID != null && elCultureID != null)
            {

                ApplicationID = int.Parse(elApplicationID.GetProperty("value").ToString());
                ApplicationGuid = (string)elApplicationGuid.GetProperty("value");
                AccountID = int.Parse(elAccountID.GetProperty("value").ToString());
                UserID = int.Parse(elUserID.GetProperty("value").ToString());
                CultureID = (string)elCultureID.GetProperty("value");
                // The _waid element is read here although it is not part of the check above.
                WorkAreaID = int.Parse(elWorkAreaID.GetProperty("value").ToString());

                // Needs CultureID, so it must follow the assignments above.
                SetFontFamily();

                // A UserID of -1 is treated as no user: the container element is hidden instead of
                // loading links.
                if (UserID != -1)
                {

                    if (UserID == int.Parse(AdministratorUserID))
                    {
                        EnableCommands();
                    }

                    // With ServerData null a type "1" request is sent; the reply arrives later in
                    // proxy_GetNavDataCompleted, which parses and caches it. Data already held is
                    // parsed at once.
                    if (ServerData == null)
                    {
                        EndpointAddress address = new EndpointAddress(ServerServiceUrl);
                        // With an empty payload the message ends with an empty last field, e.g.
                        // "g;5;12;en-us;1;".
                        string clientDataToSend = GetClientDataToSendToServer("1", string.Empty);
                        NavigatorServer.MasterNavigatorClient proxy = new NavigatorServer.MasterNavigatorClient("BasicHttpBinding_MasterNavigator", address);
                        proxy.GetNavDataCompleted += new EventHandler<NavigatorServer.GetNavDataCompletedEventArgs>(proxy_GetNavDataCompleted);
                        proxy.GetNavDataAsync(clientDataToSend);
                    }
                    else
                    {
                        ProcessServerData();
                    }

                    // Sent right away, not after the link data arrives, so the two service replies
                    // can complete in either order.
                    GetWorkAreaInfoFromServer(WorkAreaID);

                }
                else
                {
                    // Hides the container by both display and visibility.
                    HtmlElement elSilverLightContainer = HtmlPage.Document.GetElementById(SilverLightContainerClientID);
                    if (elSilverLightContainer != null)
                    {
                        elSilverLightContainer.SetStyleAttribute("display", "none");
                        elSilverLightContainer.SetStyleAttribute("visibility", "hidden");
                    }
                }
            }

            // Runs on every path, even when identity values are missing, loading the current
            // document URL into the frame with the default-page token.
            SetMainFrame(HtmlPage.Document.DocumentUri.ToString(), true);
        }

        /// <summary>
        /// Processes the server data.
        /// </summary>
        private void ProcessServerData()
        {
            // Null or empty data leaves the tree empty.
            if ((ServerData == null) || (ServerData == string.Empty))
                return;

            try
            {
                // Records are '#'-separated and fields ';'-separated, with at least 11 fields.
                // E.g. "7;0;1;1;0;M;A;M;Home;/home.aspx;p#" gives ID 7, parent 0, order 1, group
                // true, tracking false, URL "/home.aspx". Extra fields are ignored.
                string[] linksData = ServerData.Split(@"#".ToCharArray());
                foreach (string linkData in linksData)
                {
                    // Skips the empty piece left by a trailing or doubled '#'.
                    if (linkData != string.Empty)
                    {

                        string[] data = linkData.Split(@";".ToCharArray());
                        // Fewer than 11 fields or a non-numeric ID throws here; the catch below
                        // stops parsing and the tree is not built.
                        int workAreaID = int.Parse(data[0]);
                        int workAreaParentID = int.Parse(data[1]);
                        int workAreaOrder = int.Parse(data[2]);
                        // Only the exact text "1" counts as true; any other value is false.
                        bool workAreaIsGroup = (data[3] == "1") ? true : false;
                        bool workAreaTracking = (data[4] == "1") ? true : false;
                        string workAreaModuleName = data[5];
                        string workAreaName = data[6];
                        string moduleName = data[7];
                        string name = data[8];
                        string url = data[9];
                        string params1 = data[10];

                        Link link = new Link(FullWebPath, ApplicationID, CultureID, workAreaID, workAreaParentID, workAreaOrder, workAreaIsGroup, workAreaTracking, workAreaModuleName, workAreaName, moduleName, name, url, params1);
                        // Links are never cleared, so this method must run once per instance; a
                        // second run repeats keys, Add throws and the catch ends it.
                        Links.Add(workAreaID, link);
                    }
                }

                // Order matters: LoadAuxiliaryLinks fills RootLinks and ParentLinks,
                // PopulateChildLinks then attaches child dictionaries to links, and
                // PopulateTreeViewItems walks those Links properties.
                LoadAuxiliaryLinks();
                PopulateChildLinks(RootLinks);
                PopulateTreeViewItems();

                // Setting the source after all items are built shows the whole tree at once.
                tvNavigator.ItemsSource = TreeViewItems;

                //expand and select the link for the current page
                ExpandActiveLink(new Uri(FullWebPath + FullWebPagePath));

            }
            catch (Exception ex)
            {
                // Errors are logged and shown in the status text instead of being rethrown.
                LogHelper.SaveException("process server data", ex);
                tbStatus.Text = "Error in Process Data -> " + ex.ToString();
            }
         }

        /// <summary>
        /// Callable from page script through the "SNavigator" registration. It selects the tree
        /// item matching the frame's current page and adds the light-interface token to the frame's
        /// .aspx anchors.
        /// </summary>
        [ScriptableMember]
        public void Refresh()
        {
            // Setting the flag first means the Selected event raised by ExpandActiveLink does not
            // reload the frame when the frame is already on a module/work-area URL.
            IsNavigatorCalled = true;
            pbNavigator.Visibility = Visibility.Collapsed;
            // A null document means the frame is missing or its document could not be read; then
            // nothing is changed.
            HtmlDocument doc = GetFrameDocument();
            if (doc != null)
            {
                ExpandActiveLink(doc.DocumentUri);
                // E.g. "/app/page.aspx?id=3" becomes "/app/page.aspx?id=3&__sfr=2" and
                // "/app/page.aspx" becomes "/app/page.aspx?__sfr=2".
                foreach (HtmlElement link in doc.GetElementsByTagName("a"))
                {
                    string href = link.GetAttribute("href");
                    if (href != null)
                    {
                        // The href is lowercased before testing, and the lowercased value is what
                        // is written back.
                        href = href.ToLower();
                        if (href.Contains(".aspx") && !href.Contains(LightInterfaceEnabledQueryString))
                        {
                            string newHref = string.Empty;
                            if (href.Contains("?"))
                            {
                                newHref = href + "&" + LightInterfaceEnabledQueryString2;
                            }
                            else
                            {
                                newHref = href + "?" + LightInterfaceEnabledQueryString2;
                            }
                            link.SetAttribute("href", newHref);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the work area info from server.
        /// </summary>
        /// <param name="workAreaID">The work area ID.</param>
        private void GetWorkAreaInfoFromServer(int workAreaID)
        {
            // The ID is encoded here and once more inside GetClientDataToSendToServer; digits and
            // '-' are unchanged by encoding, so e.g. 7 is sent as "7".
            string encodedData = HttpUtility.UrlEncode(workAreaID.ToString());
            EndpointAddress address = new EndpointAddress(ServerServiceUrl);
            // Request type "2" with the ID as payload, e.g. "g;5;12;en-us;2;7".
            string data = GetClientDataToSendToServer("2", encodedData);
            // A new proxy per call; each reply goes to proxy_GetWorkAreaInfoCompleted, and the
            // last reply to arrive decides the status text.
            NavigatorServer.MasterNavigatorClient proxy = new NavigatorServer.MasterNavigatorClient("BasicHttpBinding_MasterNavigator", address);
            proxy.GetNavDataCompleted += new EventHandler<NavigatorServer.GetNavDataCompletedEventArgs>(proxy_GetWorkAreaInfoCompleted);
            proxy.GetNavDataAsync(data);
     
        }

 

        /// <summary>
        /// Proxies the _ get nav data completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SylaVan.Web.SNavigator.NavigatorServer.GetNavDataCompletedEventArgs"/> instance containing the event data.</param>
        private void proxy_GetNavDataCompleted(object sender, NavigatorServer.GetNavDataCompletedEventArgs e)
        {
            // Completion handler for the type "1" request sent by LoadNavigator.
            if (e.Error == null)
            {
                string serverData = HttpUtility.UrlDecode(e.Result);

                // An empty reply hides the container, the same way as an unknown user.
                if((serverData == null) || (serverData == string.Empty))
                {
                    HtmlElement elSilverLightContainer = HtmlPage.Document.GetElementById(SilverLightContainerClientID);
                    if (elSilverLightContainer != null)
                    {
                        elSilverLightContainer.SetStyleAttribute("display", "none");
                        elSilverLightContainer.SetStyleAttribute("visibility", "hidden");
                    }
                }
                else
                {

                    // Stored first because ProcessServerData and SaveServerData both read the
                    // field.
                    ServerData = serverData;

                    ProcessServerData();

                    // Saving runs even if parsing failed, since ProcessServerData catches its own
                    // errors; the date is written after the data so the timestamp matches the
                    // saved file.
                    SaveServerData();

                    SaveCachedServerDate();
                }
            }
            else
            {
                // On a service error the tree stays empty and the error text is shown.
                tbStatus.Text = "Error in Get Data -> " + e.Error.ToString();
            }

        }

        /// <summary>
        /// Proxies the _ get work area info completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SylaVan.Web.SNavigator.NavigatorServer.GetNavDataCompletedEventArgs"/> instance containing the event data.</param>
        private void proxy_GetWorkAreaInfoCompleted(object sender, NavigatorServer.GetNavDataCompletedEventArgs e)
        {
            // The status block is shown whether the call succeeded or failed.
            tbStatus.Visibility = Visibility.Visible;
            if (e.Error == null)
            {
                string workAreaInfo = HttpUtility.UrlDecode(e.Result);
                tbStatus.Text = workAreaInfo;
            }
            else
            {
                tbStatus.Text = "Error in getting data:" + e.Error.ToString();
            }
            // Hides the progress bar that item_Selected showed before sending this request.
            pbNavigator.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Populates the child links.
        /// </summary>
        /// <param name="baseLinks">The base links.</param>
        private void PopulateChildLinks(Dictionary<int, Link> baseLinks)
        {
            // Depth-first: each link gets the child dictionary stored under its own ID, then those
            // children are handled. E.g. ParentLinks {7:{8,9}} sets link 7's Links to {8,9} and
            // then visits 8 and 9. The recursion ends only when parent IDs reachable from the
            // roots form no cycle.
            foreach (Link link in baseLinks.Values)
            {
                Dictionary<int, Link> childLinks = null;
                if (ParentLinks.TryGetValue(link.WorkareaID, out childLinks))
                {
                    link.Links = childLinks;
                    PopulateChildLinks(link.Links);
                }
            }
        }

        /// <summary>
        /// Loads the auxiliary links.
        /// </summary>
        private void LoadAuxiliaryLinks()
        {
            foreach (Link link in Links.Values)
            {
                // Default application: roots are the links whose IsRoot is true; the GUID test
                // runs for every link.
                if (ApplicationGuid.ToLower() == DefaultAppGUID.ToLower())
                {
                     if (link.IsRoot)
                    {
                        RootLinks.Add(link.WorkareaID, link);
                    }
                }
                
                // Groups every link under its ParentID. E.g. links 7 (parent 0), 8 and 9 (parent
                // 7) give {0:{7}, 7:{8,9}}.
                Dictionary<int, Link> parentLink = null;
                if (ParentLinks.TryGetValue(link.ParentID, out parentLink))
                {
                    parentLink.Add(link.WorkareaID, link);
                }
                else
                {
                    parentLink = new Dictionary<int, Link>();
                    parentLink.Add(link.WorkareaID, link);
                    ParentLinks.Add(link.ParentID, parentLink);
                }
            }

            // Other applications: a parent ID that is not itself a link marks its children as
            // roots. In the example, key 0 is not in Links, so 7 becomes a root, and key 7 is
            // skipped. Each link sits in exactly one group, so no root is added twice.
            if (ApplicationGuid.ToLower() != DefaultAppGUID.ToLower())
            {
                foreach (KeyValuePair<int, Dictionary<int, Link>> parentLink in ParentLinks)
                {
                    Link entry = null;
                    if (!Links.TryGetValue(parentLink.Key, out entry))
                    {
                        foreach (KeyValuePair<int, Link> entryLink in parentLink.Value)
                        {
                            RootLinks.Add(entryLink.Value.WorkareaID, entryLink.Value);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Finds the link by URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        private Link FindLinkByUrl(string url)
        {
            // Linear, case-insensitive exact match on Link.Url; the first hit wins and null means
            // no match. Callers must strip FullWebPath first, since Link.Url lacks it.
            Link returnLink = null;
            foreach (Link link in Links.Values)
            {
                if (link.Url.ToLower() == url.ToLower())
                {
                    returnLink = link;
                    break;
                }
            }

            return returnLink;
        }

        /// <summary>
        /// Expands the active link.
        /// </summary>
        /// <param name="url">The URL.</param>
        private void ExpandActiveLink(Uri url)
        {

            // Finds and selects the tree item for a URL. Selecting raises the item's Selected
            // event, so item_Selected runs as a side effect.
            string key = string.Empty;
            TreeViewItem expandedItem = null;

            // URLs whose query has both "modulename=" and "workareaname=" are matched by names,
            // e.g. "?ModuleName=Sales&WorkAreaName=Orders" matches the item whose Link has those
            // module and work-area names.
            if ((url.Query != string.Empty) && (url.Query.ToLower().Contains("modulename=")) && (url.Query.ToLower().Contains("workareaname=")))
            {
                key = url.Query;
                expandedItem = FindTreeViewItem(tvNavigator.Items, key, true);
            }
            else
            {

                if (url.Query != string.Empty)
                {
                    key = url.ToString().Replace(url.Query, string.Empty);
                }
                else
                {
                    key = url.ToString();
                }

                expandedItem = FindTreeViewItem(tvNavigator.Items, key, false);
            }

            if (expandedItem != null)
            {
                expandedItem.IsExpanded = true;
                expandedItem.IsSelected = true;

                // The item's ancestors must be expanded too, or the selected item would stay
                // hidden inside collapsed parents.
                ExpandParents((TreeViewItem)expandedItem.Parent);
            }
        }

        /// <summary>
        /// Expands the parents.
        /// </summary>
        /// <param name="parent">The parent.</param>
        private void ExpandParents(TreeViewItem parent)
        {
            // Recursively expands each ancestor up the Parent chain until Parent is null;
            // recursion depth equals the item's depth in the tree.
            if (parent != null)
            {
                parent.IsExpanded = true;
                if (parent.Parent != null)
                {
                    ExpandParents((TreeViewItem)parent.Parent);
                }
            }
        }

        /// <summary>
        /// Finds the tree view item.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="key">The key.</param>
        /// <param name="useWorkAreaNames">if set to <c>true</c> [use work area names].</param>
        /// <returns></returns>
        private TreeViewItem FindTreeViewItem(ItemCollection collection, string key, bool useWorkAreaNames)
        {
            // Depth-first pre-order search that returns the first match, or null. The key is
            // lowercased once, and each recursive call receives it already lowered.
            TreeViewItem resultItem = null;
            key = key.ToLower();
            foreach (object tvItemObj in collection)
            {
                TreeViewItem item = (TreeViewItem)tvItemObj;
                if (useWorkAreaNames)
                {
                    // Header holds the Link set by the populate methods. Matching is by
                    // containment, so "=sale" in the link's names would also match a query value
                    // "=sales"; the first such item in tree order wins.
                    Link link = (Link)item.Header;
                    if (key.Contains("=" + link.WorkareaModuleName.ToLower()) && key.Contains("=" + link.WorkareaName.ToLower()))
                    {
                        resultItem = item;
                        break;                        
                    }
                    
                }
                else
                {
                    // Tag is the full URL string set in PopulateTreeViewItems.
                    if (((string)item.Tag).ToLower() == key)
                    {
                        resultItem = item;
                        break;
                    }
                }

                // Children are searched only when the current item did not match.
                if ((resultItem == null) && (item.Items.Count > 0))
                {
                    resultItem=FindTreeViewItem(item.Items, key, useWorkAreaNames);
                }

                // Stops scanning siblings once a match came back from this item or its subtree.
                if (resultItem != null)
                {
                    break;
                }

            }
            return resultItem;
        }

        /// <summary>
        /// Populates the tree view items.
        /// </summary>
        private void PopulateTreeViewItems()
        {
            // Roots and other items use different header templates from the control's resources;
            // "as" leaves a template null if the key is missing or has another type.
            DataTemplate headerRootsTemplate = base.Resources["tvHeaderRootsTemplate"] as DataTemplate;
            DataTemplate headerTemplate = base.Resources["tvHeaderTemplate"] as DataTemplate;

            foreach (Link rootLink in RootLinks.Values)
            {
                TreeViewItem item = new TreeViewItem();
                item.HeaderTemplate = headerRootsTemplate;
                item.Header = rootLink;
                // A new GUID gives each generated item a distinct Name within the control.
                item.Name = Guid.NewGuid().ToString();
                // The full URL in Tag is what navigation, history and URL lookup read back later.
                item.Tag = FullWebPath + rootLink.Url;
                item.Selected += new RoutedEventHandler(item_Selected);
                item.Collapsed += new RoutedEventHandler(item_Collapsed);
                TreeViewItems.Add(item);
                // Child order is the dictionary's enumeration order; no sorting happens here.
                PopulateTreeViewItemsAddChilds(item, rootLink.Links, headerTemplate);
            }        
        }

        /// <summary>
        /// Populates the tree view items child.
        /// </summary>
        /// <param name="baseItem">The base item.</param>
        /// <param name="baseLinks">The base links.</param>
        /// <param name="headerTemplate">The header template.</param>
        private void PopulateTreeViewItemsAddChilds(TreeViewItem baseItem, Dictionary<int, Link> baseLinks, DataTemplate headerTemplate)
        {

            // Builds every descendant with the non-root template, recursing through each link's
            // Links dictionary.
            foreach (Link link in baseLinks.Values)
            {
                TreeViewItem item = new TreeViewItem();
                item.HeaderTemplate = headerTemplate;
                item.Header = link;
                item.Name = Guid.NewGuid().ToString(); 
                item.Tag = FullWebPath + link.Url;
                item.Selected += new RoutedEventHandler(item_Selected);
                item.Collapsed += new RoutedEventHandler(item_Collapsed);
                baseItem.Items.Add(item);
                PopulateTreeViewItemsAddChilds(item, link.Links, headerTemplate);
            }
        }

        /// <summary>
        /// Handles the Click event of the tvNavigatorConfigure control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void tvNavigatorConfigure_Click(object sender, RoutedEventArgs e)
        {
            TreeView tvNavigator = (TreeView)sender;
        }

        /// <summary>
        /// Handles the Collapsed event of the item control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void item_Collapsed(object sender, RoutedEventArgs e)
        {
            // Collapses the item's descendants too, so expanding it again shows only its direct
            // children.
            TreeViewItem item = (TreeViewItem)sender;
            item.CollapseAll();
        }

        /// <summary>
        /// Handles the Selected event of the item control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void item_Selected(object sender, RoutedEventArgs e)
        {
            // Navigates the frame to the item's URL and requests work-area info for the matching
            // link.
            TreeViewItem itemSelected = (TreeViewItem)sender;

            string url = ((string)itemSelected.Tag).ToString();

            // When Refresh triggered this selection and the frame already shows a module/work-area
            // URL, the frame is left alone and the flag is cleared.
            if (IsNavigatorCalled)
            {
                HtmlDocument doc = GetFrameDocument();
                if (doc != null)
                {
                    Uri uri = doc.DocumentUri;
                    if ((uri.Query != string.Empty) && (uri.Query.ToLower().Contains("modulename=")) && (uri.Query.ToLower().Contains("workareaname=")))
                    {
                        IsNavigatorCalled = false;
                        return;
                    }
                }
            }

            // The progress bar is hidden again by proxy_GetWorkAreaInfoCompleted or by Refresh.
            pbNavigator.Visibility = Visibility.Visible;
            tbStatus.Visibility = Visibility.Collapsed;

            SetMainFrame(url,false);

            string workAreaUrl = ((string)itemSelected.Tag).ToString().Replace(FullWebPath, string.Empty).ToLower();
            foreach (Link link in Links.Values)
            {
                if (link.Url.ToLower() == workAreaUrl)
                {
                    // Only the first link with that URL gets an info request; no match means no
                    // request, and the progress bar stays visible.
                    GetWorkAreaInfoFromServer(link.WorkareaID);
                    break;
                }
            }
            // Cleared on every normal path, so only the selection right after a Refresh is
            // affected.
            IsNavigatorCalled = false;
        }

        /// <summary>
        /// Handles the SizeChanged event of the tvNavigator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.SizeChangedEventArgs"/> instance containing the event data.</param>
        void tvNavigator_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the HTML container's size in step with the tree's size.
            SetClientSize();
        }

        /// <summary>
        /// Handles the SelectedItemChanged event of the tvNavigator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedPropertyChangedEventArgs{System.Object}"/> instance containing the event data.</param>
        void tvNavigator_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // NewValue is null when the selection is cleared; then nothing is recorded.
            TreeViewItem itemSelected = (TreeViewItem)e.NewValue;
            if (itemSelected != null)
            {
                Link link = (Link)itemSelected.Header;
                string linkName = link.Name;
                string linkUrl = FullWebPath + link.Url;
                SavePageHistory(linkName + ";" + linkUrl + "#");
            }  
        }
        
        /// <summary>
        /// Handles the Loaded event of the tvNavigator control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void tvNavigator_Loaded(object sender, RoutedEventArgs e)
        {
            // Entry point of the whole load sequence.
            LoadNavigator();                          
        }

        /// <summary>
        /// Saves the server data.
        /// </summary>
        private void SaveServerData()
        {
            try
            {
                // Below 16384 free bytes a larger quota is requested before writing; the write is
                // attempted whether or not the increase succeeds.
                IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
                if (iso.AvailableFreeSpace < 16384)
                {
                    IncreaseStorage();
                }

                // Deleting and then creating replaces the file instead of appending to old
                // content.
                if (iso.FileExists(ServerDataFileName) == true)
                {
                    iso.DeleteFile(ServerDataFileName);
                }
                using (IsolatedStorageFileStream stream = iso.CreateFile(ServerDataFileName))
                {
                    // Closing the writer flushes buffered text into the stream before the using
                    // block disposes it.
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(ServerData);
                    writer.Close();
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("save server data", ex);
                tbStatus.Text = "Error in SaveServerData ->" + ex.ToString();
            }
        }

        /// <summary>
        /// Increases the storage.
        /// </summary>
        private void IncreaseStorage()
        {
            IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
            // Overwrites the status text with the current quota, then appends the new quota only
            // if the increase is granted.
            tbStatus.Text = "Current quota: " + iso.Quota.ToString();

            // Asks for 1,000,000 bytes more than the current quota, e.g. 1048576 becomes 2048576.
            if (iso.IncreaseQuotaTo(iso.Quota + 1000000))
            {
                tbStatus.Text += "\nIncreased to: " + iso.Quota.ToString();
            }
        }

        /// <summary>
        /// Gets the browser cached server data.
        /// </summary>
        private void GetBrowserCachedServerData()
        {
            
            try
            {
                // Fills ServerData from the stored file when it is fresh, and deletes both stored
                // files when it is stale; it does not parse the data.
                IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
                if (iso.FileExists(ServerDataFileName)==true)
                {
                    
                    // E.g. saved at 10:00: at 10:45, 11:00 is later than now, so the file is read;
                    // at 11:05 it is stale. A missing date file yields a date one year back, which
                    // is always stale.
                    if (GetCachedServerDate().AddMinutes(CacheDuration) > DateTime.Now)
                    {
                        using (IsolatedStorageFileStream stream = iso.OpenFile(ServerDataFileName, FileMode.Open))
                        {
                            StreamReader reader = new StreamReader(stream);
                            ServerData = reader.ReadToEnd();
                            reader.Close();
                        }

                    }
                    else
                    {

                        // clear the isolated storage
                        if (iso.FileExists(ServerDataFileName) == true)
                        {
                            iso.DeleteFile(ServerDataFileName);
                        }
                        if (iso.FileExists(CachedServerDateFileName) == true)
                        {
                            iso.DeleteFile(CachedServerDateFileName);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
 
                LogHelper.SaveException("read server data", ex);
                tbStatus.Text = "Error in ReadServerData -> " + ex.Message;
            }

        }

        /// <summary>
        /// Gets the cached server date.
        /// </summary>
        private DateTime GetCachedServerDate()
        {

            // Defaults to one year ago, so a missing, empty or unparsable date file counts as
            // stale for any cache duration.
            DateTime cachedServerDate = DateTime.Now.AddYears(-1);
            string serverDate = string.Empty;
            try
            {
                IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();

                if (iso.FileExists(CachedServerDateFileName) == true)
                {

                    using (IsolatedStorageFileStream stream = iso.OpenFile(CachedServerDateFileName, FileMode.Open))
                    {
                        StreamReader reader = new StreamReader(stream);
                        serverDate = reader.ReadToEnd();
                        reader.Close();
                    }
                    
                    if (serverDate != string.Empty)
                    {
                        // Parsed with the current culture, matching the DateTime.Now.ToString()
                        // that SaveCachedServerDate writes; a parse failure lands in the catch and
                        // the default is returned.
                        cachedServerDate = DateTime.Parse(serverDate);
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("get cached server date", ex);
                tbStatus.Text = "Error in GetCachedServerDate -> " + ex.Message;
            }

            return cachedServerDate;

        }

        /// <summary>
        /// Saves the cached server date.
        /// </summary>
        private void SaveCachedServerDate()
        {
            try
            {
                // Same replace-on-write pattern as SaveServerData, storing the local save time as
                // text.
                IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
                if (iso.AvailableFreeSpace < 16384)
                {
                    IncreaseStorage();
                }

                if (iso.FileExists(CachedServerDateFileName) == true)
                {
                    iso.DeleteFile(CachedServerDateFileName);
                }
                using (IsolatedStorageFileStream stream = iso.CreateFile(CachedServerDateFileName))
                {
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(DateTime.Now.ToString());
                    writer.Close();
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("save cached server date", ex);
                tbStatus.Text = "Error in SaveCachedServerDate ->" + ex.ToString();
            }
        }

        /// <summary>
        /// Saves the page history.
        /// </summary>
        /// <param name="data">The data.</param>
        private void SavePageHistory(string data)
        {
            try
            {
                // FileMode.Append creates the file when it is missing and otherwise adds to its
                // end; the file grows until GetPageHistory trims it.
                IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
                if (iso.AvailableFreeSpace < 16384)
                {
                    IncreaseStorage();
                }

                using (IsolatedStorageFileStream stream = iso.OpenFile(CachedPageHistoryFileName, FileMode.Append, FileAccess.Write))
                {
                   
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(data);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("save page history", ex);
                tbStatus.Text = "Error in SavePageHistory ->" + ex.ToString();
            }
        }

        /// <summary>
        /// Gets the page history.
        /// </summary>
        /// <returns></returns>
        private List<string> GetPageHistory()
        {
            
            // Returns every stored URL with the newest first, and rewrites the file so it keeps
            // only the 20 newest records.
            List<string> urls = new List<string>();
            List<string> urlData = new List<string>();

            IsolatedStorageFile iso = IsolatedStorageFile.GetUserStoreForApplication();
            string serverData = string.Empty;
            
            try
            {

                if (iso.FileExists(CachedPageHistoryFileName) == true)
                {

                    using (IsolatedStorageFileStream stream = iso.OpenFile(CachedPageHistoryFileName, FileMode.Open))
                    {
                        StreamReader reader = new StreamReader(stream);
                        serverData = reader.ReadToEnd();
                        reader.Close();
                    }
                    
                }

                int total = 0;
                if (serverData != string.Empty)
                {
                    // Same "name;url#" layout that SavePageHistory writes; empty pieces from the
                    // trailing '#' are skipped.
                    string[] linksData = serverData.Split(@"#".ToCharArray());
                    foreach (string linkData in linksData)
                    {
                        if (linkData != string.Empty)
                        {
                            string[] linkDataPieces = linkData.Split(@";".ToCharArray());
                            string linkName = linkDataPieces[0];
                            // A record without ';' throws here; the catch keeps the records parsed
                            // so far.
                            string linkUrl = linkDataPieces[1];

                            urls.Add(linkUrl);
                            urlData.Add(linkDataPieces[0] + ";" + linkDataPieces[1]);
                            total++;

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("get page history", ex);
                tbStatus.Text = "Error in SavePageHistory ->" + ex.ToString();
            }
            // Only urls is reversed; urlData keeps file order for the trimming below.
            urls.Reverse();

            string storedUrls = string.Empty;

            // top is the smaller of 20 and the record count.
            int top = 20;
            if (urls.Count < 20)
            {
                top = urls.Count;
            }

            // Writes the last top records in their original order. E.g. with 25 records, i runs 19
            // down to 0 and picks indexes 5 through 24.
            for (int i = top-1; i >= 0; i--)
            {
                storedUrls += urlData[urlData.Count - 1 - i] + "#";
            }

            // With no records the file is left as it is.
            if (storedUrls != string.Empty)
            {
                if (iso.FileExists(CachedPageHistoryFileName) == true)
                {
                    iso.DeleteFile(CachedPageHistoryFileName);
                }
                using (IsolatedStorageFileStream stream = iso.CreateFile(CachedPageHistoryFileName))
                {
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(storedUrls);
                    writer.Close();
                }
            }
            
            // The returned list is not cut to 20 entries.
            return urls;
        }

        /// <summary>
        /// Gets the client data to send to server.
        /// </summary>
        /// <param name="requestType">Type of the request.</param>
        /// <param name="requestData">The request data.</param>
        /// <returns></returns>
        private string GetClientDataToSendToServer(string requestType, string requestData)
        {
            // Message layout is "guid;account;user;culture;type;data", e.g. "g;5;12;en-us;2;7".
            // Only the data field is URL-encoded, so the other fields must not contain ';'.
            string result = ApplicationGuid + ";" + AccountID.ToString();
            result += ";" + UserID.ToString() + ";" + CultureID;
            result += ";" + requestType + ";" + HttpUtility.UrlEncode(requestData);
            return result;
        }

        /// <summary>
        /// Sets the main frame.
        /// </summary>
        /// <param name="url">The URL.</param>
        private void SetMainFrame(string url, bool defaultPage)
        {

            // Navigates the mainFrame iframe, adding the light-interface token and a reload stamp,
            // then resizes the container.
            HtmlElement elMainFrame = HtmlPage.Document.GetElementById("mainFrame");
            if (elMainFrame != null) 
            {

                // The URL must be absolute, or the Uri constructor throws.
                Uri uri = new Uri(url);

                string separator = "?";
                if (uri.Query != string.Empty)
                {
                    // An existing query means the token is appended with '&' instead of '?'.
                    separator = "&";
                }

                string newUrl = string.Empty;
                if (defaultPage)
                {
                    newUrl = url + separator + LightInterfaceEnabledQueryString1;
                }
                else
                {
                    newUrl = url + separator + LightInterfaceEnabledQueryString2;
                }
                elMainFrame.SetAttribute("src", newUrl + "&" + "rload=" + DateTime.Now.Ticks);
            }

            // Runs even when no mainFrame element exists.
            SetClientSize();
        }

        /// <summary>
        /// Gets the frame document.
        /// </summary>
        /// <returns></returns>
        private HtmlDocument GetFrameDocument()
        {
            // Tries the frame's contentDocument first and falls back to contentWindow.document;
            // returns null when neither yields an HtmlDocument.
            HtmlDocument retVal = null;
            HtmlElement elMainFrame = HtmlPage.Document.GetElementById("mainFrame");
            if (elMainFrame != null)
            {
                var contentDocument = elMainFrame.GetProperty("contentDocument");
                if (contentDocument == null)
                {
                    var contentWindow = elMainFrame.GetProperty("contentWindow");
                    if (contentWindow != null)
                    {
                        var htmlWindow = contentWindow as HtmlWindow;
                        if (htmlWindow != null)
                        {                       
                            retVal = (HtmlDocument)htmlWindow.GetProperty("document");
                        }
                    }
                }
                else
                {
                    retVal = contentDocument as HtmlDocument;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sets the font family.
        /// </summary>
        private void SetFontFamily()
        {
            // Chinese culture codes switch the status text and the tree to a fixed font; "hi-in",
            // "ja-jp" and every other culture keep the default font.
            switch (CultureID.ToLower())
            {
                case "hi-in":
                    break;
                case "zh":
                case "zh-cn":
                    tbStatus.FontFamily = new FontFamily("SimSun");
                    tvNavigator.FontFamily = new FontFamily("SimSun");
                    break;
                case "ja-jp":
                    break;
            }
        }

        /// <summary>
        /// Sets the size of the client.
        /// </summary>
        private void SetClientSize()
        {
            // Copies the control's explicit Width and Height to the HTML container, e.g. Width 250
            // gives "250px"; an unset (NaN) size becomes "100%".
            HtmlElement element = HtmlPage.Document.GetElementById(SilverLightContainerClientID);
            if (element != null)
            {
                if (!double.IsNaN(Width))
                {
                    element.SetStyleAttribute("width", Width + "px");
                }
                else
                {
                    element.SetStyleAttribute("width", "100%");
                }

                if (!double.IsNaN(Height))
                {
                    element.SetStyleAttribute("height", Height + "px");
                }
                else
                {
                    element.SetStyleAttribute("height", "100%");
                }
            }
        }


        #endregion Methods 

        /// <summary>
        /// Handles the Click event of the btnWorkAreaEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaEdit_Click(object sender, RoutedEventArgs e)
        {
            // Each button passes a short code that ProcessCommand's switch maps to a Link URL; the
            // codes here and in the switch must match.
            ProcessCommand("e");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaAddSibling control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaAddSibling_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("as");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaAddChild control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaAddChild_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("ac");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaDelete_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("d");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaMoveLeft control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaMoveLeft_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("ml");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaMoveRight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaMoveRight_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("mr");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaMoveUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaMoveUp_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("mt");
        }

        /// <summary>
        /// Handles the Click event of the btnWorkAreaMoveDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnWorkAreaMoveDown_Click(object sender, RoutedEventArgs e)
        {
            ProcessCommand("md");
        }

        /// <summary>
        /// Processes the command.
        /// </summary>
        /// <param name="command">The command.</param>
        private void ProcessCommand(string command)
        {
            // Nothing happens unless the user confirms with OK.
            if (MessageBox.Show("Confirm Operation", "WorkArea Operation", MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return;
            }

            TreeViewItem itemSelected = (TreeViewItem)tvNavigator.SelectedItem;
            if (itemSelected != null)
            {
                string url = ((string)itemSelected.Tag).ToString();
                // The Tag's FullWebPath prefix is removed without regard to case to get the
                // relative URL that FindLinkByUrl compares.
                Link selectedLink = FindLinkByUrl(url.ToLower().Replace(FullWebPath.ToLower(), string.Empty));
                if (selectedLink != null)
                {
                    // Same guard as item_Selected: right after a Refresh, a frame already showing
                    // a module/work-area URL is not navigated.
                    if (IsNavigatorCalled)
                    {
                        HtmlDocument doc = GetFrameDocument();
                        if (doc != null)
                        {
                            Uri uri = doc.DocumentUri;
                            if ((uri.Query != string.Empty) && (uri.Query.ToLower().Contains("modulename=")) && (uri.Query.ToLower().Contains("workareaname=")))
                            {
                                IsNavigatorCalled = false;
                                return;
                            }
                        }
                    }

                    // Each code loads the matching Link URL into the frame with the =2 token; an
                    // unknown code does nothing.
                    switch (command)
                    {
                        case "e":
                            SetMainFrame(selectedLink.WorkAreaEditUrl, false);
                            break;
                        case "as":
                            SetMainFrame(selectedLink.AddWorkAreaSiblingUrl, false);
                            break;
                        case "ac":
                            SetMainFrame(selectedLink.AddWorkAreaChildUrl,false);
                            break;
                        case "d":
                            SetMainFrame(selectedLink.DeleteWorkAreaUrl, false);
                            break;
                        case "ml":
                            SetMainFrame(selectedLink.MoveWorkAreaLeftUrl, false);
                            break;
                        case "mr":
                            SetMainFrame(selectedLink.MoveWorkAreaRightUrl, false);
                            break;
                        case "mt":
                            SetMainFrame(selectedLink.MoveWorkAreaUpUrl, false);
                            break;
                        case "md":
                            SetMainFrame(selectedLink.MoveWorkAreaDownUrl, false);
                            break;                
                    }   
                    
                 
                }
            }
        }

        /// <summary>
        /// Disables the commands.
        /// </summary>
        private void DisableCommands()
        {
            // Hides the button panel and each button; LoadNavigator calls this before it knows the
            // user.
            spButtons.Visibility = Visibility.Collapsed;
            btnWorkAreaEdit.Visibility = Visibility.Collapsed;
            btnWorkAreaAddSibling.Visibility = Visibility.Collapsed;
            btnWorkAreaAddChild.Visibility = Visibility.Collapsed;
            btnWorkAreaDelete.Visibility = Visibility.Collapsed;
            btnWorkAreaMoveLeft.Visibility = Visibility.Collapsed;
            btnWorkAreaMoveRight.Visibility = Visibility.Collapsed;
            btnWorkAreaMoveUp.Visibility = Visibility.Collapsed;
            btnWorkAreaMoveDown.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Enables the commands.
        /// </summary>
        private void EnableCommands()
        {
            // Shown again only when the user ID equals the administrator ID.
            spButtons.Visibility = Visibility.Visible;
            btnWorkAreaEdit.Visibility = Visibility.Visible;
            btnWorkAreaAddSibling.Visibility = Visibility.Visible;
            btnWorkAreaAddChild.Visibility = Visibility.Visible;
            btnWorkAreaDelete.Visibility = Visibility.Visible;
            btnWorkAreaMoveLeft.Visibility = Visibility.Visible;
            btnWorkAreaMoveRight.Visibility = Visibility.Visible;
            btnWorkAreaMoveUp.Visibility = Visibility.Visible;
            btnWorkAreaMoveDown.Visibility = Visibility.Visible;
        }

    }
}
