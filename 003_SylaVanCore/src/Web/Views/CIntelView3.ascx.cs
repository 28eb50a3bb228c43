/*
 * A search view control that reads its query and paging values from the request query string and
 * from the view's custom settings. It asks an ApplicationsManager for matching directory items and
 * filters, and on the first page it adds items and related terms from a CIntelController. Init
 * wires the event handlers and creates the manager; Load first runs admin box-status changes,
 * which redirect, then sets labels, and on a first GET without ST it loads content. Searches and
 * list paging are postbacks, where QueryStartPosition is 1 and the query comes from the text box.
 * Most request and setting values are read lazily and cached in private fields for the life of the
 * control instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;

using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Web.Views.CIntel;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.Views
{
    /// <summary>
    /// Members such as Application, WorkArea, WorkPage, View, CIntelType and SettingAllowedTerms
    /// are used here without being declared, so they come from the base. ASP.NET creates a new
    /// instance of the control for each request, so every cached field below starts null on every
    /// request.
    /// </summary>
    public class CIntelView3 : CIntelViewBase
    {
        #region Inerite objects

        /// <summary>
        /// These protected fields are bound by ASP.NET to the controls with matching IDs in the
        /// .ascx markup.
        /// </summary>
        protected Label lblHeader;
        protected Label lblSearchQuery;
        protected TextBox tbSearchQuery;
        protected Button btnSearch;
        protected LinkButton btnLink1;
        protected HtmlGenericControl divQuery;
        protected HtmlGenericControl divMoreLinks1;
        protected HtmlGenericControl divMoreLinks2;
        protected ListView lvFilters;
        protected ListView lvChildFilters;
        protected ListView lvData;
        protected DataPager dpFilters;
        protected DataPager dpData;

        #endregion

        #region Private properties

        /// <summary>
        /// Created in OnInit and used by ProcessAdminTasks, LoadContent and RenderMoreLink; the
        /// public setter can replace it. Its Data holds the results of the last load.
        /// </summary>
        private ApplicationsManager applicationsManager = null;
        /// <summary>
        /// The request-derived fields stay null until their getter finds a non-empty value, so a
        /// missing key is read again from the query string on every access.
        /// </summary>
        private string queryData = null;
        private string stepType = null;
        private string stepPos = null;
        private string stepPageKey = null;
        private string queryFilter1 = null;
        private string queryFilter2 = null;
        /// <summary>
        /// Holds the cleaned search text; null means PrepareQueryText has not yet produced a value,
        /// so Query keeps retrying it.
        /// </summary>
        private string query = null;

        /// <summary>
        /// The setting caches are filled on first read from View.CustomSettings, with a default as
        /// fallback. The nullable int and bool let null mean "not read yet".
        /// </summary>
        private string settingSearchType = null;
        private string settingDefaultQuery = null;
        private string settingInternalQuery = null;
        private int? settingNumberOfResults = null;
        private bool? settingShowQueryArea = null;
        private string settingLink1 = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// The manager object
        /// </summary>
        /// <value>The manager.</value>
        public ApplicationsManager ApplicationsManager
        {
            get { return applicationsManager; }
            set { applicationsManager = value; }
        }
        /// <summary>
        /// Gets the query data.
        /// </summary>
        /// <value>The query data.</value>
        public string QueryData
        {
            get 
            {
                if (queryData == null)
                {
                    string qd = HttpContext.Current.Request.QueryString["QM"];

                    // An empty or missing QM leaves queryData null, so the next access reads the
                    // query string again.
                    if ((qd != string.Empty) && (qd != null))
                    {
                        // With a comma, only the first part is kept: QM=hotel,spa yields "hotel",
                        // while QM=,spa yields an empty string, which is then cached.
                        if (qd.Contains(","))
                        {
                            try
                            {
                                string[] _aux1 = qd.Split(",".ToCharArray());
                                queryData = _aux1[0];
                            }
                            catch {  }
                        }
                        else
                        {
                            queryData = qd;
                        }
                    }
                }

                return queryData; 
            }    
        }
        /// <summary>
        /// Gets the step type.
        /// </summary>
        /// <value>The step type.</value>
        public string StepType
        {
            get
            {
                // Follows the same first-part rule as QueryData, on key ST. A non-null result
                // makes Page_Load skip the first content load.
                if (stepType == null)
                {
                    string st = HttpContext.Current.Request.QueryString["ST"];

                    if ((st != string.Empty) && (st != null))
                    {
                        if (st.Contains(","))
                        {
                            try
                            {
                                string[] a1 = st.Split(",".ToCharArray());
                                stepType = a1[0];
                            }
                            catch { }
                        }
                        else
                        {
                            stepType = st;
                        }
                    }
                }

                return stepType;
            }

        }
        /// <summary>
        /// Gets the step position.
        /// </summary>
        /// <value>The step position.</value>
        public string StepPos
        {
            get
            {
                // Follows the same first-part rule on key SP; for SP=2,4 the value is "2".
                if (stepPos == null)
                {
                    string st = HttpContext.Current.Request.QueryString["SP"];

                    if ((st != string.Empty) && (st != null))
                    {
                        if (st.Contains(","))
                        {
                            try
                            {
                                string[] a1 = st.Split(",".ToCharArray());
                                stepPos = a1[0];
                            }
                            catch { }
                        }
                        else
                        {
                            stepPos = st;
                        }
                    }
                }

                return stepPos;
            }

        }
        /// <summary>
        /// Gets the step page key.
        /// </summary>
        /// <value>The step page key.</value>
        public string StepPageKey
        {
            get
            {
                // Follows the same first-part rule on key SPK, with the same caching once a
                // non-empty value is found.
                if (stepPageKey == null)
                {
                    string st = HttpContext.Current.Request.QueryString["SPK"];

                    if ((st != string.Empty) && (st != null))
                    {
                        if (st.Contains(","))
                        {
                            try
                            {
                                string[] a1 = st.Split(",".ToCharArray());
                                stepPageKey = a1[0];
                            }
                            catch { }
                        }
                        else
                        {
                            stepPageKey = st;
                        }
                    }
                }

                return stepPageKey;
            }

        }
        /// <summary>
        /// Gets the start position.
        /// </summary>
        /// <value>The start position.</value>
        public int StartPosition
        {
            get
            {
                // Not cached: this is recomputed on every access and is 1 when SM is absent.
                int startPosition = 1;

                if (HttpContext.Current.Request.QueryString["SM"] != null)
                {
                    string sBrowserStart = HttpContext.Current.Request.QueryString["SM"];

                    // SM=31 gives 31. A value with a comma, such as 31,2, fails int.Parse, and the
                    // caught exception leaves the default 1.
                    if (sBrowserStart.Contains(","))
                    {
                        try
                        {
                            startPosition = int.Parse(HttpContext.Current.Request.QueryString["SM"].ToString());
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            startPosition = int.Parse(HttpContext.Current.Request.QueryString["SM"].ToString());
                        }
                        catch { }      
                    }
                }

                return startPosition;
            }
        }

        public string QueryFilter1
        {
            get
            {
                // Follows the first-part rule on QF1. LoadContent turns a null into an empty
                // string before passing it on, and RenderMoreLink adds a /QF1_ segment only when
                // the value is non-empty.
                if (queryFilter1 == null)
                {
                    string qf1 = HttpContext.Current.Request.QueryString["QF1"];
                    if ((qf1 != string.Empty) && (qf1 != null))
                    {
                        if (qf1.Contains(","))
                        {
                            try
                            {
                                string[] aux = qf1.Split(",".ToCharArray());
                                queryFilter1 = aux[0];
                            }
                            catch { }
                        }
                        else
                        {
                            queryFilter1 = qf1;
                        }
                    }
                }

                return queryFilter1;
            }
        }

        public string QueryFilter2
        {
            get
            {
                // Follows the same rule on QF2, and the value is carried into the paging links as
                // a /QF2_ segment.
                if (queryFilter2 == null)
                {
                    string qf2 = HttpContext.Current.Request.QueryString["QF2"];
                    if (qf2 != string.Empty && qf2 != null)
                    {
                        if (qf2.Contains(","))
                        {
                            try
                            {
                                string[] aux = qf2.Split(",".ToCharArray());
                                queryFilter2 = aux[0];
                            }
                            catch { }
                        }
                        else
                        {
                            queryFilter2 = qf2;
                        }
                    }
                }
        
                return queryFilter2;
            }
        }

        /// <summary>
        /// Gets or sets the idx query text.
        /// </summary>
        /// <value>The idx query text.</value>
        public string Query
        {
            get
            {
                // On the first read, PrepareQueryText may set query through the setter. If it sets
                // nothing, null is returned and the next read tries again.
                if (query == null)
                {
                    PrepareQueryText();
                }

                return query;
            }
            set
            {
                // Every assignment passes through Utils.CleanText, so the cached text is the
                // cleaned form, not the raw input.
                query = Utils.CleanText(value);
            }
        }

        public int QueryStartPosition
        {
            get
            {
                // A postback (the search button or list paging) always restarts at position 1;
                // only a first GET honours SM.
                if (IsPostBack)
                    return 1;
                else
                    return this.StartPosition;
             }
        }

        /// <summary>
        /// Gets the page key.
        /// </summary>
        /// <value>The page key.</value>
        public string PageKey
        {
            get 
            {
                // Falls back from Query, to QueryData, to the default setting when it is
                // non-empty, and finally to an empty string.
                string _query = Query;

                if (_query == null)
                {
                    _query = QueryData;
                    if (_query == null)
                    {
                        string sDefQuery = SettingDefaultQuery;
                        if (sDefQuery != string.Empty)
                        {
                            _query = sDefQuery;
                        }
                    }
                }

                if (_query == null) _query = string.Empty;

                // For example, application "A", work area "W", query "hotel" and SM 31 give
                // "A_W_hotel_31", and the key is that string's hash code as text. This uses
                // StartPosition rather than QueryStartPosition, so the SM value counts even on a
                // postback.
                string s = Application.ID + "_" + WorkArea.ID + "_" + _query + "_" + this.StartPosition;

                return s.GetHashCode().ToString();
            }
        }

        /// <summary>
        /// Gets the search type setting.
        /// </summary>
        /// <value>The search type.</value>
        public string SettingSearchType
        {
            get 
            {
                // A missing or empty CFG_WAV_SEARCH_TYPE falls back to "GENERIC", so this returns
                // a non-null value. ConfigureUserInterface chooses its label keys from it, and
                // LoadContent passes it to the manager.
                if (settingSearchType == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_TYPE");
                        if (_aux != null && _aux != string.Empty)
                        {
                            settingSearchType = _aux;
                        }
                    }

                    if (settingSearchType == null)
                    {
                        settingSearchType = "GENERIC";
                    }
                }

                return settingSearchType; 
            }
        }

        /// <summary>
        /// Gets the default search query setting.
        /// </summary>
        /// <value>The query.</value>
        public string SettingDefaultQuery
        {
            get 
            {
                // An empty string marks that no default is set; PrepareQueryText and PageKey test
                // for empty before using the value.
                if (settingDefaultQuery == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_DEFAULTQUERY");
                        if (_aux != null && _aux != string.Empty)
                        {
                            settingDefaultQuery = _aux;
                        }
                    }

                    if (settingDefaultQuery == null)
                    {
                        settingDefaultQuery = string.Empty;
                    }
                }

                return settingDefaultQuery;
            }
        }

        /// <summary>
        /// Gets the internal default query.
        /// </summary>
        /// <value>The query.</value>
        public string SettingInternalQuery
        {
            get
            {
                // Passed unchanged to LoadApplicationsAndFilters4 alongside the user's query; it
                // is empty when not configured.
                if (settingInternalQuery == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_INTERNALQUERY");
                        if (_aux != null && _aux != string.Empty)
                        {
                            settingInternalQuery = _aux;
                        }
                    }

                    if (settingInternalQuery == null)
                    {
                        settingInternalQuery = string.Empty;
                    }
                }

                return settingInternalQuery;
            }
        }

        /// <summary>
        /// Gets the setting number of results.
        /// </summary>
        /// <value>The number of results.</value>
        public int SettingNumberOfResults
        {
            get
            {
                // Defaults to 30. A non-integer value makes int.Parse throw to the caller before
                // the cache is set, so every later read throws again. RenderMoreLink takes a
                // modulo by this count unless lvData's numberofresults attribute overrides it, so
                // a configured 0 fails there.
                if (settingNumberOfResults == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_NRESULTS");

                        if (_aux != null && _aux != string.Empty)
                        {
                            settingNumberOfResults = int.Parse(_aux);
                        }
                    }

                    if (settingNumberOfResults == null)
                    {
                        settingNumberOfResults = 30;
                    }
                }

                return settingNumberOfResults.Value;
            }
        }

        /// <summary>
        /// Gets the setting show query area.
        /// </summary>
        /// <value>The show query area.</value>
        public bool SettingShowQueryArea
        {
            get
            {
                // Defaults to true. bool.Parse accepts only "true" or "false" (case-insensitive,
                // with surrounding whitespace allowed) and throws on any other text.
                if (settingShowQueryArea == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_SHOWQUERYAREA");

                        if (_aux != null && _aux != string.Empty)
                        {
                            settingShowQueryArea = bool.Parse(_aux);
                        }
                    }

                    if (settingShowQueryArea == null)
                    {
                        settingShowQueryArea = true;
                    }
                }

                return settingShowQueryArea.Value;
            }
        }

        /// <summary>
        /// Gets the setting link1.
        /// </summary>
        /// <value>The setting link1.</value>
        public string SettingLink1
        {
            get 
            {   
                // An empty result hides btnLink1 in ConfigureUserInterface and makes
                // btnLink1_Click do nothing.
                if (settingLink1 == null)
                {
                    if (View.CustomSettings != null)
                    {
                        string _aux = View.CustomSettings.Get("CFG_WAV_SEARCH_LINK1");
                        if (_aux != null && _aux != string.Empty)
                        {
                            settingLink1 = _aux;
                        }
                    }

                    if (settingLink1 == null)
                    {
                        settingLink1 = string.Empty;
                    }
                }

                return settingLink1; 
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Page_Load(object sender, EventArgs e)
        {
            // Runs first so that an administrator's box-status change redirects before any labels
            // are set or content is loaded.
            ProcessAdminTasks();

            ConfigureUserInterface();

            // On postbacks, content is loaded instead by the button or paging handlers, which run
            // after Load.
            if (!IsPostBack)
            {
                // It get here the external querystring
                if (this.StepType == null)
                {
                    // Any non-empty ST skips this load, so the lists stay unbound on that GET.
                    LoadContent(QueryStartPosition, SettingNumberOfResults);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnGo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // Because this is a postback, QueryStartPosition is 1 and Query comes from the posted
            // text box, so a new search starts on the first page.
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

        /// <summary>
        /// Admin settings
        /// </summary>
        private void ProcessAdminTasks()
        {
            // Only an authenticated administrator can change a box status; all other users return
            // here.
            if (!Application.UserManager.CurrentUser.IsAuthenticated || !Application.UserManager.CurrentUser.IsAdministrator)
            {
                return;
            }
            object o1 = HttpContext.Current.Request.QueryString["BOX_A"];
            object o2 = HttpContext.Current.Request.QueryString["BOX_R"];
            string boxId = null;
            // BOX_A wins when both keys are present, and BOX_R is read only when BOX_A is absent.
            // Empty and "-1" values change nothing.
            if (o1 != null)
            {
                boxId = o1.ToString();
                if (boxId != string.Empty && boxId != "-1")
                {
                    ApplicationsManager.SetDirViewBoxStatus(boxId, "A");
                    // The whole URL is lowercased first because Replace is case-sensitive, which
                    // lets BOX_A be matched as box_a. Renaming the keys to temp1 and temp2 means
                    // the target page does not apply the status change again, and
                    // Response.Redirect(string) ends the current response.
                    HttpContext.Current.Response.Redirect(
                        HttpContext.Current.Request.Url.ToString().ToLower().Replace("box_a", "temp1").Replace("box_r", "temp2"));
                }
            }
            else
            {
                if (o2 != null)
                {
                    boxId = o2.ToString();
                    if (boxId != string.Empty && boxId != "-1")
                    {
                        ApplicationsManager.SetDirViewBoxStatus(boxId, "R");
                        HttpContext.Current.Response.Redirect(
                            HttpContext.Current.Request.Url.ToString().ToLower().Replace("box_a", "temp1").Replace("box_r", "temp2"));
                    }
                }
            }
        }

        /// <summary>
        /// Loads the content.
        /// </summary>
        private void LoadContent(int startPosition, int numberOfResults)
        {
            // The language passed to the directory load is fixed to "en", while the CIntel block
            // below uses controller.CurrentLanguage.
            string filter1 = this.QueryFilter1;
            string filter2 = this.QueryFilter2;            
            string sLanguage = "en";

            // AdSense
            bool bShowAd = false;
            int iAdPosition = 1;
            string sAdHTML = string.Empty;

            // These layout defaults can each be replaced by an attribute on lvData in the markup.
            // int.Parse and bool.Parse throw on a malformed attribute, and those calls sit outside
            // the try below.
            string sImageWidth = "280px";
            string sImageHeight = "190px";
            int iNumberOfColumns = 3;
            int iMaxDescLength = 80;
              
            if (lvData != null && lvData.Attributes["numberofcolumns"] != null)
            {
                iNumberOfColumns = int.Parse(lvData.Attributes["numberofcolumns"]);
            }

            if (lvData != null && lvData.Attributes["maxdesclength"] != null)
            {
                iMaxDescLength = int.Parse(lvData.Attributes["maxdesclength"]);
            }

            if (lvData != null && lvData.Attributes["showad"] != null)
            {
                // adexcludedomains is matched as plain text: if the current host appears anywhere
                // in the attribute string, the ad is turned off. For example, host "beta" is found
                // in "alpha;beta".
                bShowAd = bool.Parse(lvData.Attributes["showad"]);

                if (lvData != null && lvData.Attributes["adexcludedomains"] != null)
                {
                    string sExcludedDomains = lvData.Attributes["adexcludedomains"].ToString();
                    string sAuxHostUrl = HttpContext.Current.Request.Url.Host.ToLower();
                    if (sExcludedDomains.Contains(sAuxHostUrl))
                    {
                        bShowAd = false;
                    }
                }
            }

            string sImagePath = string.Empty;
            if (lvData != null && lvData.Attributes["imagepaths"] != null)
            {
                // imagepaths holds host#path entries separated by semicolons. Each entry whose
                // host part occurs in the request host sets sImagePath, so the last match wins;
                // with "alpha#/img/a/;beta#/img/b/" and host "beta-site" the result is "/img/b/".
                // Entries without exactly one # are skipped.
                string[] sImagePathsAux = lvData.Attributes["imagepaths"].ToString().Split(";".ToCharArray());
                if (sImagePathsAux.Length > 0)
                {
                    foreach (string sImagePathAux in sImagePathsAux)
                    {
                        if (sImagePathAux.Trim() != string.Empty)
                        {
                            string[] sImagePathAux2 = sImagePathAux.Split("#".ToCharArray());
                            if (sImagePathAux2.Length == 2)
                            {
                                string sAuxHostUrl = HttpContext.Current.Request.Url.Host.ToLower();
                                if (sAuxHostUrl.Contains(sImagePathAux2[0]))
                                {
                                    sImagePath = sImagePathAux2[1];
                                }
                            }  
                        }                        
                    }
                }
            }

            if (lvData != null && lvData.Attributes["adpos"] != null)
            {
                iAdPosition = int.Parse(lvData.Attributes["adpos"]);
            }

            if (lvData != null && lvData.Attributes["adhtml"] != null)
            {
                sAdHTML = lvData.Attributes["adhtml"].ToString();
            }

            // A positive numberofresults attribute overrides the passed-in count for the directory
            // load, the CIntel load and the paging links. Zero or a negative value keeps the
            // argument.
            if (lvData != null && lvData.Attributes["numberofresults"] != null)
            {
                int _aux = int.Parse(lvData.Attributes["numberofresults"]);
                if (_aux > 0)
                {
                    numberOfResults = _aux;
                }
            }

            if (lvData != null && lvData.Attributes["imagewidth"] != null)
            {
                sImageWidth = lvData.Attributes["imagewidth"].ToString();
            }

            if (lvData != null && lvData.Attributes["imageheight"] != null)
            {
                sImageHeight = lvData.Attributes["imageheight"].ToString();
            }

            if (filter1 == null) filter1 = string.Empty;
            if (filter2 == null) filter2 = string.Empty;

            // Query is read before the text box is overwritten, so on a postback it reflects what
            // the user typed; the box then shows the cleaned form.
            string _sQueryData = this.Query;

            if (_sQueryData == null)
            {
                _sQueryData = string.Empty;
            }

            tbSearchQuery.Text = _sQueryData;

            // These builders are passed by ref to FixVersion2Data.
            StringBuilder sbT1 = new StringBuilder();
            StringBuilder sbT2 = new StringBuilder();
            StringBuilder sbM1 = new StringBuilder();

            try
            {
                // The Items and Filters bound below are read from applicationsManager.Data after
                // these two calls.
                applicationsManager.LoadApplicationsAndFilters4(_sQueryData,
                    this.SettingInternalQuery, 
                    this.SettingSearchType,
                    startPosition, 
                    numberOfResults, 
                    filter1,
                    filter2,
                    sLanguage,
                    false);                          

                applicationsManager.FixVersion2Data(_sQueryData, 
                    ref sbT1, 
                    ref sbT2,
                    ref sbM1,
                    startPosition, 
                    numberOfResults, 
                    iNumberOfColumns, 
                    filter1,
                    filter2,
                    bShowAd,
                    iAdPosition,
                    sAdHTML,
                    sImageWidth, sImageHeight, iMaxDescLength,
                    sImagePath);

                // The web search (the CIntel controller over the search engines' services), with the first page of the
                // directory: the engines' hits follow the directory's in the list; the query, its type and the terms
                // related to it go to the page (the meta texts).
                List<CIntelDataItem> items = new List<CIntelDataItem>(applicationsManager.Data.Items);
                // The directory items were copied into a new list, so adding the CIntel items
                // leaves applicationsManager.Data.Items unchanged; RenderMoreLink counts only
                // those items. The CIntel block runs only when startPosition is 1.
                if (startPosition == 1)
                {
                    CIntelController controller = new CIntelController(this);
                    controller.Model = new CIntelModel();
                    // The same count is passed for all four result limits.
                    controller.ContentManager.LoadData(_sQueryData, this.CIntelType, controller.CurrentLanguage, numberOfResults, numberOfResults, numberOfResults, numberOfResults);
                    controller.ContentAnalysisManager.LoadTerms(_sQueryData, this.SettingAllowedTerms ?? string.Empty, controller.CurrentLanguage, numberOfResults, false);
                    items.AddRange(controller.Model.Data.Items);
                    WorkPage.CivQuery = _sQueryData;
                    WorkPage.CivType = this.CIntelType;
                    // The terms are joined with ", ", so terms "a" and "b" give "a, b".
                    WorkPage.CivTerms = string.Join(", ", controller.Model.Data.Terms.ToArray());
                }

                // On the first page, lvData shows the directory items followed by the CIntel
                // items.
                lvData.DataSource = items;
                lvData.DataBind();

                lvFilters.DataSource = applicationsManager.Data.Filters;
                lvFilters.DataBind();

                // The same startPosition and numberOfResults used for the load are passed on, so
                // the page links match the list shown.
                RenderMoreLink(_sQueryData, startPosition, numberOfResults, filter1, filter2);
            }
            catch (Exception ex)
            {
                // Any failure in loading, binding or rendering the links is logged with the query
                // and search type, and the lists are left as they were. The title below is still
                // set.
                Application.Log("DirView2.RenderContent " + _sQueryData + "-" + this.SettingSearchType, ex);
            }

            // Only a non-empty query changes the title. Query is read again and uppercased, so
            // "hotel" with page title "Search" gives "HOTEL - Search".
            if (_sQueryData != string.Empty)
            {
                // Add search query to title
                WorkPage.WorkAreaTitle = Query.ToUpper() + " - " + WorkPage.Title;
            }
        }

        /// <summary>
        /// Renders the more link.
        /// </summary>
        /// <param name="queryData">The query data.</param>
        /// <param name="startPosition">The start position.</param>
        /// <param name="numberOfResults">The number of results.</param>
        /// <param name="filter1">The filter1.</param>
        /// <param name="filter2">The filter2.</param>
        private void RenderMoreLink(string queryData, int startPosition, int numberOfResults, string filter1, string filter2)
        {
            System.Text.StringBuilder sbOut = new StringBuilder();

            // A null query is treated as empty, so the ToUpper calls below cannot fail on it.
            if (queryData == null)
            {
                queryData = string.Empty;
            }

            sbOut.Append("<TABLE>");
            sbOut.Append("<TR>");

            string sUrl = string.Empty;
            string sApplicationUrl = string.Empty;

            string sFilter1Aux = string.Empty;
            string sFilter2Aux = string.Empty;
            
            // The filters become extra path segments only when they are non-empty; UrlEncode
            // escapes characters such as spaces.
            if (filter1 != string.Empty)
            {
                sFilter1Aux = "/QF1_" + HttpUtility.UrlEncode(filter1);
            }

            if (filter2 != string.Empty)
            {
                sFilter2Aux = "/QF2_" + HttpUtility.UrlEncode(filter2);
            }

            // j is the page number shown in each link, and i walks the positions before
            // startPosition one at a time.
            int j = 1;
            int i = 0;
   
            // A link is emitted for each i below startPosition that starts a page, that is, where
            // i is a multiple of numberOfResults, which must be nonzero. With startPosition 31 and
            // 30 per page: i=0 gives page 1 with SM_1, and i=30 gives page 2 with SM_31, shown
            // bold as the current page.
            for (; i < startPosition; i++)
            {
                if (i % numberOfResults == 0)
                {
                    sbOut.Append("<TD align=\"center\" valign=\"middle\">");
           
                    // For example, query "hotel", i=30 and filter1 "x" give
                    // "/QM_HOTEL/SM_31/QF1_x".
                    sUrl = "/QM_" + HttpUtility.UrlEncode(queryData.ToUpper()) + "/SM_" + (i + 1) + sFilter1Aux + sFilter2Aux;
                    // The segments are inserted before the default page name in WorkArea.NamePath.
                    // If NamePath does not contain "/" plus that name, Replace leaves it
                    // unchanged.
                    sApplicationUrl = WorkArea.NamePath.Replace("/" + Global.DefaultPageName, sUrl + "/" + Global.DefaultPageName);

                    if (startPosition == i + 1)
                    {
                        sbOut.Append("<STRONG><A class=\"CIS2_More\" href=\"" + sApplicationUrl + "\">" + j + "</A></STRONG>");
                    }
                    else
                    {
                        sbOut.Append("<A class=\"CIS2_More\" href=\"" + sApplicationUrl + "\">" + j + "</A>");
                    }
                    sbOut.Append("</TD>");

                    j++;
                }
            }

            // This counts directory items only. A full page of at least numberOfResults adds a
            // "more" link to startPosition + numberOfResults, for example SM_61 for 31 + 30.
            if (applicationsManager.Data.Items.Count >= numberOfResults)
            {
                sbOut.Append("<TD align=\"center\" valign=\"middle\">");
                sUrl = "/QM_" + HttpUtility.UrlEncode(queryData.ToUpper()) + "/SM_" + (startPosition + numberOfResults) + sFilter1Aux + sFilter2Aux;
                sApplicationUrl = WorkArea.NamePath.Replace("/" + Global.DefaultPageName, sUrl + "/" + Global.DefaultPageName);
                sbOut.Append("<A class=\"CIS2_More\" href=\"" + sApplicationUrl + "\">" + WorkArea.Localize("LCL_CINTELVIEW_SEARCHAPPLICATIONS_MORE") + "</A>");
                sbOut.Append("</TD>");
            }

            sbOut.Append("<TD></TD>");
            sbOut.Append("</TR>");
            sbOut.Append("</TABLE>");

            // The same table is written to both link blocks.
            divMoreLinks1.InnerHtml = sbOut.ToString();
            divMoreLinks2.InnerHtml = sbOut.ToString();
        }

        /// <summary>
        /// Prepares the query text.
        /// </summary>
        private void PrepareQueryText()
        {
            // Typed text wins; it is trimmed and lowercased here, and then cleaned by the Query
            // setter.
            if (tbSearchQuery.Text != string.Empty)
            {
                Query = tbSearchQuery.Text.Trim().ToLower();
            }
            else
            {
                // On a postback with an empty box nothing is set, so Query stays null and
                // LoadContent searches with an empty string.
                if (!IsPostBack)
                {
                    if (QueryData != null)
                    {
                        Query = QueryData;
                    }
                    else 
                    {
                        string sDefQuery = SettingDefaultQuery;
                        if (sDefQuery != string.Empty)
                        {
                            Query = sDefQuery;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Configures the user interface.
        /// </summary>
        private void ConfigureUserInterface()
        {
            // Hides the link button when no CFG_WAV_SEARCH_LINK1 is configured.
            if (SettingLink1 == string.Empty)
            {
                btnLink1.Visible = false;
            }

            // Render generic localizations
            PrepareGenericLocalizations();

            // Render special localizations
            string sViewType = this.SettingSearchType;

            if (sViewType != null)
            {
                // Several types share keys: PMS with HOTELASP, CRM with SAASLIGHT, and APP with
                // SHP. Any type not listed, including SYLAVAN, uses the generic keys.
                switch (sViewType)
                {
                    //
                    // Hotel 360 options
                    //
                    case "PMS": 
                    case "HOTELASP":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_LINK1");
                        break;

                    case "HOTELNT":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_LINK1");
                        break;

                    case "HMS":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_LINK1");
                        break;

                    case "BOOKIF":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_LINK1");
                        break;


                    //
                    // Saas Light 
                    //
                    case "CRM": 
                    case "SAASLIGHT":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_LINK1");
                        break;

                    case "WINSAS":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_LINK1");
                        break;

                    case "XNETVIEW":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_LINK1");
                        break;

                    //
                    // UDO9: Unified Development Office
                    //
                    case "APP":
                    case "SHP":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_LINK1");
                        break;

                    case "WCMS":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_LINK1");
                        break;

                    //
                    // UIAA2: Union of International Asset Appraisers and Auctioneers 
                    //                   
                    case "IT":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_IT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_IT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_IT_LINK1");
                        break;
                        
                    case "IC":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_IC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_IC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_IC_LINK1");
                        break;

                    case "HCIS":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_LINK1");
                        break;
                        
                    case "HCIC":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_LINK1");
                        break;

                    case "HBR":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_LINK1");
                        break;

                    case "BM":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_BM_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_BM_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_BM_LINK1");
                        break;

                    case "MA":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_MA_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_MA_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_MA_LINK1");
                        break;

                    case "MS":
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_MS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_MS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_MS_LINK1");
                        break;

                    case "SYLAVAN":
                    case "GENERIC":
                    default:
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_LINK1");
                        break;
                }
            }
            else 
            {
                lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_HEADER");
                lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_SEARCHQUERY");
                btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_LINK1");
            }
        }

        /// <summary>
        /// Prepares the generic localizations.
        /// </summary>
        private void PrepareGenericLocalizations()
        {
            // Load localized text
            btnSearch.Text = WorkArea.Localize("LCL_CINTELVIEW_BUTTON_GO");
        }      

        #endregion

        #region Inheritance 
        
        /// <summary>
        /// Initializes object properties
        /// </summary>
        /// <param name="application">application source object</param>
        /// <param name="viewContext">view context</param>
        public override void Initialize(SylaVan.Core.Applications.Application application,
            SylaVan.Core.Packages.Modules.Views.View viewContext) 
        { 
            base.Initialize(application, viewContext);
        }

        /// <summary>
        /// Initialize non static objects
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The check means search.css is registered only once per page under the key
            // "Search010", even if this view appears more than once.
            if (!WorkPage.IsCssFileRegistered("Search010"))
            {
                WorkPage.RegisterCssFile("Search010", "search.css", true);
            }

            // The handlers are attached during Init, so they are in place before Load and before
            // postback events fire.
            this.Load += new EventHandler(Page_Load);
            btnSearch.Click += new EventHandler(btnGo_Click);
            btnLink1.Click += new EventHandler(btnLink1_Click);

            lvData.PagePropertiesChanging += new EventHandler<PagePropertiesChangingEventArgs>(lvData_PagePropertiesChanging);
            lvFilters.PagePropertiesChanging += new EventHandler<PagePropertiesChangingEventArgs>(lvFilters_PagePropertiesChanging);

            base.OnInit(e);
            // The manager is built from Application and WorkArea after base.OnInit. Load and the
            // event handlers that use it run after Init.
            applicationsManager = new ApplicationsManager(Application, WorkArea);
        }
        #endregion

        #region Events

        /// <summary>
        /// Handles the PagePropertiesChanging event of the lvChildFilters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.PagePropertiesChangingEventArgs"/> instance containing the event data.</param>
        protected void lvChildFilters_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
            // Looks up dpChildFilters inside the ListView that raised the event; if it is not
            // found, the next line throws.
            ListView list = (ListView)sender;
            DataPager dpChildFilters = (DataPager)list.FindControl("dpChildFilters"); ;
            // Passing false tells the pager not to rebind. LoadContent then rebinds the lists,
            // starting at position 1 because this is a postback.
            dpChildFilters.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

        /// <summary>
        /// Handles the PagePropertiesChanging event of the lvFilters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.PagePropertiesChangingEventArgs"/> instance containing the event data.</param>
        protected void lvFilters_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
            // Updates the filter pager without rebinding, then reloads everything through
            // LoadContent.
            dpFilters.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

        /// <summary>
        /// Handles the PagePropertiesChanging event of the lvData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.PagePropertiesChangingEventArgs"/> instance containing the event data.</param>
        protected void lvData_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
            // Updates the data pager without rebinding, then LoadContent rebinds lvData with the
            // current query.
            dpData.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

        /// <summary>
        /// Handles the Click event of the btnLink1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnLink1_Click(object sender, EventArgs e)
        {
            if (SettingLink1 != string.Empty)
            {
                // The configured link is appended to SystemManager.RawFullWebPath, so a setting
                // such as "apps/list" yields that base followed by "apps/list".
                string s = SystemManager.RawFullWebPath + SettingLink1;
                HttpContext.Current.Response.Redirect(s);
            }
        }
    #endregion
    }
}
