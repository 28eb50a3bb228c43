/*
 * Chooses and applies the culture for each web request of one application and lists the cultures
 * that application supports. The supported list is the global culture setting merged with the
 * application's own DefaultCulture entries (GetCulturesConfig), turned into CultureInfo objects
 * and cached in Cultures and Languages. SetCurrentCulture() walks a fixed chain of sources, each
 * matched against that list through GetBestMatching, then writes the winner to the thread's
 * culture and UI culture and back into a per-application cookie. When Application.ExcludeUserAgent
 * is set, only the host name and the first supported culture are consulted.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Threading;
using System.Globalization;
using System.Web.UI.WebControls;
using System.Collections;
using SylaVan.Core.Users;
using System.Configuration;
using System.Web.UI;
using SylaVan.Core.Configuration;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications
{
    //
    // Handles the cultures and languages supported by an application and
    // selects the culture used by the current request.
    //
    public sealed class Culture
    {
        #region Static Fields and Properties

        /// <summary>
        /// Cookie names are this prefix followed by the application's Guid (see CookieID), so each
        /// application keeps its own culture cookie.
        /// </summary>
        public const string CookieApplicationCulturePrefix = "SYLAVAN_LCL_";

        private Application application = null;

        public Application Application
        {
            get
            {
                return this.application;
            }
        }

        /// <summary>
        /// Return the current culture for this request.
        /// </summary>
        public static CultureInfo CurrentCulture
        {
            // Reads the thread's culture, so it reflects whatever SetCurrentCulture or
            // SetCultureFromQS last assigned on this request's thread.
            get { return Thread.CurrentThread.CurrentCulture; }
        }

        /// <summary>
        /// Get the current language.
        /// </summary>
        public static string CurrentLanguage
        {
            get { return GetLanguage(CurrentCulture); }
        }

        /// <summary>
        /// Returns the list of supported cultures.
        /// </summary>
        public List<CultureInfo> Cultures
        {
            get
            {
                // Built once per instance and cached; LoadCultureDropDown clears the cache to
                // force a rebuild from configuration.
                if (this.cultures == null)
                {
                    this.cultures = new List<CultureInfo>();

                    // With ExcludeUserAgent set, the list holds only the configured default
                    // culture, so Cultures[0] is always that default.
                    if (Application.ExcludeUserAgent)
                    {
                        CultureInfo culture = new CultureInfo(Configuration.Culture.Default);
                        this.cultures.Add(culture);
                    }
                    else
                    {
                        string[] cultures = this.GetCulturesConfig();

                        foreach (string str in cultures)
                        {
                            try
                            {
                                // An unknown culture name makes the constructor throw; the entry
                                // is logged and skipped, so the list can end up shorter than the
                                // configuration or even empty.
                                CultureInfo culture = new CultureInfo(str);
                                this.cultures.Add(culture);
                            }
                            catch (Exception ex)
                            {
                                this.Application.Log("Cultures", ex);
                            }
                        }
                    }
                }

                return this.cultures;
            }
        }

        /// <summary>
        /// Returns the list of supported Languages (parentCulture Names).
        /// </summary>
        public List<CultureInfo> Languages
        {
            get
            {
                if (languages == null)
                {
                    languages = new List<CultureInfo>();

                    foreach (CultureInfo culture in Cultures)
                    {
                        // Specific cultures are reduced to their neutral parent, e.g. "fr-CA"
                        // gives "fr", and the inner loop keeps only the first culture per neutral
                        // name.
                        string languageName = culture.IsNeutralCulture ? culture.Name : culture.Parent.Name;
                        bool exists = false;

                        foreach (CultureInfo languageCulture in this.languages)
                        {
                            if (languageName == languageCulture.Name)
                            {
                                exists = true;
                                break;
                            }
                        }

                        if (!exists)
                        {
                            CultureInfo languageCulture = null;

                            // The neutral name "zh-CHS" is stored as the specific culture "zh-CN"
                            // instead.
                            if (languageName == "zh-CHS")
                            {
                                languageCulture = new CultureInfo("zh-CN");
                            }
                            else
                            {
                                languageCulture = new CultureInfo(languageName);
                            }

                            languages.Add(languageCulture);
                        }
                    }
                }

                return languages;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance of this class.
        /// </summary>
        /// <param name="application">The application the object belongs to.</param>
        public Culture(Application application)
        {
            // Only stores the application; both culture lists are built lazily on first access.
            this.application = application;
        }

        #endregion

        #region Localization

        /// <summary>
        /// Localize a label with the localization engine of the first module of the application.
        /// </summary>
        /// <param name="key">The key to localize.</param>
        /// <returns>The localized string.</returns>
        public string DefaultLocalize(string key)
        {
            return DefaultLocalize(key, null);
        }

        /// <summary>
        /// Returns the translation from whichever module the Modules dictionary enumerates first,
        /// at installation scope and in the thread's current culture; with no modules it returns an
        /// empty string and ignores defaultTranslation.
        /// </summary>
        public string DefaultLocalize(string key, string defaultTranslation)
        {
            foreach (Module module in this.Application.ModuleManager.Modules.Values)
            {
                return module.LocalizationEngine.Localize(LocalizationScope.Installation, key, CurrentCulture, defaultTranslation);
            }

            return string.Empty;
        }

        #endregion

        #region Setting current culture

        /// <summary>
        /// Set the current culture based on any culture, language or host headers.
        /// This method is called on each request.  This method also sets the culture cookie.
        /// </summary>
        public void SetCurrentCulture()
        {
            try
            {
                CultureInfo currentCulture = null;

                // In this branch currentCulture is still null, so only the host prefix and the
                // first supported culture can decide.
                if (SylaVan.Core.Applications.Application.ExcludeUserAgent)
                {
                    //ExcludeUserAgent is set
                    if (currentCulture == null)
                    {
                        string host = HttpContext.Current.Request.Url.Host.ToLower();
                        string[] cultures = GetCulturesConfig();

                        foreach (string str in cultures)
                        {
                            // Only the language part before the first hyphen is compared: a
                            // configured "de-de" matches a host starting with "de.", and the first
                            // such entry wins.
                            string[] values = str.Split("-".ToCharArray());

                            if (host.StartsWith(values[0] + "."))
                            {
                                currentCulture = new CultureInfo(str);
                                break;
                            }
                        }
                    }

                    if (currentCulture == null)
                    {
                        // If Cultures is empty this indexer throws and the catch below falls back
                        // to the configured default.
                        currentCulture = Cultures[0];
                    }
                }
                else
                {
                    //ExcludeUserAgent is not set
                    currentCulture = QueryStringCulture;

                    if (currentCulture == null)
                    {
                        currentCulture = CookieCulture;
                    }

                    if (currentCulture == null)
                    {
                        string host = HttpContext.Current.Request.Url.Host.ToLower();
                        string[] cultures = GetCulturesConfig();

                        foreach (string str in cultures)
                        {
                            string[] values = str.Split("-".ToCharArray());

                            if (host.StartsWith(values[0] + "."))
                            {
                                currentCulture = new CultureInfo(str);
                                break;
                            }
                        }
                    }

                    if (currentCulture == null)
                    {
                        // Only the browser's first preferred language is tried; see
                        // CultureUserLanguages.
                        currentCulture = CultureUserLanguages;
                    }

                    if (currentCulture == null)
                    {
                        currentCulture = Cultures[0];
                    }
                }

                // Writes the choice to the thread and refreshes the cookie, so the next request's
                // CookieCulture finds the same culture.
                SetCurrentCulture(currentCulture);
            }
            catch (Exception ex)
            {
                // Any failure above, such as an unparseable culture name, ends here; without a
                // current HttpContext nothing is set and the thread keeps its culture.
                if (HttpContext.Current != null)
                {
                    LogHelper.Debug("Error in setting culture. " + ex.ToString());
                    SetCurrentCulture(new CultureInfo(Configuration.Culture.Default));
                }
            }
        }

        /// <summary>
        /// The thread's culture drives formatting and its UI culture drives resource lookup; both
        /// are set to the same value before the cookie is written.
        /// </summary>
        public void SetCurrentCulture(CultureInfo cultureInfo)
        {
            // set the culture
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // set the cookie
            SetCultureCookie(cultureInfo);
        }

        /// <summary>
        /// Clearing the application's cached items comes first so the redirected request rebuilds
        /// its state.
        /// </summary>
        public void RedirectTo(int workAreaID, string cultureName)
        {
            //Clear Application Cached items to force application redirection on workarea
            CacheManager.ClearMemoryCacheByApplication(this.Application.ID);

            CultureInfo ci = GetBestMatching(new CultureInfo(cultureName));

            // When the requested culture has no supported match, no culture is set and no redirect
            // happens.
            if (ci != null)
            {
                SetCurrentCulture(ci);

                string redirectUrl = this.Application.ModuleManager.BuildUrl(string.Empty, workAreaID, 0, ci, string.Empty);
                HttpContext.Current.Response.Redirect(redirectUrl);
            }
        }

        /// <summary>
        /// Sends the browser to the culture edit page with the application ID and the work area to
        /// return to as query parameters.
        /// </summary>
        public void RedirectToConfigure(int workAreaID)
        {
            string redirectUrl = SystemManager.RawFullWebPath + "/packages/sys/$sys_version$/ui/web/workareas/administration/cultureedit.aspx?aid=" +
                this.Application.ID + "&returnWorkareaID=" + workAreaID;

            HttpContext.Current.Response.Redirect(redirectUrl);
        }

        /// <summary>
        /// Tries three passes over Cultures in order: exact name, the requested culture's parent
        /// name, then two-letter ISO language. For "fr-CA" against ["en-US", "fr-FR"], the first
        /// two fail and the third returns "fr-FR". A null argument returns null.
        /// </summary>
        public CultureInfo GetBestMatching(CultureInfo culture)
        {
            if (culture == null)
                return null;

            CultureInfo ci = null;

            foreach (CultureInfo lpci in this.Cultures)
            {
                ci = lpci;

                if (culture.Name == ci.Name)
                {
                    return ci;
                }
            }

            foreach (CultureInfo lpci in this.Cultures)
            {
                ci = lpci;

                if (culture.Parent.Name == ci.Name)
                {
                    return ci;
                }
            }

            foreach (CultureInfo lpci in this.Cultures)
            {
                ci = lpci;

                if (culture.TwoLetterISOLanguageName == ci.TwoLetterISOLanguageName)
                {
                    return ci;
                }
            }

            //'en;zh-CHS;ja;zh-CN;zh-Hant;vi'
            if (this.Application.DefaultCulture != null && this.Application.DefaultCulture != string.Empty)
            {
                // Only the first ';'-separated entry of DefaultCulture is used, e.g. "en;ja" gives
                // "en".
                string strDefCulture = string.Empty;
                int posSem = this.Application.DefaultCulture.IndexOf(";");

                if (posSem > -1)
                {
                    strDefCulture = this.Application.DefaultCulture.Substring(0, posSem);
                }
                else
                {
                    strDefCulture = this.Application.DefaultCulture;
                }

                // Returns the first supported culture as soon as the requested culture's parent
                // equals that entry (case-insensitive); the loop never looks past the first
                // element, and an empty Cultures list yields null.
                foreach (CultureInfo lpci in this.Cultures)
                {
                    ci = lpci;

                    if (culture.Parent.Name.ToLower() == strDefCulture.ToLower())
                    {
                        return ci;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Produces a lowercased neutral language name: "fr-CA" gives "fr" and "de" stays "de". Any
        /// name containing "zh-" becomes "zh-CN", and a null culture gives "en".
        /// </summary>
        public static string GetLanguage(CultureInfo culture)
        {
            string lang = string.Empty;

            if (culture != null)
            {
                if (culture.IsNeutralCulture)
                {
                    lang = culture.Name.ToLower();
                }
                else
                {
                    lang = culture.Parent.Name.ToLower();
                }

                if (lang.ToLower().Contains("zh-"))
                {
                    lang = "zh-CN";
                }
            }
            else
            {
                return "en";
            }

            return lang;
        }

        #endregion

        #region Culture Drop Down

        public string[] GetCulturesConfig()
        {
            // The global list is lowercased and split on ';', and empty pieces are kept.
            string[] arrSupportedCultures = Configuration.Culture.Load.ToLower().Split(";".ToCharArray());
            ArrayList cultures = new ArrayList(arrSupportedCultures);

            if (this.Application != null && this.Application.DefaultCulture != null && this.Application.DefaultCulture != string.Empty)
            {
                try
                {
                    //Add the culture configured in each app.
                    string[] arrAppCultures = this.Application.DefaultCulture.Split(";".ToCharArray());

                    foreach (string appCult in arrAppCultures)
                    {
                        if (appCult != string.Empty)
                        {
                            // Despite its name, this flag stays true only when no existing entry
                            // matches case-insensitively, and only then is the application culture
                            // appended, so the merged array has no case-insensitive duplicates
                            // from the application side.
                            bool existInconfig = true;

                            foreach (string str in cultures)
                            {
                                if (str.ToLower() == appCult.ToLower())
                                {
                                    existInconfig = false;
                                }
                            }

                            if (existInconfig)
                            {
                                cultures.Add(appCult);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If merging fails, the error is logged and the global list, plus any entries
                    // already appended, is returned.
                    this.Application.Log("GetCulturesConfig", ex);
                }
            }

            return (string[])cultures.ToArray(typeof(string));
        }

        public void LoadCultureDropDown(DropDownList dropDownControl, string selectedValue, bool isSetupDropDown)
        {
            if (dropDownControl.Items.Count > 0)
                dropDownControl.Items.Clear();

            // Discarding the cached list makes Cultures re-read the configuration, so recent
            // culture edits appear in the list.
            cultures = null;

            List<string> existText = new List<string>();

            foreach (CultureInfo ci in this.Cultures)
            {
                ListItem li = new ListItem();
                li.Value = ci.Name;

                string strText = ci.NativeName;
                // The native name is cut at its first parenthesis, e.g. "English (United States)"
                // shows as "English".
                int posSem = strText.IndexOf("(");

                if (posSem > -1)
                {
                    strText = ci.NativeName.Substring(0, posSem).Trim();
                }

                li.Text = strText;

                // A second culture with the same short text gets its culture name appended, e.g.
                // "English (en-GB)", so entries stay distinguishable.
                if (existText.Contains(li.Text.ToLower()))
                {
                    li.Text = strText + " (" + ci.Name + ")";
                }

                existText.Add(li.Text.ToLower());

                dropDownControl.Items.Add(li);
            }

            if (selectedValue != null)
            {
                ListItem item = dropDownControl.Items.FindByValue(selectedValue);

                if (null != item)
                {
                    // Clearing the selection before marking the item leaves exactly one item
                    // selected, which DropDownList requires; an unknown selectedValue leaves the
                    // default selection.
                    dropDownControl.SelectedIndex = -1;
                    item.Selected = true;
                }
            }
        }

        #endregion

        #region Private Helpers

        private void SetCultureCookie(CultureInfo cultureInfo)
        {
            // A web service call that Mono's service host runs outside the request's context has no
            // response to carry a cookie.
            if (HttpContext.Current == null)
            {
                // Returning here leaves the thread culture set but writes no cookie.
                return;
            }

            HttpCookie cookie = HttpContext.Current.Response.Cookies[CookieID];

            // When a cookie is available, it is rewritten at the site root with an expiry taken
            // from the SylaVan.Session.Cookie.SetMaxAgeMinutes app setting; Int32.Parse throws if
            // that setting is missing or not an integer.
            if (cookie != null)
            {
                cookie.Value = cultureInfo.Name;
                cookie.Path = "/";
                cookie.Expires = DateTime.Now.AddMinutes(
                    Int32.Parse(ConfigurationManager.AppSettings["SylaVan.Session.Cookie.SetMaxAgeMinutes"]));

                cookie.Domain = UserManager.GetCookieDomainFromHost();
            }
        }

        private string CookieID
        {
            // The Guid makes the cookie name unique per application, e.g. the prefix followed by
            // the Guid's default string form.
            get { return Culture.CookieApplicationCulturePrefix + this.Application.Guid.ToString(); }
        }

        private CultureInfo CookieCulture
        {
            get
            {
                HttpCookie cookie = HttpContext.Current.Request.Cookies[CookieID];
                if (cookie != null && cookie.Value != string.Empty)
                {
                    string current = cookie.Value;

                    // Values are cut to five characters and accepted only at length 2 ("en") or 5
                    // ("en-US"); other lengths fall through to null.
                    if (current.Length > 5)
                    {
                        current = current.Substring(0, 5);
                    }

                    if (current.Length == 2 || current.Length == 5)
                    {
                        // An unknown name makes the CultureInfo constructor throw, which
                        // propagates to SetCurrentCulture's catch; a valid but unsupported culture
                        // returns null.
                        return GetBestMatching(new CultureInfo(current));
                    }
                }

                return null;
            }
        }

        private CultureInfo CultureUserLanguages
        {
            get
            {
                // Entries may carry quality values, e.g. "de-DE;q=0.9" is cut to "de-DE" before
                // matching.
                string[] userLanguages = HttpContext.Current.Request.UserLanguages;
                if (userLanguages != null && userLanguages.Length > 0)
                {
                    string current = string.Empty;

                    if (userLanguages[0].Length > 5)
                    {
                        current = userLanguages[0].Substring(0, 5);
                    }
                    else
                    {
                        current = userLanguages[0];
                    }

                    if (current.Length == 2 || current.Length == 5)
                    {
                        return GetBestMatching(new CultureInfo(current));
                    }
                }

                return null;
            }
        }

        private CultureInfo QueryStringCulture
        {
            get
            {
                // Request.Params combines query string, form, cookie and server variables, so the
                // culture parameter can arrive by any of them.
                string current = HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLCultureID];

                if (current != null && current != string.Empty)
                {
                    if (current.Length > 5)
                    {
                        current = current.Substring(0, 5);
                    }

                    if (current.Length == 2 || current.Length == 5)
                    {
                        return GetBestMatching(new CultureInfo(current));
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Lazily filled caches behind Cultures and Languages; LoadCultureDropDown resets only
        /// cultures, so Languages keeps its first result for this instance.
        /// </summary>
        private List<CultureInfo> cultures = null;
        private List<CultureInfo> languages = null;

        #endregion

        /// <summary>
        /// Set current culture from request query string.
        /// </summary>
        public static void SetCultureFromQS()
        {
            // Unlike SetCurrentCulture, this static variant needs no application: it checks no
            // supported list and writes no cookie.
            CultureInfo ci = null;
            string current = HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLCultureID];

            if (current != null && current != string.Empty)
            {
                if (current.Length > 5)
                {
                    current = current.Substring(0, 5);
                }

                if (current.Length == 2 || current.Length == 5)
                {
                    // Unknown culture names are silently ignored here, leaving the thread's
                    // culture unchanged.
                    try
                    { ci = new CultureInfo(current); }
                    catch { }
                }
            }

            //If URL Culture exists, sets it
            if (ci != null)
            {
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
        }
    }
}
