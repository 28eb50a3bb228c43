/*
 * Hooks the web application's request pipeline and holds process-wide caches of deserialized
 * configuration objects. Each request first passes through a one-time initializer that creates the
 * cache folders, sets the proxy and applies the start URL. BeginRequest then rewrites paths: a
 * case-insensitive file lookup, friendly URLs expanded by GetSylaVanUrl into a query string on the
 * default page, and version-token paths. It then applies an IP filter and sets the culture for
 * page requests. AuthenticateRequest signs users in and attaches a role-bearing principal, while
 * EndRequest logs page latency or sets client caching for static files. PreFetchData fills the
 * static dictionaries in parallel from a list file whose type tags, made by GetSortedCachedType,
 * LoadDoc strips before choosing the dictionary.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Timers;
using System.Web;
using System.Web.Caching;
using System.Web.Routing;
using System.Security.Principal;
using System.Web.Security;
using System.Web.SessionState;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using SylaVan.Core.Applications;
using SylaVan.Core.Users;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;
using SylaVan.Data;

namespace SylaVan.Core.Web
{
    /// <summary>
    /// ASP.NET pools HttpApplication objects and reuses them across requests, so the instance
    /// members (CurrentApplication, IsPageRequest, the event handlers) work per pooled object. The
    /// static dictionaries and the initializer flag are shared by every instance in the process.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        #region Private
        /// <summary>
        /// Backing field that every read of CurrentApplication overwrites; AuthenticateRequest uses
        /// it directly after reading the property, so it holds the instance just fetched for this
        /// request.
        /// </summary>
        private Application currentApplication = null;
        #endregion

        #region Public

        /// <summary>
        /// Name of the page that friendly URLs end in and that GetSylaVanUrl points the rebuilt URL
        /// at.
        /// </summary>
        public static string DefaultPageName
        {
            get { return Global.defaultPageName; }
        }
        /// <summary>
        /// Returns the same value as DefaultPageName; GetSylaVanUrl reads this name when building
        /// the handler URL.
        /// </summary>
        public static string HttpHandlerPageName
        {
            get
            {
                return DefaultPageName;
            }
        }
        /// <summary>
        /// Process-wide caches keyed by each object's UniqueID. ConcurrentDictionary lets the
        /// parallel loop in PreFetchData add entries from many threads at once. TryAdd keeps the
        /// first entry stored for a key and reports false for any later one.
        /// </summary>
        public static ConcurrentDictionary<string, CachedApplication> CachedApplicationDictionary = new ConcurrentDictionary<string, CachedApplication>();
        public static ConcurrentDictionary<string, CachedWorkArea> CachedWorkAreaDictionary = new ConcurrentDictionary<string, CachedWorkArea>();
        public static ConcurrentDictionary<string, CachedWorkAreas> CachedWorkAreasDictionary = new ConcurrentDictionary<string, CachedWorkAreas>();
        /// <summary>
        /// The menu, module, user and user-role caches get no entries from PreFetchData, because
        /// LoadDoc's switch has no case for them.
        /// </summary>
        public static ConcurrentDictionary<string, CachedMenu> CachedMenusDictionary = new ConcurrentDictionary<string, CachedMenu>();
        public static ConcurrentDictionary<string, CachedModule> CachedModulesDictionary = new ConcurrentDictionary<string, CachedModule>();
        public static ConcurrentDictionary<string, CachedViews> CachedViewsDictionary = new ConcurrentDictionary<string, CachedViews>();
        public static ConcurrentDictionary<string, CachedView> CachedViewDictionary = new ConcurrentDictionary<string, CachedView>();
        public static ConcurrentDictionary<string, CachedLocalizations> CachedLocalizationsDictionary = new ConcurrentDictionary<string, CachedLocalizations>();
        /// <summary>
        /// Documents are cached as Document objects, with DocBase rebuilt from DocBaseXml and
        /// UniqueID taken from the list line when LoadDoc reads them.
        /// </summary>
        public static ConcurrentDictionary<string, Document> CachedDocumentDictionary = new ConcurrentDictionary<string, Document>();
        public static ConcurrentDictionary<string, CachedUser> CachedUserDictionary = new ConcurrentDictionary<string, CachedUser>();
        public static ConcurrentDictionary<string, CachedUserRoles> CachedUserRolesDictionary = new ConcurrentDictionary<string, CachedUserRoles>();

        /// <summary>
        /// Global.FirstRequestInitialization class.
        /// </summary>
        class FirstRequestInitialization
        {
            /// <summary>
            /// Set once the first request's set-up has finished. It is read without the lock on the
            /// fast path and read again under the lock, so only one thread runs the set-up.
            /// </summary>
            private static bool friInitializedAlready = false;
            /// <summary>
            /// Private lock object for the set-up, so no outside code can contend on it.
            /// </summary>
            private static Object friLock = new Object();

            /// <summary>
            /// Called at the start of every request; after the first completed run it costs a
            /// single flag read.
            /// </summary>
            public static void Initialize(HttpContext context)
            {
                // Fast path check to avoid the full check
                if (!Global.FirstRequestInitialization.friInitializedAlready)
                {
                    // Passing lockTaken to Monitor.Enter makes the finally block release only a
                    // lock that was actually acquired, even if Enter itself is interrupted.
                    bool lockTaken = false;
                    object _lock = friLock;

                    try
                    {
                        System.Threading.Monitor.Enter(_lock, ref lockTaken);
                        // Full check
                        if (!Global.FirstRequestInitialization.friInitializedAlready)
                        {
                            // Runs once per process, in this order: cache folders, then the
                            // optional proxy, then the start-URL rewrite of this one request.
                            LogHelper.Debug("HttpApplication.Start");
                            Global.CreateDirectories();

                            // Only the exact string "true" turns the proxy on; "True" or a missing
                            // key leaves the default proxy as it was.
                            if (ConfigurationManager.AppSettings.Get("SylaVan.Proxy.UseProxyServer") == "true")
                            {
                                // WebRequest.DefaultWebProxy is used by later WebRequest calls
                                // that set no proxy of their own.
                                WebRequest.DefaultWebProxy = SystemManager.GetProxy();
                            }
                            // Only the request that performs this set-up is rewritten to the start
                            // URL; later requests are not sent there by this code.
                            if (SylaVan.Core.Configuration.Core.StartUrl != string.Empty)
                            {
                                context.RewritePath(SylaVan.Core.Configuration.Core.StartUrl);
                            }

                            // Set last, so an exception in any step above leaves the flag false
                            // and the whole set-up, directory creation included, runs again on the
                            // next request.
                            Global.FirstRequestInitialization.friInitializedAlready = true;
                        }
                    }
                    finally
                    {
                        if (lockTaken) System.Threading.Monitor.Exit(_lock);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the CurrentApplication.
        /// </summary>
        /// <remarks>
        /// The Application instance.
        /// </remarks>
        [System.ComponentModel.Browsable(false)]
        public Application CurrentApplication
        {
            get
            {
                // Reads Application.Current on every access and caches the result in the field;
                // this property does not keep the value from one request to the next.
                this.currentApplication = SylaVan.Core.Applications.Application.Current;
                return this.currentApplication;
            }
            set
            {
                // Also stores the value in ASP.NET application state under "CurrentApplication";
                // the getter never reads that state back.
                HttpContext.Current.Application.Add("CurrentApplication", value);
                this.currentApplication = value;
            }
        }

        /// <summary>
        /// Determine if its a request for a webpage or a resource
        /// </summary>
        /// <remarks>
        /// Request Type
        /// </remarks>
        [System.ComponentModel.Browsable(false)]
        public bool IsPageRequest
        {
            get
            {
                // Case-sensitive substring test, so "/site/saas.aspx" counts as a page while
                // "/site/SAAS.ASPX" and "/css/site.css" do not. IndexOf > 0 excludes a match at
                // position 0, which a rooted path, always starting with "/", cannot have.
                return (Request.Path.IndexOf(".aspx") > 0 || Request.Path.IndexOf(".asmx") > 0 || Request.Path.IndexOf(".svc") > 0);
            }
        }

        /// <summary>
        /// Get Win Url
        /// </summary>
        /// <returns></returns>
        public static string GetSylaVanUrl(HttpRequest httpRequest, string basePath, string path)
        {
            // Build URL
            StringBuilder sb = new System.Text.StringBuilder(basePath);

            // Builds basePath + "/" + page name + "?" + five fixed keys taken from the first path
            // segment, then extra key/value segments, then selected incoming query parameters.
            // Example, with B standing for Constants.HttpHandlerBaseSplitter: basePath "/site" and
            // path "/site/xBaBcBwBmBn/k1Bv1/saas.aspx" give "/site/saas.aspx?aid=a&<culture
            // key>=c&<work area ID key>=w&<module key>=m&<work area name key>=n&k1=v1". mylist
            // holds the keys already written, so a repeated key keeps its first value.
            List<string> mylist = new List<string>();

            // basePath and the slash after it are cut off, so "/site/x/saas.aspx" becomes
            // "x/saas.aspx". A path outside basePath is kept whole; its leading slash makes
            // parts[0] empty, and the five fixed keys then get empty values.
            if (path.StartsWith(basePath))
            {
                // take the first part
                path = path.Remove(0, sb.Length + 1);
            }

            sb.Append("/");
            sb.Append(Global.HttpHandlerPageName);

            // The last part is the page name, and both loops below stop before it. Only the parts
            // between the first and the last are read as key/value pairs.
            string[] parts = path.Split('/');

            // retrieve the default parameters
            if (parts.Length > 0)
            {
                string firstPart = parts[0];

                // Split treats each character of the splitter string as a separator. Index 0 is
                // not used; indexes 1 to 5 fill aid, culture, work area ID, module and work area
                // name, and a missing index leaves that value empty.
                string[] firstPartList = firstPart.Split(Constants.HttpHandlerBaseSplitter.ToCharArray());
                if (firstPartList.Length > 0)
                {
                    // Split always returns at least one element, so this branch and the "?" always
                    // run.
                    sb.Append("?");

                    // app ID
                    sb.Append("aid");
                    mylist.Add("aid");
                    sb.Append("=");
                    if (firstPartList.Length >= 2)
                    {
                        sb.Append(firstPartList[1]);
                    }
                    sb.Append("&");

                    // language ID
                    sb.Append(Constants.URLCultureID);
                    mylist.Add(Constants.URLCultureID);
                    sb.Append("=");
                    if (firstPartList.Length >= 3)
                    {
                        sb.Append(firstPartList[2]);
                    }
                    sb.Append("&");

                    // work area ID
                    sb.Append(Constants.URLWorkAreaID);
                    mylist.Add(Constants.URLWorkAreaID);
                    sb.Append("=");
                    if (firstPartList.Length >= 4)
                    {
                        sb.Append(firstPartList[3]);
                    }
                    sb.Append("&");

                    // view name
                    sb.Append(SylaVan.Helpers.XView.QS_ModuleName);
                    mylist.Add(SylaVan.Helpers.XView.QS_ModuleName);
                    sb.Append("=");
                    if (firstPartList.Length >= 5)
                    {
                        // A dash in the module segment becomes the splitter text, because a
                        // splitter character inside the segment would already have cut it; for
                        // example "m-1" becomes "m", the splitter and "1".
                        sb.Append(firstPartList[4].Replace("-", Constants.HttpHandlerBaseSplitter));
                    }
                    sb.Append("&");

                    // work area name
                    sb.Append(SylaVan.Helpers.XView.QS_WorkAreaName);
                    mylist.Add(SylaVan.Helpers.XView.QS_WorkAreaName);
                    sb.Append("=");
                    if (firstPartList.Length >= 6)
                    {
                        // Same dash rule as the module name: "area-1" becomes "area", the splitter
                        // and "1".
                        sb.Append(firstPartList[5].Replace("-", Constants.HttpHandlerBaseSplitter));
                    }

                    // GetUpperBound(0) is Length - 1, so this covers the same middle segments as
                    // the next loop but splits on Constants.HttpHandlerDefaultSplitter. A segment
                    // that yields exactly two pieces under either splitter adds its pair, and the
                    // first key written wins.
                    for (int j = 1; j < parts.GetUpperBound(0); j++)
                    {
                        string[] nameValuePair = parts[j].Split(Constants.HttpHandlerDefaultSplitter.ToCharArray());
                        if (nameValuePair.Length == 2)
                        {
                            if (!mylist.Contains(nameValuePair[0]))
                            {
                                sb.Append("&");
                                sb.Append(nameValuePair[0]);
                                mylist.Add(nameValuePair[0]);
                                sb.Append("=");
                                sb.Append(nameValuePair[1]);
                            }
                        }
                    }
                }
            }

            // use all the other parameters
            if (parts.Length > 1)
            {
                for (int j = 1; j < parts.Length - 1; j++)
                {
                    // Same middle segments, split on the base splitter this time; a segment that
                    // yields one piece or three or more pieces is skipped.
                    string[] nameValuePair = parts[j].Split(Constants.HttpHandlerBaseSplitter.ToCharArray());
                    if (nameValuePair.Length == 2)
                    {
                        if (!mylist.Contains(nameValuePair[0]))
                        {
                            sb.Append("&");
                            sb.Append(nameValuePair[0]);
                            mylist.Add(nameValuePair[0]);
                            sb.Append("=");
                            sb.Append(nameValuePair[1]);
                        }
                    }
                }
            }

            // special parameters
            if (httpRequest != null)
            {
                // Only requests addressed to localhost pass TenantServiceID on; for any other host
                // it is left out of the rebuilt URL.
                string host = httpRequest.Url.Host.ToLower();
                if (host == "localhost")
                {
                    // debuging parameters
                    if (httpRequest.QueryString["TenantServiceID"] != null)
                    {
                        sb.Append("&TenantServiceID=" + httpRequest.QueryString["TenantServiceID"].ToString());
                    }

                }
            }
            // check qs parameters to save
            if (httpRequest != null && httpRequest.QueryString != null)
            {
                // Carries over incoming parameters whose key starts with "__" or equals
                // "activityid" in any case. mylist is not checked here, so these are appended even
                // when the same key was written above.
                foreach (string key in httpRequest.QueryString)
                {
                    if (key.StartsWith("__") || key.ToLower() == "activityid")
                    {
                        object val = httpRequest.QueryString[key];
                        sb.Append("&");
                        sb.Append(key);
                        sb.Append("=");
                        // A parameter without a value is still written, as "key=".
                        if (val != null)
                        {
                            sb.Append(val);
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Reads a list file with one "type;uniqueID;filePath" entry per line and loads each named
        /// file into the matching static dictionary in parallel. Every failure, including a missing
        /// cache setting, is logged and swallowed, so start-up goes on with whatever entries were
        /// loaded.
        /// </summary>
        public static void PreFetchData(string cachedDocRelationshipFilePath)
        {
            try
            {
                // The distinct lines are pushed in ascending order, so enumerating the stack
                // yields the highest key first; with GetSortedCachedType's tags, S70 application
                // entries come before S10 documents. Parallel.ForEach still guarantees no order of
                // completion.
                ConcurrentStack<string> stack = new ConcurrentStack<string>();
                SortedList<string, string> mySortedList = new SortedList<string, string>();

                if (System.IO.File.Exists(cachedDocRelationshipFilePath))
                {
                    LogHelper.Debug("PreFetchData LOADING -> " + cachedDocRelationshipFilePath);

                    string fileContents = System.IO.File.ReadAllText(cachedDocRelationshipFilePath);
                    if (fileContents != string.Empty)
                    {
                        // Each newline character splits on its own, so a "\r\n" pair leaves empty
                        // strings between lines, which the check below skips.
                        string[] t = fileContents.Split(Environment.NewLine.ToCharArray());
                        if (t != null && t.Length > 0)
                        {
                            foreach (string doc in t)
                            {
                                if (doc != string.Empty)
                                {
                                    // SortedList drops duplicate lines and orders the rest; only
                                    // its keys matter, the values are empty.
                                    if (!mySortedList.ContainsKey(doc))
                                    {
                                        mySortedList.Add(doc, string.Empty);
                                    }
                                }
                            }
                        }

                        foreach (string mykey in mySortedList.Keys)
                        {
                            stack.Push(mykey);
                        }
                    }

                    LogHelper.Debug("PreFetchData LOADED " + stack.Count + " records -> " + cachedDocRelationshipFilePath);

                    if (stack.Count > 0)
                    {
                        // bool.Parse throws on a missing or non-boolean setting, and the outer
                        // catch then logs it before any file is loaded.
                        var loadApplicationData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Application"]);
                        var loadWorkAreasData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.WorkAreas"]);
                        var loadWorkAreaData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.WorkArea"]);
                        var loadViewsData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Views"]);
                        var loadLocalizationsData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Localizations"]);
                        var loadDocumentsData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Configuration.Documents"]);

                        // Exceptions from worker threads are collected instead of thrown, so one
                        // bad entry does not stop the others; they are logged after the loop ends.
                        var exceptions = new ConcurrentStack<Exception>();

                        Parallel.ForEach(stack, (doc) =>
                        {
                            try
                            {
                                if (doc != null && doc != string.Empty)
                                {
                                    string[] s = doc.Split(";".ToCharArray());
                                    // Lines without exactly two semicolons are skipped silently; a
                                    // file path containing a semicolon would split into four
                                    // pieces and be skipped too.
                                    if (s != null && s.Length == 3)
                                    {
                                        string type = s[0];
                                        string uniqueID = s[1];
                                        string docFilePath = s[2];

                                        Global.LoadDoc(uniqueID, type, docFilePath, loadApplicationData, loadWorkAreasData, loadWorkAreaData, loadViewsData, loadLocalizationsData, loadDocumentsData);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                exceptions.Push(ex);
                            }
                        });

                        if (!exceptions.IsEmpty)
                        {
                            foreach (Exception ex in exceptions)
                            {
                                LogHelper.Debug(ex, "PreFetchData.Parallel *** EXCEPTION ***");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Debug(ex, "PreFetchData Exception");
            }
        }

        /// <summary>
        /// Deserializes one file and adds it to the dictionary chosen by type, but only when that
        /// type's cache setting is on. The sort tag is stripped first: "S70.CachedApplication"
        /// lowercases to "s70.cachedapplication" and loses four characters, giving
        /// "cachedapplication". A null result logs ERROR; a key already present logs ERROR IN ADD
        /// and leaves the existing entry in place.
        /// </summary>
        private static void LoadDoc(string uniqueID, string type, string docFilePath, bool loadApplicationData, bool loadWorkAreasData, bool loadWorkAreaData, bool loadViewsData, bool loadLocalizationsData, bool loadDocumentsData)
        {
            type = type.ToLower();
            // Any type starting with "s" loses its first four characters, tagged or not. A type
            // shorter than four characters throws here, outside the try, and PreFetchData's loop
            // handler records it.
            if (type.StartsWith("s"))
            {
                type = type.Remove(0, 4);
            }

            // Read the file
            try
            {
                switch (type)
                {
                    case "cachedapplication":
                        {
                            if (loadApplicationData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedApplication> serFile = new Serialization<CachedApplication>();
                                CachedApplication cachedApplication = serFile.Deserialize(docFilePath);
                                if (cachedApplication != null)
                                {
                                    // Keyed by the UniqueID stored in the serialized object; the
                                    // uniqueID from the list line is not used for this type or the
                                    // other non-document types.
                                    if (Global.CachedApplicationDictionary.TryAdd(cachedApplication.UniqueID, cachedApplication))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    case "cachedworkareas":
                        {
                            if (loadWorkAreasData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedWorkAreas> serFile = new Serialization<CachedWorkAreas>();
                                CachedWorkAreas cachedWorkAreas = serFile.Deserialize(docFilePath);
                                if (cachedWorkAreas != null)
                                {
                                    if (Global.CachedWorkAreasDictionary.TryAdd(cachedWorkAreas.UniqueID, cachedWorkAreas))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    case "cachedworkarea":
                        {
                            if (loadWorkAreaData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedWorkArea> serFile = new Serialization<CachedWorkArea>();
                                CachedWorkArea cachedWorkArea = serFile.Deserialize(docFilePath);
                                if (cachedWorkArea != null)
                                {
                                    if (Global.CachedWorkAreaDictionary.TryAdd(cachedWorkArea.UniqueID, cachedWorkArea))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    case "cachedviews":
                        {
                            if (loadViewsData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedViews> serFile = new Serialization<CachedViews>();
                                CachedViews cachedViews = serFile.Deserialize(docFilePath);

                                if (cachedViews != null)
                                {
                                    if (Global.CachedViewsDictionary.TryAdd(cachedViews.UniqueID, cachedViews))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    // Single views share the Views setting with view lists; there is no separate
                    // switch for them.
                    case "cachedview":
                        {
                            if (loadViewsData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedView> serFile = new Serialization<CachedView>();
                                CachedView cachedView = serFile.Deserialize(docFilePath);
                                if (cachedView != null)
                                {
                                    if (Global.CachedViewDictionary.TryAdd(cachedView.UniqueID, cachedView))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    case "document":
                        {
                            if (loadDocumentsData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<Document> serFile = new Serialization<Document>();
                                Document doc = serFile.Deserialize(docFilePath);

                                if (doc != null)
                                {
                                    // A document without stored XML is not cached, because DocBase
                                    // cannot be rebuilt without it.
                                    if (doc.DocBaseXml != null)
                                    {
                                        // the UniqueID is not kept in the serialized file
                                        doc.DocBase = new XmlDocument();
                                        doc.DocBase.LoadXml(doc.DocBaseXml);
                                        doc.UniqueID = uniqueID;

                                        // Keyed by the list line's uniqueID, so when two lines
                                        // name the same ID the document from whichever thread adds
                                        // first is kept.
                                        if (Global.CachedDocumentDictionary.TryAdd(doc.UniqueID, doc))
                                        {
                                            LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                        }
                                        else
                                        {
                                            LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                        }
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR - NO XML:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    case "cachedlocalizations":
                        {
                            if (loadLocalizationsData)
                            {
                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADING -> " + docFilePath);

                                Serialization<CachedLocalizations> serFile = new Serialization<CachedLocalizations>();
                                CachedLocalizations cachedLocalizations = serFile.Deserialize(docFilePath);

                                if (cachedLocalizations != null)
                                {
                                    if (Global.CachedLocalizationsDictionary.TryAdd(cachedLocalizations.UniqueID, cachedLocalizations))
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - OK:" + docFilePath);
                                    }
                                    else
                                    {
                                        LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR IN ADD:" + docFilePath);
                                    }
                                }
                                else
                                {
                                    LogHelper.LogFileCacheEvent("LoadDoc.Parallel - " + type.ToUpper() + " - ERROR:" + docFilePath);
                                }

                                LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " LOADED -> " + docFilePath);
                            }
                        }
                        break;
                    // Any other type is only logged and nothing is cached for it.
                    default:
                        LogHelper.Debug("*** LoadDoc.Parallel ***:" + type + " is UNDEFINED TYPE -> " + docFilePath);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches deserialization and XML errors for this one file, so the parallel loop
                // continues with the other entries.
                LogHelper.Debug(ex, "*** LoadDoc.Parallel *** --- EXCEPTION ---");
            }
        }

        /// <summary>
        /// Prefixes a type name with a four-character sort tag so that sorted list lines group by
        /// type: document S10, localizations S20, view S30, views S40, work areas S50, work area
        /// S60, application S70. The name keeps its original casing after the tag, and an unknown
        /// type comes back unchanged. LoadDoc removes the tag again by its length.
        /// </summary>
        public static string GetSortedCachedType(string type)
        {
            string result = type;

            switch (type.ToLower())
            {
                case "cachedapplication":
                    result = "S70." + result;
                    break;
                case "cachedworkarea":
                    result = "S60." + result;
                    break;
                case "cachedworkareas":
                    result = "S50." + result;
                    break;
                case "cachedviews":
                    result = "S40." + result;
                    break;
                case "cachedview":
                    result = "S30." + result;
                    break;
                case "cachedlocalizations":
                    result = "S20." + result;
                    break;
                case "document":
                    result = "S10." + result;
                    break;
            }

            return result;
        }
        #endregion

        #region Private
        /// <summary>
        /// Static initializer read by the properties at call time. BeginRequest compares paths
        /// against "/" plus this name case-sensitively.
        /// </summary>
        private static string defaultPageName = "saas.aspx";
        #endregion

        #region Events

        #region System Events
        /// <summary>
        /// Empty; the one-time set-up runs from the first request through
        /// FirstRequestInitialization, where a request context exists for the start-URL rewrite.
        /// </summary>
        protected void Application_Start()
        {
        }

        /// <summary>
        /// Per-request pipeline: one-time set-up, up to three path rewrites, optional request
        /// logging, the IP filter, a report-viewer image redirect, and the culture for page
        /// requests. Each rewrite changes Request.Path, so every later check sees the rewritten
        /// path.
        /// </summary>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            HttpApplication httpApplication = ((HttpApplication)sender);

            // Runs before any rewrite, so on the very first request a start URL can replace the
            // path that the checks below then examine.
            Global.FirstRequestInitialization.Initialize(httpApplication.Context);

            // A page named in another case than its file (ReportManager's report.aspx, in lower case): that file.
            if (Request.Path.EndsWith(".aspx") && !Request.Path.EndsWith("/" + Global.DefaultPageName) && !File.Exists(Request.PhysicalPath))
                httpApplication.Context.RewritePath(GetSitePath(Request.Path), string.Empty, Request.QueryString.ToString());

            // Friendly URLs (/<x>_<aid>_<culture>_<waid>_<module>_<workarea>/k_v/.../saas.aspx) name no file.
            if (Request.Path.EndsWith("/" + Global.DefaultPageName) && !File.Exists(Request.PhysicalPath))
                httpApplication.Context.RewritePath(GetSylaVanUrl(Request, SystemManager.RawWebPath, Request.Path));

            // Paths that name the system package's folder by the token $sys_version$, some in lower case
            // (Culture.RedirectToConfigure, Media): the file of the site that they name.
            if (Request.Path.Contains("$sys_version$"))
                httpApplication.Context.RewritePath(GetSitePath(Request.Path.Replace("$sys_version$", "v" + SystemManager.ProductVersion)), string.Empty, Request.QueryString.ToString());

            // Logging disk request for .aspx
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.Disk.Enable.Url.Request"]) == true)
            {
                // Saves the whole raw request, headers included, to a file under logs for any URL
                // containing ".aspx" in any case.
                string url = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();
                if (url.Contains(".aspx"))
                {
                    var dt = DateTime.Now;
                    // Date parts are not zero-padded, so month 3 and day 7 give "3.7". The GUID
                    // keeps two requests in the same millisecond from sharing a file name.
                    string prefix = dt.Year + "." + dt.Month + "." + dt.Day + "." + dt.Hour + "." + dt.Minute + "." + dt.Second + "." + dt.Millisecond + "." + Guid.NewGuid().ToString();
                    // The path is concatenated, so RawPhysicalWebPath must end with a separator
                    // and the logs folder must already exist; CreateDirectories does not create
                    // it.
                    System.Web.HttpContext.Current.Request.SaveAs(SylaVan.Core.Applications.SystemManager.RawPhysicalWebPath + @"logs\sylavan_request_" + prefix.ToLower() + @".log", true);
                }
            }

            string ipBlackList = ConfigurationManager.AppSettings.Get("SylaVan.Filter.IP.BlackList");
            if (!string.IsNullOrEmpty(ipBlackList) && Request.UserHostAddress.IndexOf(ipBlackList) > -1)
                throw new System.Web.HttpException(404, "not found");

            // Requests for the report viewer's blank.gif resource are sent to the site's own
            // image; Response.Redirect ends the request at that point.
            if (httpApplication.Request.Path.EndsWith("Reserved.ReportViewerWebControl.axd") && httpApplication.Request.QueryString["ResourceStreamID"] != null && httpApplication.Request.QueryString["ResourceStreamID"].ToLower().Contains("blank.gif"))
            {

                Response.Redirect(httpApplication.Request.ApplicationPath + "shared/images/documents/blank.gif");
            }

            if (IsPageRequest)
            {
                LogHelper.Debug("HttpApplication.BeginRequest");
                try
                {
                    // The culture is set only when an application and its culture exist. Any
                    // failure is logged and rethrown wrapped, which fails the request.
                    if (CurrentApplication != null)
                    {
                        if (CurrentApplication.Culture != null)
                        {
                            CurrentApplication.Culture.SetCurrentCulture();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("begin request", ex);
                    throw new Exception(
                         "Error in requesting SylaVan page. Please contact the support@helpdesk.example",
                         ex);
                }
            }
        }

        /// <summary>
        /// The path of the site's file that path names in any case (the host's file system tells case
        /// apart); path itself when there is none.
        /// </summary>
        private string GetSitePath(string path)
        {
            // Splitting with RemoveEmptyEntries drops the leading slash, so "/Shared/report.aspx"
            // gives ["Shared", "report.aspx"], which are matched from the physical application
            // root.
            return GetSitePath(Request.PhysicalApplicationPath, path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries), 0) ?? path;
        }

        /// <summary>
        /// The rest of the site path from directory for names[index..] in any case, or null.
        /// </summary>
        private static string GetSitePath(string directory, string[] names, int index)
        {
            // Tries, in enumeration order, every entry whose name matches names[index] ignoring
            // case; on a file system holding both "Report" and "report", the first one that leads
            // to a full match wins. The last name may match a file or a folder, but every earlier
            // name must match a folder.
            foreach (string entry in Directory.GetFileSystemEntries(directory))
            {
                if (string.Equals(Path.GetFileName(entry), names[index], StringComparison.OrdinalIgnoreCase))
                {
                    // Example: names ["Shared", "report.aspx"] at index 0 matches folder "shared"
                    // and recurses, and the call for "report.aspx" returns "/Report.aspx", so the
                    // result is "/shared/Report.aspx". A non-folder match before the last name
                    // yields null, and the loop tries the next entry.
                    string rest = index == names.Length - 1 ? string.Empty : Directory.Exists(entry) ? GetSitePath(entry, names, index + 1) : null;
                    if (rest != null)
                    {
                        return "/" + Path.GetFileName(entry) + rest;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Makes sure every cache folder exists; CreateDirectory also builds any missing parent
        /// folders. It runs only from the first-request set-up, so a folder deleted later is not
        /// recreated by this code.
        /// </summary>
        private static void CreateDirectories()
        {
            string hostPath;

            hostPath = SystemManager.CachePhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheWebPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheLocalizationsPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheWorkAreasPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheMenusPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheApplicationsPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheUsersPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheModulesPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheDomainsPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheViewsPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheViewPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CachedDocRelationshipsDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }

            hostPath = SystemManager.CacheDocumentsPhysicalDir;
            if (!Directory.Exists(hostPath))
            {
                Directory.CreateDirectory(hostPath);
            }
        }

        /// <summary>
        /// Page requests log the time from the context's start timestamp to now; every other
        /// request gets public caching headers for the configured number of days.
        /// </summary>
        protected void Application_EndRequest(object sender, EventArgs e)
        {
            if (IsPageRequest)
            {
                if (CurrentApplication != null)
                {

                    // Log the latency
                    CurrentApplication.LogLatency(HttpContext.Current.Timestamp, DateTime.Now, "APPLICATION.ENDREQUEST", HttpContext.Current.Request.Url.ToString());


                    LogHelper.Debug("HttpApplication.EndRequest");
                }
            }
            else
            {
                // int.Parse throws on a missing or non-numeric setting, and a value of 0 or less
                // leaves caching untouched. Example: 7 sets Expires to now plus seven days and
                // max-age to 604800 seconds.
                int cacheResponseStaticSetMaxAgeDays = int.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Response.Static.SetMaxAgeDays"]);
                if (cacheResponseStaticSetMaxAgeDays > 0)
                {
                    Response.Cache.SetCacheability(HttpCacheability.Public);
                    Response.Cache.SetExpires(System.DateTime.Now.AddDays(cacheResponseStaticSetMaxAgeDays));
                    Response.Cache.SetMaxAge(new TimeSpan(cacheResponseStaticSetMaxAgeDays, 0, 0, 0));
                }
            }
        }

        /// <summary>
        /// For page requests only, up to four steps run in order: configured auto-login, sign-in
        /// from a form posted by a user agent containing "google", restoring forms authentication
        /// from a per-user cookie, and replacing the principal with one that carries the user's
        /// roles. Each step sees Context.User as the earlier steps left it.
        /// </summary>
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            if (IsPageRequest)
            {
                LogHelper.Debug("HttpApplication.AuthenticateRequest");

                // This property read also fills the currentApplication field that the code below
                // uses directly.
                if (CurrentApplication == null) return;

                // Autologin
                if (bool.Parse(ConfigurationManager.AppSettings.Get("SylaVan.AutoLogin")) == true)
                {
                    if (!Request.IsAuthenticated)
                    {
                        string userToken = string.Empty;

                        // Signs in the one configured account whenever the request is not yet
                        // authenticated.
                        currentApplication.UserManager.SignIn(CurrentApplication.ID,
                            ConfigurationManager.AppSettings.Get("SylaVan.AutoLogin.User"),
                            ConfigurationManager.AppSettings.Get("SylaVan.AutoLogin.Password"),
                            true, null, null, ref userToken, false, false, CurrentApplication.ID);
                    }
                }

                // For GoogleBot is necessary to Authenticate by simple login
                if (bool.Parse(ConfigurationManager.AppSettings.Get("SylaVan.Allow.GoogleBot.to.Authenticate")) == true)
                {
                    // Matches "google" anywhere in the user agent, in any case, and only for
                    // requests that are not already authenticated.
                    if (!Request.IsAuthenticated && System.Web.HttpContext.Current.Request.UserAgent != null && System.Web.HttpContext.Current.Request.UserAgent.ToLower().Contains("google"))
                    {
                        string userToken = string.Empty;

                        if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.GoogleBot"]) == true)
                        {
                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append("Url:");
                            sb1.Append(System.Web.HttpContext.Current.Request.Url.ToString());
                            sb1.Append(";Address:");
                            sb1.Append(System.Web.HttpContext.Current.Request.UserHostAddress);
                            sb1.Append(";Agent:");
                            sb1.Append(System.Web.HttpContext.Current.Request.UserAgent);

                            this.currentApplication.Log("1. Googlebot request -> " + sb1);
                        }

                        if (System.Web.HttpContext.Current.Request.Form != null)
                        {
                            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.GoogleBot"]) == true)
                            {
                                // Log
                                try
                                {
                                    StringBuilder sb = new StringBuilder();
                                    foreach (string key in System.Web.HttpContext.Current.Request.Form.AllKeys)
                                    {
                                        sb.Append("[Key:");
                                        sb.Append(key);
                                        sb.Append("->");
                                        foreach (string val in System.Web.HttpContext.Current.Request.Form.GetValues(key))
                                        {
                                            // Only a key spelled exactly "Password" is masked;
                                            // every other field value is logged as sent.
                                            sb.Append(key == "Password" ? "***" : val);
                                            sb.Append(";");
                                        }
                                        sb.Append("]");
                                    }
                                    this.currentApplication.Log("2. Googlebot request with form -> " + sb.ToString());
                                }
                                catch (Exception ex)
                                {
                                    this.currentApplication.Log("2. Googlebot exception -> " + ex.ToString());
                                }
                            }


                            // Try to Authenticate
                            try
                            {
                                // Sign-in is attempted only when both the UserName and Password
                                // form fields are present and non-empty. A failure is logged, and
                                // the request goes on unauthenticated.
                                string userName = System.Web.HttpContext.Current.Request.Form["UserName"];
                                string password = System.Web.HttpContext.Current.Request.Form["Password"];
                                if (userName != null && userName != string.Empty && password != null && password != string.Empty)
                                {
                                    if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.GoogleBot"]) == true)
                                    {
                                        this.currentApplication.Log("3. Googlebot is trying to login with userName:'" + userName + "'.");
                                    }

                                    currentApplication.UserManager.SignIn(CurrentApplication.ID, userName, password, true, null, null, ref userToken, false, false, CurrentApplication.ID);

                                    if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.GoogleBot"]) == true)
                                    {
                                        this.currentApplication.Log("4. Googlebot is logged");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                this.currentApplication.Log("3. Googlebot exception in trying to login -> " + ex.ToString());
                            }
                        }
                    }
                }

                // Verify if the action is valid through the cookies
                try
                {
                    if (CurrentApplication.UserManager.CurrentUser != null)
                    {
                        // The cookie name carries the current user's ID and its value is a user
                        // name. That name is resolved to a User, which must have the same ID;
                        // otherwise the exception below is logged and nothing changes.
                        string cookieKey = "SYLAVAN_AUT_" + CurrentApplication.UserManager.CurrentUser.ID.ToString();
                        if (!Request.IsAuthenticated && Request.Cookies[cookieKey] != null)
                        {
                            string userName = Request.Cookies[cookieKey].Value;

                            User cookieUser = new User(CurrentApplication, userName);
                            if (cookieUser.ID.ToString() != CurrentApplication.UserManager.CurrentUser.ID.ToString())
                            {
                                throw new InvalidOperationException("Cookie " + cookieKey + " does not belong to the current user.");
                            }

                            // Issues a persistent forms cookie for that name on the domain from
                            // UserManager and sets Context.User for this request, because the new
                            // cookie only comes back with the next request. This principal has no
                            // roles; the next step fills them in.
                            HttpCookie authCookie = FormsAuthentication.GetAuthCookie(userName, true);
                            authCookie.Domain = UserManager.GetCookieDomainFromHost();
                            System.Web.HttpContext.Current.Response.Cookies.Add(authCookie);
                            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, userName, DateTime.Now, authCookie.Expires, true, string.Empty);
                            Context.User = new Principal(CurrentApplication, new FormsIdentity(ticket), null);
                            currentApplication.Log("AuthRequest: Request IS Authenticated -> cookieKey:" + cookieKey + " user:" + userName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    currentApplication.Log("AuthRequest Exception: Request NOT Authenticated -> " + ex.ToString());
                }

                // Patch to use SylaVan.Core.Users.Principal instead of WindowsPrincipal
                try
                {
                    // Request.IsAuthenticated reads Context.User, so a principal set by the cookie
                    // step counts here too. Any authenticated principal that is not a
                    // WindowsPrincipal is rebuilt with the roles looked up by the user's ID.
                    if (Request.IsAuthenticated && !(System.Web.HttpContext.Current.User is System.Security.Principal.WindowsPrincipal))
                    {
                        User user = new User(CurrentApplication, System.Web.HttpContext.Current.User.Identity.Name);
                        string[] roles = CurrentApplication.UserManager.GetUserRoles(user.ID);

                        Context.User = new Principal(CurrentApplication, Context.User.Identity, roles);
                    }
                }
                catch (Exception ex)
                {
                    currentApplication.Log("AuthRequest Exception: Request IS Authenticated AND User is WindowsPrincipal -> " + ex.ToString());
                }
            }
        }
        #endregion

        #region Assemblies
        private void LoadAssemblies()
        {
        }

        /// <summary>
        /// Reads the loaded assemblies but returns null, so type resolution through this handler
        /// supplies no assembly.
        /// </summary>
        private Assembly CurrentDomain_TypeResolve(object sender, ResolveEventArgs args)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

            return null;
        }

        private void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
        }

        /// <summary>
        /// Returns null, so an assembly request reaching this handler is not resolved here.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return null;
        }
        #endregion
        #endregion

    }
}
