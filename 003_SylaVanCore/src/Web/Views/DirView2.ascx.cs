/*
 * Renders a directory search view. It reads a query, a paging offset and two filters from the
 * request, asks an ApplicationsManager for matching items and filters, binds them to two ListViews
 * and writes page-number links. Request values and view settings are read lazily through
 * properties and cached in private fields for the life of the control instance. OnInit creates the
 * manager and wires the handlers. Page_Load then runs admin approval actions, sets labels for the
 * configured search type and, on a first GET without an ST parameter, loads content. On postbacks
 * the search button and the pager events reload content, each through LoadContent.
 */
namespace SylaVan.Core.Web.Views
{
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using SylaVan.Helpers;
    using SylaVan.Core.Packages.Modules.Views;
    using SylaVan.Core.Applications;
    using SylaVan.Core.Web.Views.CIntel;

    public partial class DirView2: ViewControl
    {
        /// <summary>
        /// Created in OnInit right after base.OnInit. LoadContent and RenderMoreLink read its Data
        /// after the load call, so it must exist before Page_Load runs.
        /// </summary>
        private ApplicationsManager applicationsManager = null;

        /// <summary>
        /// Caches for the query-string properties below. Null means either not read yet or the
        /// parameter was missing or empty; in that case the getter looks at the request again on
        /// the next access.
        /// </summary>
        private string queryData = null;
        private string stepType = null;
        private string stepPos = null;
        private string stepPageKey = null;

        private string queryFilter1 = null;
        private string queryFilter2 = null;

        /// <summary>
        /// Current search text. PrepareQueryText fills it through the Query setter the first time
        /// Query is read.
        /// </summary>
        private string query = null;

        /// <summary>
        /// Caches for the view's custom settings. The int and bool use nullable types so that null
        /// marks "not read yet", separate from a real 0 or false.
        /// </summary>
        private string settingSearchType = null;
        private string settingDefaultQuery = null;
        private string settingInternalQuery = null;
        private int? settingNumberOfResults = null;
        private bool? settingShowQueryArea = null;
        private string settingLink1 = null;

        #region Properties

        public CIntel.ApplicationsManager ApplicationsManager
        {
            get { return applicationsManager; }
            set { applicationsManager = value; }
        }

        public string QueryData
        {
            get
            {
                // Reads QM. When the value holds commas only the first segment is kept, so
                // QM=hotel,spa yields "hotel". A missing or empty parameter leaves the field null,
                // so a later access reads the request again.
                if (queryData == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["QM"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                queryData = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            queryData = queryString;
                        }
                    }
                }
                return queryData;
            }
        }

        public string StepType
        {
            get
            {
                // Same rule as QueryData, for the ST parameter: the first comma segment is kept,
                // and the value is cached only when present and non-empty.
                if (stepType == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["ST"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                stepType = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            stepType = queryString;
                        }
                    }
                }
                return stepType;
            }
        }

        public string StepPos
        {
            get
            {
                // Same rule as QueryData, for the SP parameter.
                if (stepPos == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["SP"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                stepPos = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            stepPos = queryString;
                        }
                    }
                }
                return stepPos;
            }
        }

        public string StepPageKey
        {
            get
            {
                // Same rule as QueryData, for the SPK parameter.
                if (stepPageKey == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["SPK"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                stepPageKey = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            stepPageKey = queryString;
                        }
                    }
                }
                return stepPageKey;
            }
        }

        public int StartPosition
        {
            get
            {
                // Not cached; every access reads SM again. It defaults to 1, and 1 is also what
                // remains when int.Parse rejects SM, because parse failures are swallowed. For
                // example, SM=31 gives 31 and SM=abc gives 1.
                int startPosition = 1;
                if (HttpContext.Current.Request.QueryString["SM"] != null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["SM"];
                    if (queryString.Contains(","))
                    {
                        try
                        {
                            string[] splitQueryString = queryString.Split(",".ToCharArray());
                            startPosition = int.Parse(HttpContext.Current.Request.QueryString["SM"].ToString());
                        }
                        catch { /*Fails Silently*/ }
                    }
                    else
                    {
                        try
                        {
                            startPosition = int.Parse(HttpContext.Current.Request.QueryString["SM"].ToString());
                        }
                        catch { /*Fails Silently*/ }
                    }
                }
                return startPosition;
            }
        }

        public string QueryFilter1
        {
            get
            {
                // Same rule as QueryData, for the QF1 filter parameter.
                if (queryFilter1 == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["QF1"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                queryFilter1 = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            queryFilter1 = queryString;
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
                // Same rule as QueryData, for the QF2 filter parameter.
                if (queryFilter2 == null)
                {
                    string queryString = HttpContext.Current.Request.QueryString["QF2"];
                    if (queryString != string.Empty && queryString != null)
                    {
                        if (queryString.Contains(","))
                        {
                            try
                            {
                                string[] splitQueryString = queryString.Split(",".ToCharArray());
                                queryFilter2 = splitQueryString[0];
                            }
                            catch { /*Fails Silently*/ }
                        }
                        else
                        {
                            queryFilter2 = queryString;
                        }
                    }
                }
                return queryFilter2;
            }
        }

        public string Query
        {
            get
            {
                if (query == null)
                {
                    // Runs only while the field is null. If PrepareQueryText finds nothing (a
                    // postback with an empty textbox), the field stays null and each later read
                    // tries again.
                    PrepareQueryText();
                }
                return query;
            }
            set
            {
                // Every assignment, including those made in PrepareQueryText, passes through
                // Utils.CleanText.
                query = Utils.CleanText(value);
            }
        }

        public int QueryStartPosition
        {
            get
            {
                // On a postback the search restarts at the first result and SM is ignored; only a
                // plain GET honours the offset in the URL.
                if (IsPostBack) return 1;
                return StartPosition;
            }
        }

        public string PageKey
        {
            get
            {
                // Resolves the text in the same order PrepareQueryText uses: the current query,
                // then QM, then the default-query setting, and finally an empty string.
                string query = this.Query;
                if (query == null)
                {
                    query = this.QueryData;
                    if (query == null)
                    {
                        string settingDefaultQuery = this.SettingDefaultQuery;
                        if (settingDefaultQuery != string.Empty)
                        {
                            query = settingDefaultQuery;
                        }
                    }
                }
                if (query == null) query = string.Empty;
                // Uses StartPosition rather than QueryStartPosition, so SM counts even on a
                // postback. For example, application 3, work area 12, query "hotel" and SM 31 give
                // "3_12_hotel_31", which string.GetHashCode turns into a decimal string.
                string fromString = Application.ID + "_" + WorkArea.ID + "_" + query + "_" + StartPosition;
                string pageKey = fromString.GetHashCode().ToString();
                return pageKey;
            }
        }

        public string SettingSearchType
        {
            get
            {
                // All the setting getters follow one pattern: a non-empty custom setting wins,
                // otherwise a default is used, and the result is cached for the instance.
                if (settingSearchType == null)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_TYPE");
                        if (value != null && value != string.Empty)
                        {
                            settingSearchType = value;
                        }
                    }
                    if (settingSearchType == null)
                    {
                        // A missing type becomes GENERIC. ConfigureUserInterface also sends any
                        // type it does not list to the GENERIC labels.
                        settingSearchType = "GENERIC";
                    }
                }
                return settingSearchType;
            }
        }

        public string SettingDefaultQuery
        {
            get
            {
                if (settingDefaultQuery == null)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_DEFAULTQUERY");
                        if (value != null && value != string.Empty)
                        {
                            settingDefaultQuery = value;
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

        public string SettingInternalQuery
        {
            get
            {
                if (settingInternalQuery == null)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_INTERNALQUERY");
                        if (value != null && value != string.Empty)
                        {
                            settingInternalQuery = value;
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

        public int SettingNumberOfResults
        {
            get
            {
                if (!settingNumberOfResults.HasValue)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_NRESULTS");
                        if (value != null && value != string.Empty)
                        {
                            // A non-numeric value makes int.Parse throw FormatException out of the
                            // getter, and nothing here catches it. Page_Load reads this setting on
                            // a first GET.
                            settingNumberOfResults = int.Parse(value);
                        }
                    }
                    if (settingNumberOfResults == null)
                    {
                        // 30 results per page when unset. RenderMoreLink uses this count as a
                        // modulo divisor, so it has to be above zero.
                        settingNumberOfResults = 30;
                    }
                }
                return settingNumberOfResults.Value;
            }
        }

        public bool SettingShowQueryArea
        {
            get
            {
                if (!settingShowQueryArea.HasValue)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_SHOWQUERYAREA");
                        if (value != null && value != string.Empty)
                        {
                            // bool.Parse accepts "true" or "false" in any letter case; any other
                            // text throws out of the getter.
                            settingShowQueryArea = bool.Parse(value);
                        }
                    }
                    if (settingShowQueryArea == null)
                    {
                        // The query area is shown by default.
                        settingShowQueryArea = true;
                    }
                }
                return settingShowQueryArea.Value;
            }
        }

        public string SettingLink1
        {
            get
            {
                if (settingLink1 == null)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_SEARCH_LINK1");
                        if (value != null && value != string.Empty)
                        {
                            settingLink1 = value;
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

        #region General Events

        private void Page_Load(object sender, EventArgs e)
        {
            // Admin tasks run first because a successful approval redirects, and the redirect ends
            // the response before any UI or search work happens.
            ProcessAdminTasks();
            ConfigureUserInterface();
            if (!IsPostBack)
            {
                // A request that carries ST skips the initial load, so the lists stay unbound on
                // that GET.
                if (StepType == null)
                {
                    LoadContent(QueryStartPosition, SettingNumberOfResults);
                }
            }
        }

        #endregion

        #region Research Options...

        private void btnGo_Click(object sender, EventArgs e)
        {
            // On this postback QueryStartPosition is 1, so a new search starts from the first
            // result. Query picks up the textbox text through PrepareQueryText.
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

        private void ProcessAdminTasks()
        {
            // Only an administrator gets the approval links, so only an administrator may approve.
            if (!Application.UserManager.CurrentUser.IsAuthenticated || !Application.UserManager.CurrentUser.IsAdministrator)
            {
                return;
            }
            // BOX_A is checked first, so when both parameters are present only the approval runs.
            // Empty values and "-1" are ignored.
            object boxA = HttpContext.Current.Request.QueryString["BOX_A"];
            object boxR = HttpContext.Current.Request.QueryString["BOX_R"];
            if (boxA != null)
            {
                String approval = boxA.ToString();
                if (approval != string.Empty && approval != "-1")
                {
                    ApplicationsManager.SetDirViewBoxStatus(approval, "A");
                    // The redirect lowercases the whole URL and renames box_a and box_r to temp1
                    // and temp2, so reloading the target does not repeat the status change. For
                    // example, ?BOX_A=42 becomes ?temp1=42. Every other part of the URL also
                    // arrives lowercased.
                    HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.ToString().ToLower().Replace("box_a", "temp1").Replace("box_r", "temp2"));
                }
            }
            else
            {
                if (boxR != null)
                {
                    String approval = boxR.ToString();
                    if (approval != string.Empty && approval != "-1")
                    {
                        // Same flow as the approval branch, with status "R".
                        ApplicationsManager.SetDirViewBoxStatus(approval, "R");
                        HttpContext.Current.Response.Redirect(HttpContext.Current.Request.Url.ToString().ToLower().Replace("box_a", "temp1").Replace("box_r", "temp2"));
                    }
                }
            }
        }

        private void LoadContent(int startPosition, int numberOfResults)
        {
            string filter1 = QueryFilter1;
            string filter2 = QueryFilter2;
            // The language passed to the search is fixed to "en".
            string language = "en";//always ENGLISH!

            //Options
            bool showAd = false;
            int adpos = 1;

            string adhtml = string.Empty;
            string imageWidth = "280px";
            string imageHeight = "190px";
            int numberOfColumns = 3;
            int maxDescLength = 80;

            // Each option below can be overridden by an attribute on lvData. The int.Parse and
            // bool.Parse calls sit outside the try block, so an unreadable attribute throws out of
            // LoadContent.
            if (lvData != null && lvData.Attributes["numberofcolumns"] != null)
            {
                numberOfColumns = int.Parse(lvData.Attributes["numberofcolumns"]);
            }

            if (lvData != null && lvData.Attributes["maxdesclength"] != null)
            {
                maxDescLength = int.Parse(lvData.Attributes["maxdesclength"]);
            }

            if (lvData != null && lvData.Attributes["showad"] != null)
            {
                showAd = bool.Parse(lvData.Attributes["showad"]);
                if (lvData != null && lvData.Attributes["adexcludedomains"] != null)
                {
                    string excludes = lvData.Attributes["adexcludedomains"].ToString();
                    string host = HttpContext.Current.Request.Url.Host.ToLower();
                    // This is a substring test on the raw attribute text against the lowercased
                    // host. The ad is hidden when the host appears anywhere in that text, so
                    // entries must be lowercase to match.
                    if (excludes.Contains(host))
                    {
                        showAd = false;
                    }
                }
            }

            string imagePath = string.Empty;

            if (lvData != null && lvData.Attributes["imagepaths"] != null)
            {
                // The expected format is "hostpart#path;hostpart#path". Entries without exactly
                // one '#' are skipped. The loop never stops early, so the last matching entry
                // wins: "alpha#/imgA/;beta#/imgB/" on host "beta.test" gives "/imgB/".
                string[] paths = lvData.Attributes["imagepaths"].ToString().Split(";".ToCharArray());
                if (paths.Length > 0)
                {
                    foreach (String path in paths)
                    {
                        if (path.Trim() != string.Empty)
                        {
                            string[] path2 = path.Split("#".ToCharArray());
                            if (path2.Length == 2)
                            {
                                string host = HttpContext.Current.Request.Url.Host.ToLower();
                                if (host.Contains(path2[0]))
                                {
                                    imagePath = path2[1];
                                }
                            }
                        }
                    }
                }
            }

            if (lvData != null && lvData.Attributes["adpos"] != null)
            {
                adpos = int.Parse(lvData.Attributes["adpos"]);
            }

            if (lvData != null && lvData.Attributes["adhtml"] != null)
            {
                adhtml = lvData.Attributes["adhtml"].ToString();
            }

            if (lvData != null && lvData.Attributes["numberofresults"] != null)
            {
                int localreults = int.Parse(lvData.Attributes["numberofresults"]);
                // Zero or negative values keep the count passed in by the caller.
                if (localreults > 0)
                {
                    numberOfResults = localreults;
                }
            }

            if (lvData != null && lvData.Attributes["imagewidth"] != null)
            {
                imageWidth = lvData.Attributes["imagewidth"].ToString();
            }

            if (lvData != null && lvData.Attributes["imageheight"] != null)
            {
                imageHeight = lvData.Attributes["imageheight"].ToString();
            }

            // Filters are normalised to empty strings because RenderMoreLink compares them against
            // string.Empty.
            if (filter1 == null) filter1 = string.Empty;
            if (filter2 == null) filter2 = string.Empty;

            // The first read of Query here runs PrepareQueryText before the textbox is overwritten
            // on the next step, so the posted search text is taken first.
            string _query = Query;
            if (_query == null)
            {
                _query = string.Empty;
            }

            // Writes the resolved query back into the search box.
            tbSearchQuery.Text = _query;

            StringBuilder sb0 = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            try
            {
                // Loading must come first: it fills applicationsManager.Data, which
                // FixVersion2Data, the bindings and RenderMoreLink all read.
                applicationsManager.LoadApplicationsAndFilters4(
                    _query,
                    SettingInternalQuery,
                    SettingSearchType,
                    startPosition,
                    numberOfResults,
                    filter1,
                    filter2,
                    language,
                    false);
                applicationsManager.FixVersion2Data(_query, ref sb0, ref sb1, ref sb2, startPosition, numberOfResults, numberOfColumns, filter1, filter2, showAd, adpos, adhtml, imageWidth, imageHeight, maxDescLength, imagePath);

                // Binds the result items and the filter list from the same Data object.
                lvData.DataSource = applicationsManager.Data.Items;
                lvData.DataBind();

                lvFilters.DataSource = applicationsManager.Data.Filters;
                lvFilters.DataBind();

                // Paging links are rebuilt only when loading and binding succeed. On an exception
                // the error is logged with the query and search type, and the link divs are not
                // rewritten in this call.
                RenderMoreLink(_query, startPosition, numberOfResults, filter1, filter2);
            }
            catch (Exception exception)
            {
                Application.Log("DirView2.RenderContent " + _query + "-" + SettingSearchType, exception);
            }

            if (_query != string.Empty)
            {
                // The title is set even when loading failed, using the upper-cased query.
                WorkPage.WorkAreaTitle = Query.ToUpper() + " - " + WorkPage.Title;
            }
        }

        private void RenderMoreLink(string queryData, int startPosition, int numberOfResults, string filter1, string filter2)
        {
            StringBuilder sb = new StringBuilder();
            // A null query is treated as empty so ToUpper and UrlEncode below have a string to
            // work on.
            if (queryData == null) queryData = string.Empty;

            sb.Append("<TABLE>");
            sb.Append("<TR>");
            string link = string.Empty;
            string route = string.Empty;

            string fl1 = string.Empty;
            string fl2 = string.Empty;
            // A filter segment is added only for a non-empty filter, and its value is URL-encoded.
            if (filter1 != string.Empty)
            {
                fl1 = "/QF1_" + HttpUtility.UrlEncode(filter1);
            }
            if (filter2 != string.Empty)
            {
                fl2 = "/QF2_" + HttpUtility.UrlEncode(filter2);
            }
            int index = 1;
            // Emits one numbered link for each page start up to startPosition: 1, 1+n, 1+2n and so
            // on. With start 61 and n 30, i=0, 30 and 60 give links 1→SM_1, 2→SM_31 and 3→SM_61
            // (bold). With start 40 only SM_1 and SM_31 appear, and neither is bold.
            for (int i = 0; i < startPosition; i++)
            {
                if (i % numberOfResults == 0)
                {
                    sb.Append("<TD align=\"center\" valign=\"middle\">");
                    // The segment names QM_, SM_, QF1_ and QF2_ reuse the keys the properties
                    // above read, and the query is upper-cased in the link.
                    link = "/QM_" + HttpUtility.UrlEncode(queryData.ToUpper()) + "/SM_" + (i + 1) + fl1 + fl2;
                    // Inserts the segments before "/" + Global.DefaultPageName in the work area
                    // path. If the path lacks that text, Replace leaves it unchanged and the link
                    // carries no query.
                    route = WorkArea.NamePath.Replace("/" + Global.DefaultPageName, link + "/" + Global.DefaultPageName);

                    if (startPosition == i + 1)
                    {
                        sb.Append("<STRONG><A class=\"CIS2_More\" href=\"" + route + "\">" + index + "</A></STRONG>");
                    }
                    else
                    {
                        sb.Append("<A class=\"CIS2_More\" href=\"" + route + "\">" + index + "</A>");
                    }
                    sb.Append("</TD>");
                    index++;
                }
            }

            // A "more" link appears only when a full page came back. It points to start+n, for
            // example 61+30=91.
            if (applicationsManager.Data.Items.Count >= numberOfResults)//show next options
            {
                sb.Append("<TD align=\"center\" valign=\"middle\">");
                link = "/QM_" + HttpUtility.UrlEncode(queryData.ToUpper()) + "/SM_" + (startPosition + numberOfResults) + fl1 + fl2;
                route = WorkArea.NamePath.Replace("/" + Global.DefaultPageName, link + "/" + Global.DefaultPageName);
                sb.Append("<A class=\"CIS2_More\" href=\"" + route + "\">" + WorkArea.Localize("LCL_CINTELVIEW_SEARCHAPPLICATIONS_MORE") + "</A>");
                sb.Append("</TD>");
            }
            sb.Append("<TD></TD>");
            sb.Append("</TR>");
            sb.Append("</TABLE>");
            // Both divs receive identical markup.
            divMoreLinks1.InnerHtml = sb.ToString();
            divMoreLinks2.InnerHtml = sb.ToString();
        }

        /// <summary>
        /// Verifies if a new query was asked. Pratical to make new available query easily
        /// </summary>
        private void PrepareQueryText()
        {
            // Textbox text wins, trimmed and lowercased before it goes through the Query setter.
            if (tbSearchQuery.Text != string.Empty)
            {
                Query = tbSearchQuery.Text.Trim().ToLower();
            }
            else
            {
                // The QM and default-query fallbacks apply only on a first GET. A postback with an
                // empty box leaves Query null, and LoadContent then searches with an empty string.
                if (!IsPostBack)
                {
                    if (QueryData != null)
                    {
                        Query = QueryData;
                    }
                    else
                    {
                        string settingDefaultQuery = this.SettingDefaultQuery;
                        if (settingDefaultQuery != string.Empty)
                        {
                            Query = settingDefaultQuery;
                        }
                    }
                }
            }
        }

        private void ConfigureUserInterface()
        {
            // With no Link1 setting the button is hidden; btnLink1_Click checks the setting again
            // before redirecting.
            if (SettingLink1 == string.Empty)
            {
                btnLink1.Visible = false;
            }

            PrepareGenericLocalizations();

            string rvType = SettingSearchType;
            // The string switch compares exactly, letter case included. PMS shares the HOTELASP
            // keys, CRM shares the SAASLIGHT keys and APP shares the SHP keys. Unlisted values,
            // lowercase ones among them, use the GENERIC keys.
            switch (rvType)
            {
                case "PMS":
                case "HOTELASP":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELASP_LINK1");
                        break;
                    }
                case "HMS":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HMS_LINK1");
                        break;
                    }
                case "HOTELNT":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HOTELNT_LINK1");
                        break;
                    }
                case "BOOKIF":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_BOOKIF_LINK1");
                        break;
                    }
                case "SAASLIGHT":
                case "CRM":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_SAASLIGHT_LINK1");
                        break;
                    }
                case "WINSAS":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_WINSAS_LINK1");
                        break;
                    }
                case "XNETVIEW":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_XNETVIEW_LINK1");
                        break;
                    }
                case "APP":
                case "SHP":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_SHP_LINK1");
                        break;
                    }
                case "WCMS":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_WCMS_LINK1");
                        break;
                    }
                case "IT":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_IT_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_IT_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_IT_LINK1");
                        break;
                    }
                case "IC":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_IC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_IC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_IC_LINK1");
                        break;
                    }
                case "HCIS":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HCIS_LINK1");
                        break;
                    }
                case "HCIC":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HCIC_LINK1");
                        break;
                    }
                case "HBR":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_HBR_LINK1");
                        break;
                    }
                case "BM":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_BM_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_BM_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_BM_LINK1");
                        break;
                    }
                case "MA":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_MA_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_MA_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_MA_LINK1");
                        break;
                    }
                case "MS":
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_MS_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_MS_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_MS_LINK1");
                        break;
                    }
                case "SYLAVAN":
                case "GENERIC":
                default:
                    {
                        lblHeader.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_HEADER");
                        lblSearchQuery.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_SEARCHQUERY");
                        btnLink1.Text = WorkArea.Localize("LCL_DIRVIEW_GENERIC_LINK1");
                    }
                    break;
            }
        }

        private void PrepareGenericLocalizations()
        {
            // Only the search button text is shared by all search types.
            btnSearch.Text = WorkArea.Localize("LCL_CINTELVIEW_BUTTON_GO");
        }
        #endregion

        #endregion

        public override void Initialize(SylaVan.Core.Applications.Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            // Forwards to the base with no extra setup.
            base.Initialize(application, viewContext);
        }

      protected override void OnInit(EventArgs e)
      {
         // The stylesheet is registered once per page under the key Search010, so several
         // instances of this view add it only once.
         if (!WorkPage.IsCssFileRegistered("Search010"))
         {
             WorkPage.RegisterCssFile("Search010", "search.css", true);
         }
         // Handlers are attached in OnInit so they are in place before Load and the postback
         // events fire.
         this.Load += new System.EventHandler(Page_Load);
            btnSearch.Click += new EventHandler(btnGo_Click); //research

            btnLink1.Click+=new EventHandler (btnLink1_Click);

            lvData.PagePropertiesChanging += new EventHandler<PagePropertiesChangingEventArgs>(lvData_PagePropertiesChanging);
            lvFilters.PagePropertiesChanging += new EventHandler<PagePropertiesChangingEventArgs>(lvFilters_PagePropertiesChanging);

         base.OnInit(e);
            // Any manager assigned through the ApplicationsManager property before this point is
            // replaced here.
            applicationsManager = new ApplicationsManager(Application, WorkArea);
      }
        
        /// <summary>
      /// This method gets called from the datapager when the user clicks on the
      /// pager links.  If setup properly, it will use the event arguments to set
      /// the StartRowIndexProperty and Maximum Rows Property of the DataPager to
      /// make the correct changes to the data-bound control and cause it to
      /// properly persist when data-binding occurs.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      protected void lvChildFilters_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
          // Finds the child pager inside the sending ListView, sets its page window without
          // rebinding, and then reloads everything.
          ListView lv = (ListView)sender;
          DataPager pager = (DataPager)lv.FindControl("dpChildFilters");
          pager.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
          LoadContent(QueryStartPosition, SettingNumberOfResults);
      }

      protected void lvFilters_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
          // Passes false for rebinding because LoadContent rebinds both lists right after.
          dpFilters.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
          LoadContent(QueryStartPosition, SettingNumberOfResults);
      }

        protected void lvData_PagePropertiesChanging(object sender, PagePropertiesChangingEventArgs e)
        {
            dpData.SetPageProperties(e.StartRowIndex, e.MaximumRows, false);
            // QueryStartPosition is 1 on these postbacks, so the search runs again from the first
            // result and the pager moves within the items that load returns.
            LoadContent(QueryStartPosition, SettingNumberOfResults);
        }

    
        private void btnLink1_Click(object sender, EventArgs e)
        {
            // The target is the site's raw web path plus the configured link. Response.Redirect
            // ends the current response.
            if (SettingLink1 != string.Empty)
            {
                string link = "";
                link = SystemManager.RawFullWebPath + SettingLink1;
                HttpContext.Current.Response.Redirect(link);
            }
        }
    }
}
