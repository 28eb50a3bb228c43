/*
 * Stores, reads and clears cached data for a web application in three stores: the ASP.NET
 * HttpContext cache, process-wide dictionaries on SylaVan.Core.Web.Global, and cache files in
 * directories given by SystemManager. Add is the single write path; each typed Add builds a key
 * from a CacheId prefix, IDs and the caller's key, and the matching Get and Delete rebuild the
 * same string, so the three have to change together. Scoped clears remove HttpContext keys by
 * prefix and files by wildcard name, so the key layout and the file-name layout are what tie
 * writers to clearers. Every file clear runs under one static lock, and each one logs and swallows
 * its errors except the doc-relationship clear, which rethrows. ClearAll runs memory, file,
 * package and dictionary clears in that order.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SylaVan.Data.Framework;
using System.Threading;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Users;
using SylaVan.Core.Applications;

namespace SylaVan.Core
{
    /// <summary>
    /// Every member is static and the only state is the file lock object. The methods that touch
    /// HttpContext.Current.Cache need a live request context; GenericGet is the only one that
    /// checks for a missing context.
    /// </summary>
    public sealed class CacheManager
    {
        //CACHE KEYS
        public const string CacheId_Tenant = "$TN.";
        /// <summary>
        /// Application-scoped keys nest the work area and view prefixes after the application part.
        /// For example, application 5, work area 12, view 7 and key "grid" give
        /// "$AP.5_$WA.12_$WV.7_grid". That nesting lets one prefix clear remove a whole branch:
        /// removing keys that start "$AP.5_$WA.12" drops the work area's keys and all of its views'
        /// keys together.
        /// </summary>
        public const string CacheId_Context = "$CX.";
        public const string CacheId_Application = "$AP.";
        public const string CacheId_Domains = "$DN.";
        public const string CacheId_WorkArea = "$WA.";
        public const string CacheId_WorkAreaView = "$WV.";
        public const string CacheId_View = "$VW.";
        public const string CacheId_Document = "$DC.";
        public const string CacheId_XField = "$XF.";
        public const string CacheId_User = "$US.";
        public const string CacheId_Module = "$MD.";

        /// <summary>
        /// No method in this class composes keys from these prefixes. ClearMemoryAllCache with no
        /// argument still removes entries under them, along with everything else in the HttpContext
        /// cache.
        /// </summary>
        public const string CacheId_WebTaskScraping = "$TS.";
        public const string CacheId_WebTaskGeoCode = "$TG.";
        public const string CacheId_WebTaskMapMarks = "$TM.";
        public const string CacheId_XWebGeoInfo = "$GI.";
        public const string CacheId_FeedbackGeneralInfoQueryString = "$F1.";
        public const string CacheId_FeedbackGeneralInfoPost = "$F2.";

        //Cache Save File Timeout
        public const int CacheTimeOut_Application = 3600;
        /// <summary>
        /// Values are in seconds, so 3600 is one hour. Add uses CacheTimeOut_Application as a
        /// sliding span when it is given zero or a negative span.
        /// </summary>
        public const int CacheTimeOut_WorkArea = 3600;
        public const int CacheTimeOut_RolePermissions = 3600;
        public const int CacheTimeOut_Document = 3600;
        public const int CacheTimeOut_User = 3600;
        public const int CacheTimeOut_Module = 3600;

        //Cache Save File name
        public const string CacheFilePrefix = ".cached.bin";
        /// <summary>
        /// These are the leading characters of cache file names, and CacheFilePrefix is the
        /// trailing part of nearly every search pattern. For example,
        /// ClearFileApplicationCacheByApplication(5) searches "APP_A5*.cached.bin". Several
        /// patterns spell the heads as literals ("CWA", "CWS", "CVW", "CLC", "APP_A") instead of
        /// using these constants, so editing a constant here does not change those searches.
        /// </summary>
        public const string CacheFileApplicationSuffix = "APP";
        public const string CacheFileDomainSuffix = "DNM";
        public const string CacheFileWorkAreaSuffix = "CWA";
        public const string CacheFileWorkAreasSuffix = "CWS";
        public const string CacheFileMenuSuffix = "MNU";
        public const string CacheFileViewSuffix = "CVW";
        public const string CacheFileLocalizationsSuffix = "CLC";
        public const string CacheFileUserSuffix = "USR";
        public const string CacheFileModuleSuffix = "MOD";

        //Cache types
        public const string CacheFileApplicationType = "AP";
        /// <summary>
        /// These short type codes form part of cache file names. CacheFileAllWorkAreaType is the
        /// one this class matches on: ClearFlatWorkAreaAll deletes files whose names end in it just
        /// before ".cached.bin".
        /// </summary>
        public const string CacheFileWorkAreaChildsType = "CL";
        public const string CacheFileMenuStandardType = "MS";
        public const string CacheFileMenuStandardSiblingType = "M2";
        public const string CacheFileMenuTabType = "MT";

        /// <summary>
        /// For example, a flat all-work-area file has a name ending "AW.cached.bin".
        /// ClearFlatWorkAreaAll deletes it after any work-area or work-areas file clear.
        /// </summary>
        public const string CacheFileAllWorkAreaType = "AW";
        public const string CacheFileWorkAreaType1 = "WK1";
        public const string CacheFileWorkAreaType2 = "WK2";
        public const string CacheFileWorkAreaSiblingsType = "SB";

        /// <summary>
        /// These view codes, like the others in this group, are not read by any method in this
        /// class; they take part only in names built elsewhere.
        /// </summary>
        public const string CacheFileWorkAreaViewsType = "VX";
        public const string CacheFileWorkAreaViewByIDType = "VI";
        public const string CacheFileWorkAreaViewByNameType = "VN";

        public const string CacheFileLocalizationType = "LT";
        public const string CacheFileApplicationDomainsType = "AD";

        public const string CacheFileUserType = "US";
        public const string CacheFileUserRoleType = "UR";

        public const string CacheFileModuleType = "MD";

        #region Clear ALL

        /// <summary>
        /// Clears in this order: the HttpContext cache (which also clears the localization engine),
        /// all cache files, the package cache when a connection is given, and then the Global
        /// dictionaries. A null connection skips only the package step. If the doc-relationship
        /// file clear throws, the exception leaves ClearFileAllCache and this method before the
        /// menu files, package cache and dictionaries are reached. Needs HttpContext.Current,
        /// because the first step enumerates the request's cache.
        /// </summary>
        public static void ClearAll(System.Data.SqlClient.SqlConnection sqlConnection)
        {
            ClearMemoryAllCache();
            ClearFileAllCache();

            //Clear Package Cache
            if (sqlConnection != null)
            {
                // The package cache is cleared only when the caller supplies a connection; the
                // file and memory steps before it need none.
                Package.ClearCache(sqlConnection);
            }

            ClearConcurrentMemoryAllCache();
        } 

        #endregion

        #region Clear Localizations

        /// <summary>
        /// Clears localizations from three places in turn: the "CLC" cache files, the
        /// LocalizationEngine cache, and then the Global localization dictionary. File errors are
        /// logged and swallowed, so the two in-memory steps still run when a file cannot be
        /// deleted.
        /// </summary>
        public static void ClearLocalizations()
        {
            //Clear File
            ClearFileLocalizationsCache();

            //Clear Memory
            ClearMemoryLocalizationsCache();
            
            //Clear In-Memory Localizations
            SylaVan.Core.Web.Global.CachedLocalizationsDictionary.Clear();
        } 

        #endregion

        #region Clear User

        /// <summary>
        /// Removes one user's data from four stores. For userID 42 it deletes files matching
        /// "USR_U42*.cached.bin" and HttpContext keys starting "$US.42". It also removes the first
        /// Global user entry whose UserID is 42, and every Global user-role entry with UserID 42. A
        /// file error is logged and does not stop the memory steps.
        /// </summary>
        public static void ClearUserCache(int userID)
        {
            //Clear File
            ClearFileUserCache(userID);

            //Clear HttpContext
            ClearMemoryCacheByUser(userID);

            //Clear Concurrent User
            ClearConcurrentMemoryUserCache(userID);

            //Clear Concurrent User Permissions
            ClearConcurrentMemoryUserRolesCache(userID);
        }

        #endregion

        #region Create methods

        /// <summary>
        /// SAVE APPLICATION in .NET Cache
        /// </summary>
        /// <param name="dependencyTimeSpanInSeconds">In seconds: 1 Minute = 60 Seconds, 1 Hour = 3,600 Seconds</param>
        public static void ApplicationAdd(int applicationID, string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //INCREASE THE KEY WITH APPLICATION ID
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + key;

            //SAVE
            Add(cacheKey, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// Uses the same layout as the int overload with the GUID text in place of the number:
        /// "$AP." + guid + "_" + key. ApplicationGet(string, key) must be given the same text to
        /// find the item. A null applicationGuid throws NullReferenceException at ToString before
        /// anything is stored.
        /// </summary>
        public static void ApplicationAdd(string applicationGuid, string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //INCREASE THE KEY WITH APPLICATION ID
            string cacheKey = CacheId_Application + applicationGuid.ToString() + "_" + key;

            //SAVE
            Add(cacheKey, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// Keys come out as "$DC._" + key; for example, "report1" becomes "$DC._report1".
        /// DocumentGet and DocumentDelete build the identical string, and ClearMemoryDocumentCache
        /// removes every such key by the "$DC." prefix.
        /// </summary>
        public static void DocumentAdd(string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //INCREASE THE KEY WITH DOCUMENT PREFIX
            string cacheKey = CacheId_Document + "_" + key;


            //SAVE
            Add(cacheKey, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// For example, (5, 12, "menu") gives "$AP.5_$WA.12_menu". Because the key begins with the
        /// application part, ClearMemoryCacheByApplication(5) and ClearMemoryApplicationCache
        /// remove it as well as ClearMemoryCacheByWorkArea(5, 12).
        /// </summary>
        public static void WorkAreaAdd(int applicationID, int workareaID, string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //INCREASE THE KEY WITH APPLICATION AND WORK AREA ID
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + key;

            //SAVE
            Add(cacheKey, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// For example, (5, 12, 7, "grid") gives "$AP.5_$WA.12_$WV.7_grid". The view, work-area and
        /// application prefix clears all remove this key.
        /// </summary>
        public static void WorkAreaViewAdd(int applicationID, int workareaID, int workareaviewID, string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //INCREASE THE KEY WITH APPLICATION AND VIEW ID
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + CacheId_WorkAreaView + workareaviewID.ToString() + "_" + key;

            //SAVE
            Add(cacheKey, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// SAVE in .NET Cache with the given key
        /// </summary>        
        public static void GenericAdd(string key, object keyData, int dependencyTimeSpanInSeconds = 0, string[] dependencyFileNamesToWatch = null)
        {
            //SAVE
            Add(key, keyData, dependencyTimeSpanInSeconds, dependencyFileNamesToWatch);
        }

        /// <summary>
        /// Every Add overload writes through here. Nothing is stored, and no error is raised, when
        /// the key is null or empty, when keyData is null, or when the HttpContext cache setting is
        /// false. In those cases later Gets return null and callers have to rebuild the value.
        /// Otherwise the item replaces any item under the same key, with a sliding expiry and an
        /// optional file dependency.
        /// </summary>
        private static void Add(string key, object keyData, int dependencyTimeSpanInSeconds, string[] dependencyFileNamesToWatch)
        {
            //RESET
            CacheDependency fileDependency = null;

            // The ASP.NET cache rejects a null value on Insert, so a null keyData is dropped here
            // instead of throwing. The checks come before the config read, so an unusable entry
            // costs nothing.
            if (key == string.Empty || key == null || keyData == null)
                return;


            // The setting is read on every call. A missing key makes ToString throw
            // NullReferenceException, and text other than true or false (in any letter case) makes
            // bool.Parse throw FormatException. Either way, every Add fails while the config is
            // wrong.
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.Memory.HttpContext"].ToString()) == false)
            {
                //INTERNAL CACHE DISABLED
            }
            else
            {
                //Dependency time
                TimeSpan dependntTime;
                // The span is sliding, so each read pushes expiry back. For example, 600 keeps the
                // item while it is read at least every ten minutes.
                if (dependencyTimeSpanInSeconds > 0)
                {
                    dependntTime = TimeSpan.FromSeconds(dependencyTimeSpanInSeconds);
                }
                else
                {
                    // Zero or a negative span, including the GenericAdd default of 0, ends up here
                    // at 3600 seconds.
                    dependntTime = TimeSpan.FromSeconds(CacheTimeOut_Application);
                }

                //Dependency files
                if (dependencyFileNamesToWatch != null)
                {
                    // With a dependency, the cache drops the item as soon as any listed file
                    // changes, whatever time is left on the sliding span. With null there is no
                    // dependency, so only expiry or an explicit remove takes the item out.
                    fileDependency = new CacheDependency(dependencyFileNamesToWatch);
                }

                //A delegate instance to cache removed event.
                CacheItemRemovedCallback callBack = null;
                // This callback is registered on every insert, so it is invoked for each removal:
                // expiry, dependency change, explicit Remove, and the Remove just below when a key
                // is replaced.
                callBack = new CacheItemRemovedCallback(CacheItemRemoved);

                // Insert replaces any item already held under the same key. NotRemovable keeps the
                // item from being dropped under memory pressure, so it leaves only by expiry, by a
                // file change or by an explicit remove. This needs HttpContext.Current to be set.
                // Mono's cache throws when Insert replaces a sliding item, so the old one goes first.
                HttpContext.Current.Cache.Remove(key);
                HttpContext.Current.Cache.Insert(
                    key,
                    keyData,
                    fileDependency,
                    System.Web.Caching.Cache.NoAbsoluteExpiration,
                    dependntTime,
                    CacheItemPriority.NotRemovable,
                    callBack);
            }
        }

        /// <summary>
        /// Matches the CacheItemRemovedCallback signature. The cache passes the key, the removed
        /// value and the reason, such as expiry, dependency change or explicit removal.
        /// </summary>
        public static void CacheItemRemoved(string key, object value, CacheItemRemovedReason reason)
        {
        }

        #endregion

        #region Read methods

        /// <summary>
        /// Rebuilds the ApplicationAdd key; for example, (5, "menu") reads "$AP.5_menu". It returns
        /// null when the item was never stored, has expired or was cleared. It throws
        /// NullReferenceException when HttpContext.Current is null, unlike GenericGet.
        /// </summary>
        public static object ApplicationGet(int applicationID, string key)
        {
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + key;

            return HttpContext.Current.Cache[cacheKey];
        }

        /// <summary>
        /// This is the GUID counterpart of the read above. The text must be the same as the text
        /// passed to ApplicationAdd, because the key is compared as a string.
        /// </summary>
        public static object ApplicationGet(string applicationGuid, string key)
        {
            string cacheKey = CacheId_Application + applicationGuid.ToString() + "_" + key;

            return HttpContext.Current.Cache[cacheKey];
        }

        /// <summary>
        /// Reads "$DC._" + key. A key that was not stored, has expired or was cleared gives null.
        /// </summary>
        public static object DocumentGet(string key)
        {
            string cacheKey = CacheId_Document + "_" + key;

            return HttpContext.Current.Cache[cacheKey];
        }

        /// <summary>
        /// Reads the "$AP.{app}_$WA.{workarea}_" + key entry written by WorkAreaAdd. All three
        /// parts must match the values used at add time.
        /// </summary>
        public static object WorkAreaGet(int applicationID, int workareaID, string key)
        {
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + key;

            return HttpContext.Current.Cache[cacheKey];
        }

        /// <summary>
        /// Reads the four-part key written by WorkAreaViewAdd. It returns null once any of the
        /// view, work-area or application prefix clears has run over it.
        /// </summary>
        public static object WorkAreaViewGet(int applicationID, int workareaID, int workareaviewID, string key)
        {
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + CacheId_WorkAreaView + workareaviewID.ToString() + "_" + key;

            return HttpContext.Current.Cache[cacheKey];
        }

        /// <summary>
        /// This is the only read that tolerates a missing HttpContext, for example code running
        /// outside a request. It returns null then, the same as a cache miss, so a caller cannot
        /// tell the two apart.
        /// </summary>
        public static object GenericGet(string key)
        {
            if (HttpContext.Current != null)
            {
                return HttpContext.Current.Cache[key];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Cache.Remove returns the removed object, or null when nothing was under the key.
        /// Removing an item also fires CacheItemRemoved.
        /// </summary>
        public static object ApplicationDelete(int applicationID, string key)
        {
            //INCREASE THE KEY WITH APPLICATION ID
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + key;

            return HttpContext.Current.Cache.Remove(cacheKey);
        }

        /// <summary>
        /// Removes "$DC._" + key, the same key DocumentAdd wrote.
        /// </summary>
        public static object DocumentDelete(int applicationID, string key)
        {
            //INCREASE THE KEY WITH DOCUMENT PREFIX
            string cacheKey = CacheId_Document + "_" + key;

            return HttpContext.Current.Cache.Remove(cacheKey);
        }

        /// <summary>
        /// Removes exactly the "$AP.{app}_$WA.{workarea}_" + key entry. That work area's view
        /// entries stay; ClearMemoryCacheByWorkArea removes those.
        /// </summary>
        public static object WorkAreaDelete(int applicationID, int workareaID, string key)
        {
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + key;

            return HttpContext.Current.Cache.Remove(cacheKey);
        }

        /// <summary>
        /// Removes one view-scoped entry by its full four-part key and returns it, or null if it
        /// was absent.
        /// </summary>
        public static object WorkAreaViewDelete(int applicationID, int workareaID, int workareaviewID, string key)
        {
            string cacheKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + CacheId_WorkAreaView + workareaviewID.ToString() + "_" + key;

            return HttpContext.Current.Cache.Remove(cacheKey);
        }

        /// <summary>
        /// Removes by exact key. To remove a group of keys, ClearMemoryAllCache with a prefix is
        /// the tool.
        /// </summary>
        public static object GenericDelete(string key)
        {
            return HttpContext.Current.Cache.Remove(key);
        }

        #endregion

        #region Clear IN-Memory methods

        #region HttpContext

        /// <summary>
        /// Clear Cache for specific application
        /// </summary>
        public static void ClearMemoryCacheByApplication(int applicationID)
        {
            // The prefix "$AP." plus the numeric ID matches every application, work-area and view
            // entry written with that ID through the typed Add methods.
            string startsWithKey = CacheId_Application + applicationID.ToString();

            ClearMemoryAllCache(startsWithKey);

        }

        /// <summary>
        /// Clear Cache for all domains
        /// </summary>
        public static void ClearMemoryDomainCache()
        {
            // Removes every HttpContext key that starts with "$DN.".
            string startsWithKey = CacheId_Domains;

            ClearMemoryAllCache(startsWithKey);

        }

        /// <summary>
        /// Clear Cache for all applications
        /// </summary>
        public static void ClearMemoryApplicationCache()
        {
            // The "$AP." prefix alone matches every application-scoped key, including the
            // work-area and view keys nested under them.
            string startsWithKey = CacheId_Application;

            ClearMemoryAllCache(startsWithKey);

        }

        public static void ClearMemoryDocumentCache()
        {
            // Removes every key beginning "$DC.", which covers every DocumentAdd entry.
            string startsWithKey = CacheId_Document;

            ClearMemoryAllCache(startsWithKey);

        }

        /// <summary>
        /// Clear Cache for specific Work Area
        /// </summary>
        public static void ClearMemoryCacheByWorkArea(int applicationID, int workareaID)
        {
            // For example, (5, 12) gives the prefix "$AP.5_$WA.12". The work area's own keys and
            // all of its view keys are removed together.
            string startsWithKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString();

            ClearMemoryAllCache(startsWithKey);

        }

        /// <summary>
        /// Clear Cache for specific Work Area View
        /// </summary>
        public static void ClearMemoryCacheByWorkAreaView(int applicationID, int workareaID, int workareaviewID)
        {
            // For example, (5, 12, 7) gives "$AP.5_$WA.12_$WV.7", so only keys for that one view
            // match.
            string startsWithKey = CacheId_Application + applicationID.ToString() + "_" + CacheId_WorkArea + workareaID.ToString() + "_" + CacheId_WorkAreaView + workareaviewID.ToString();

            ClearMemoryAllCache(startsWithKey);
        } 

        /// <summary>
        /// Clear Cache for specific User
        /// </summary>
        public static void ClearMemoryCacheByUser(int userID)
        {
            // For example, user 42 gives the prefix "$US.42".
            string startsWithKey = CacheId_User + userID;

            ClearMemoryAllCache(startsWithKey);
        }

        public static void ClearMemoryLocalizationsCache()
        {
            // Only the localization engine is cleared here. The Global localization dictionary is
            // cleared separately, by ClearLocalizations and ClearConcurrentMemoryAllCache.
            LocalizationEngine.ClearCache();
        } 
        #endregion

        #region Clear cache (all, by name)
        /// <summary>
        /// CLEAR ALL APPLICATION CACHE
        /// </summary>
        public static void ClearMemoryAllCache()
        {
            // Walks every key in the application's cache, not only keys written by this class, so
            // entries placed by any other code in the same application are removed too.
            System.Collections.IDictionaryEnumerator cacheEnum = HttpContext.Current.Cache.GetEnumerator();
            while (cacheEnum.MoveNext())
            {
                // Keys are removed one at a time; each removal fires that item's removed callback
                // if one was registered.
                HttpContext.Current.Cache.Remove(cacheEnum.Key.ToString());
            }

            //Clear Localization Too
            ClearMemoryLocalizationsCache();
        }

        /// <summary>
        /// CLEAR ALL APPLICATION CACHE by cache key name
        /// </summary>
        /// <param name="startsWith">Start of the cache keys to remove</param>
        public static void ClearMemoryAllCache(string startsWith)
        {
            // Same walk as the full clear, but only keys that start with the given text are
            // removed, and localizations are left alone. A null startsWith throws
            // ArgumentNullException at the first key, if the cache holds any.
            System.Collections.IDictionaryEnumerator cacheEnum = HttpContext.Current.Cache.GetEnumerator();
            while (cacheEnum.MoveNext())
            {
                string searchedKeyName = cacheEnum.Key.ToString();
                // The prefix is compared character by character from the start of the key, so one
                // call covers every nesting level below it in the key layout.
                if (searchedKeyName.StartsWith(startsWith))
                {
                    HttpContext.Current.Cache.Remove(searchedKeyName);
                }
            }
        }
        #endregion

        #region Clear In-memory Concurrent dictionaries

        /// <summary>
        /// Clear Ram Dictionary Concurrent CACHE
        /// </summary>
        public static void ClearConcurrentMemoryAllCache()
        {            
            //Clear Application
            //Clear In-Memory Applications
            SylaVan.Core.Web.Global.CachedApplicationDictionary.Clear();

            //Clear Work Area
            //Clear In-Memory Work Areas
            SylaVan.Core.Web.Global.CachedWorkAreaDictionary.Clear();

            //Clear Work Areas Collections
            //Clear In-Memory Work Areas
            SylaVan.Core.Web.Global.CachedWorkAreasDictionary.Clear();

            //Clear Menus Collections
            SylaVan.Core.Web.Global.CachedMenusDictionary.Clear();

            //Clear Modules Collections
            //Clear In-Memory Modules
            SylaVan.Core.Web.Global.CachedModulesDictionary.Clear();
            
            //Clear Views Collections
            //Clear In-Memory Work Views
            SylaVan.Core.Web.Global.CachedViewsDictionary.Clear();

            //Clear View
            //Clear In-Memory Views
            SylaVan.Core.Web.Global.CachedViewDictionary.Clear();
            
            //Clear Localization Too
            SylaVan.Core.Web.Global.CachedLocalizationsDictionary.Clear();

            //Clear Document
            SylaVan.Core.Web.Global.CachedDocumentDictionary.Clear();

            //Clear Users
            SylaVan.Core.Web.Global.CachedUserDictionary.Clear();


            //Clear Users Roles
            SylaVan.Core.Web.Global.CachedUserRolesDictionary.Clear();
        }

        /// <summary>
        /// Clear Ram Dictionary Concurrent CACHE for specific Appliction
        /// </summary>
        public static void ClearConcurrentMemoryApplicationCache(int applicationID)
        {
            // Searches a ToArray copy of the application dictionary for the first entry whose
            // ApplicationID matches, then removes that entry by its key. Only the first matching
            // entry is removed. With no match, the dictionary is left as it was.
            KeyValuePair<string, CachedApplication>[] cachedApplicationList = SylaVan.Core.Web.Global.CachedApplicationDictionary.ToArray();
            string valueToDelete = null;
            CachedApplication cachedValueToDelete = null;
            for (int i = 0; i < cachedApplicationList.Length; i++)
            {
                if (cachedApplicationList[i].Value.ApplicationID == applicationID)
                {
                    valueToDelete = cachedApplicationList[i].Key;
                    break;
                }
            }
            if (valueToDelete != null)
            {
                // TryRemove returns false without error if the key is already gone, for example
                // when another thread removed it after the copy was taken.
                SylaVan.Core.Web.Global.CachedApplicationDictionary.TryRemove(valueToDelete, out cachedValueToDelete);
            }
        }

        /// <summary>
        /// Clear Ram Dictionary Concurrent User CACHE for user
        /// </summary>
        public static void ClearConcurrentMemoryUserCache(int userID)
        {
            // Same approach as the application version: a ToArray copy, the first entry whose
            // UserID matches, and removal by that entry's key.
            KeyValuePair<string, CachedUser>[] cachedUserList = SylaVan.Core.Web.Global.CachedUserDictionary.ToArray();
            string valueToDelete = null;
            CachedUser cachedValueToDelete = null;
            for (int i = 0; i < cachedUserList.Length; i++)
            {
                if (cachedUserList[i].Value.UserID == userID)
                {
                    valueToDelete = cachedUserList[i].Key;
                    break;
                }
            }
            if (valueToDelete != null)
            {
                // A key removed meanwhile by another thread makes TryRemove return false quietly.
                SylaVan.Core.Web.Global.CachedUserDictionary.TryRemove(valueToDelete, out cachedValueToDelete);
            }
        }

        /// <summary>
        /// Clear Ram Dictionary Concurrent User Roles CACHE for user
        /// </summary>
        public static void ClearConcurrentMemoryUserRolesCache(int userID)
        {
            // Unlike the user and application versions, this loop does not stop at the first
            // match. Every role entry whose UserID matches is removed, so a user with several
            // cached role entries loses all of them.
            KeyValuePair<string, CachedUserRoles>[] cachedUserRolesList = SylaVan.Core.Web.Global.CachedUserRolesDictionary.ToArray();
            string valueToDelete = null;
            CachedUserRoles cachedValueToDelete = null;
            for (int i = 0; i < cachedUserRolesList.Length; i++)
            {
                if (cachedUserRolesList[i].Value.UserID == userID)
                {
                    valueToDelete = cachedUserRolesList[i].Key;
                    if (valueToDelete != null)
                    {
                        // Each match is removed as soon as it is found. The loop keeps running
                        // over the copy, so removals do not disturb the iteration.
                        SylaVan.Core.Web.Global.CachedUserRolesDictionary.TryRemove(valueToDelete, out cachedValueToDelete);
                    }
                }
            }
        } 
        #endregion

        #endregion

        #region Clear IN-File methods

        #region common methods

        /// <summary>
        /// CLEAR ALL FILE CACHE
        /// </summary>
        public static void ClearFileAllCache()
        {
            // Runs every file clear in sequence. Each one logs and swallows its own errors except
            // ClearCachedDocRelationshipsFile, which rethrows, and then ClearFileMenuCache after
            // it does not run. ClearFlatWorkAreaAll runs twice here, once through the work-area
            // clear and once through the work-areas clear.
            ClearFileDocumentCache();
            ClearFileWorkAreaCache();
            ClearFileWorkAreasCache();
            ClearFileWorkAreaViewsCache();
            ClearFileWorkAreaViewCache();
            ClearFileLocalizationsCache();
            ClearFileDomainsCache();
            ClearFileApplicationCache();
            ClearFileUserCache();
            ClearFileModuleCache();

            ClearCachedDocRelationshipsFile();
            ClearFileMenuCache();
        }

        /// <summary>
        /// CLEAR FILE MENU CACHE
        /// </summary>
        public static void ClearFileMenuCache()
        {
            // Takes the shared file lock, so no other file clear in this class deletes files at
            // the same moment.
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes every ".cached.bin" file under the menu directory and its
                    // subdirectories. If GetFiles or any Delete throws, the loop stops and files
                    // not yet reached stay on disk; the error is only logged.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheMenusPhysicalDir, "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileMenuCache", ex);
                }
            }
        }

        /// <summary>
        /// DELETE cached doc relationship files
        /// </summary>
        public static void ClearCachedDocRelationshipsFile()
        {
            // This is the one file clear whose failure propagates to its caller.
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern "*" deletes every file in the doc-relationship directory tree,
                    // whatever its name or extension.
                    string[] allfiles = Directory.GetFiles(SystemManager.CachedDocRelationshipsDir, "*", SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearCachedDocRelationshipsFile", ex);
                    // The exception is logged, then rethrown wrapped in ApplicationException, so
                    // callers such as ClearFileAllCache and ClearAll stop here.
                    throw new ApplicationException("ClearCachedDocRelationshipsFile", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific application
        /// </summary>
        public static void ClearFileApplicationCacheByApplication(int applicationID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, application 5 searches "APP_A5*.cached.bin" in the applications
                    // directory tree.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheApplicationsPhysicalDir, "APP_A" + applicationID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileApplicationCacheByApplication", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific application
        /// </summary>
        public static void ClearFileWorkAreaCacheByApplication(int applicationID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, application 5 searches "CWA_A5*.cached.bin". The method then
                    // deletes every flat "AW" file under the work-area directory, whichever
                    // application it belongs to. The nested lock taken by ClearFlatWorkAreaAll
                    // does not block, because a C# lock can be re-entered by the thread that holds
                    // it.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWA_A" + applicationID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll();
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaCacheByApplication", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific application
        /// </summary>
        public static void ClearFileWorkAreasCacheByApplication(int applicationID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Same as the "CWA" clear above, with the "CWS" head; for example, application
                    // 5 searches "CWS_A5*.cached.bin". It is followed by the flat all-work-area
                    // clear.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWS_A" + applicationID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll(); 
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreasCacheByApplication", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific application
        /// </summary>
        public static void ClearFileWorkAreaViewsCacheByApplication(int applicationID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, application 5 searches "CVW_A5*.cached.bin" in the views
                    // directory. No flat clear follows, because those files live in the work-area
                    // directory.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewsPhysicalDir, "CVW_A" + applicationID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewsCacheByApplication", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific application
        /// </summary>
        public static void ClearFileLocalizationsCacheByApplication(int applicationID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, application 5 searches "CLC_A5*.cached.bin" in the
                    // localizations directory.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheLocalizationsPhysicalDir, "CLC_A" + applicationID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileLocalizationsCacheByApplication", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area VIEW 
        /// </summary>
        public static void ClearFileWorkAreaViewCacheByView(int viewID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, view 7 searches "CVW*_WAVI7*.cached.bin" in the single-view
                    // directory. The leading asterisk lets the file match whatever application or
                    // work-area parts come before the view part.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewPhysicalDir, "CVW*_WAVI" + viewID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewCacheByView", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area VIEW 
        /// </summary>
        public static void ClearFileWorkAreaViewCacheByView(int moduleID, string viewName)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, module 3 and view "orders" give
                    // "CVW*_M3**_WAVNorders*.cached.bin"; the doubled asterisk matches the same as
                    // a single one. A null viewName adds nothing to the pattern, so every named
                    // view file of the module matches.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewPhysicalDir, "CVW*_M" + moduleID + "*" + "*_WAVN" + viewName + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewCacheByView", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area
        /// </summary>
        public static void ClearFileWorkAreaCacheByWorkArea(int workareaID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, work area 12 searches "CWA*_W12*.cached.bin", so the work
                    // area's files are found under any application. The flat all-work-area files
                    // are then deleted too.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWA*" + "_W" + workareaID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll(); 
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaCacheByWorkArea", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area
        /// </summary>
        public static void ClearFileWorkAreasCacheByWorkArea(int workareaID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, work area 12 searches "CWS*_W12*.cached.bin". The flat
                    // all-work-area files are then deleted, as in the "CWA" version.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWS*" + "_W" + workareaID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll(); 
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreasCacheByWorkArea", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area
        /// </summary>
        public static void ClearFileWorkAreaViewsCacheByWorkArea(int workareaID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, work area 12 searches "CVW*_W12*.cached.bin" in the views
                    // directory, not the single-view directory.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewsPhysicalDir, "CVW*" + "_W" + workareaID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewsCacheByWorkArea", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE CACHE for specific Work Area
        /// </summary>
        public static void ClearFileLocalizationsCacheByWorkArea(int workareaID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, work area 12 searches "CLC*_W12*.cached.bin" in the
                    // localizations directory.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheLocalizationsPhysicalDir, "CLC*" + "_W" + workareaID.ToString() + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileLocalizationsCacheByWorkArea", ex);
                }
            }
        }

        public static void ClearFileDocumentCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes every ".cached.bin" file under the documents directory tree,
                    // whatever its head.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheDocumentsPhysicalDir, "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileDocumentCache", ex);
                }
            }
        }

        public static void ClearFileWorkAreaCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes all "CWA" files, then the flat "AW" files through the nested,
                    // re-entrant lock.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWA*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll(); 
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaCache", ex);
                }
            }

        }

        public static void ClearFileWorkAreasCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes all "CWS" files, then the flat "AW" files, the same way as the "CWA"
                    // clear above.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "CWS*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }

                    //CLEAR FLAT CACHE ALL FILE
                    ClearFlatWorkAreaAll(); 
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreasCache", ex);
                }
            }

        }

        /// <summary>
        /// CLEAR FLAT ALL WORK AREA CACHE
        /// </summary>
        public static void ClearFlatWorkAreaAll()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern "*AW.cached.bin" matches any file whose name ends in the
                    // all-work-area type code, for example a name ending "_AW.cached.bin". The
                    // other work-area clears call this method while already holding the lock, and
                    // re-entry on the same thread lets it proceed.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheWorkAreasPhysicalDir, "*" + CacheFileAllWorkAreaType + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFlatWorkAreaAll", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR ALL WORK AREA VIEWS CACHE
        /// </summary>
        public static void ClearFileWorkAreaViewsCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes "CVW" files in the views directory. ClearFileWorkAreaViewCache uses
                    // the same pattern on the separate single-view directory.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewsPhysicalDir, "CVW*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewsCache", ex);
                }
            }

        }

        /// <summary>
        /// CLEAR ALL WORK AREA VIEW CACHE
        /// </summary>
        public static void ClearFileWorkAreaViewCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes "CVW" files in the single-view directory, the counterpart of the
                    // views-directory clear above.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheViewPhysicalDir, "CVW*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileWorkAreaViewCache", ex);
                }
            }

        }

        /// <summary>
        /// CLEAR ALL LOCALIZATIONS CACHE
        /// </summary>
        public static void ClearFileLocalizationsCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // Deletes every "CLC" file in the localizations tree, for all applications and
                    // work areas.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheLocalizationsPhysicalDir, "CLC*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileLocalizationsCache", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR ALL DOMAINS CACHE
        /// </summary>
        public static void ClearFileDomainsCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern is built from CacheFileDomainSuffix: "DNM*.cached.bin".
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheDomainsPhysicalDir, CacheFileDomainSuffix + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileDomainsCache", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR ALL APPLICATION CACHE
        /// </summary>
        public static void ClearFileApplicationCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern "APP*.cached.bin" also covers every per-application "APP_A"
                    // file.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheApplicationsPhysicalDir, CacheFileApplicationSuffix + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileApplicationCache", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE USER CACHE
        /// </summary>
        public static void ClearFileUserCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern "USR*.cached.bin" covers every per-user "USR_U" file that
                    // ClearFileUserCache(int) targets.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheUsersPhysicalDir, CacheFileUserSuffix + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileUserCache", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE MODULE CACHE
        /// </summary>
        public static void ClearFileModuleCache()
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // The pattern "MOD*.cached.bin" deletes module cache files for all modules.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheModulesPhysicalDir, CacheFileModuleSuffix + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileModuleCache", ex);
                }
            }
        }

        /// <summary>
        /// CLEAR FILE USER CACHE
        /// </summary>
        public static void ClearFileUserCache(int userID)
        {
            lock (objCacheManagerFileLock)
            {
                try
                {
                    // For example, user 42 searches "USR_U42*.cached.bin" in the users directory
                    // tree.
                    string[] allfiles = Directory.GetFiles(SystemManager.CacheUsersPhysicalDir, CacheFileUserSuffix + "_U" + userID + "*" + CacheFilePrefix, SearchOption.AllDirectories);
                    foreach (string file in allfiles)
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Helpers.LogHelper.SaveException("ClearFileUserCache", ex);
                }
            }
        }

        #endregion


        #endregion

        #region Private methods and properties

        /// <summary>
        /// This single static lock is taken by every file-clearing method, so file deletions are
        /// serialized among the threads of the process. Nested calls from one clear into another,
        /// such as ClearFlatWorkAreaAll, re-enter it on the same thread.
        /// </summary>
        private static object objCacheManagerFileLock = new object();

        #endregion
    }
}
