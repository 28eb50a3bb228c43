/*
 * Holds localized string pairs for one work area, page, culture and type, and caches them in two
 * places: a shared in-memory dictionary keyed by UniqueID and a binary file at UniqueFilePath.
 * Serialize writes the file, records the key/file relationship through SystemManager, then
 * registers this instance in memory. Deserialize reads the file into a new instance and registers
 * that instance instead. GetCache only checks memory, while RemoveCache clears both memory and
 * file. UniqueID and UniqueFilePath are computed once and kept, so the four key fields must be set
 * before either is first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SylaVan.Helpers;

namespace   SylaVan.Core.Packages.Modules.Localizations
{
    /// <summary>
    /// Serialization and save cache of document
    /// </summary>
    [Serializable]
    public class CachedLocalizations
    {
        /// <summary>
        /// These four fields make up UniqueID. Changing them after UniqueID or UniqueFilePath has
        /// been read does not change either value, because both are cached.
        /// </summary>
        public int WorkAreaID = -1;
        public string Culture = String.Empty;
        public string PageName = String.Empty;
        public string Type = String.Empty;

        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                // For example, WorkAreaID 3, PageName "home", Culture "it-IT" and Type "Labels"
                // give "CLC_W3_Phome_Cit-IT_Labels".
                if (uniqueID == null)
                    uniqueID = "CLC_W" + WorkAreaID.ToString()
                                + "_P" + PageName
                                + "_C" + Culture.ToString()
                                + "_" + Type;
                return uniqueID;
            }
        }

        private string uniqueFilePath = null;
        public string UniqueFilePath
        {
            get
            {
                // The key is upper-cased here, so the example above becomes the file name
                // "CLC_W3_PHOME_CIT-IT_LABELS.cached.bin" inside the cache directory.
                if (uniqueFilePath == null)
                    uniqueFilePath = SylaVan.Core.Applications.SystemManager.CacheLocalizationsPhysicalDir
                                    + UniqueID.ToUpper() + ".cached.bin";
                return uniqueFilePath;
            }
        }

        public Dictionary<string, string> Data = new Dictionary<string, string>();

        /// <summary>
        /// Only memory is searched. On a miss, obj is left untouched and false is returned, so the
        /// caller's prior value survives.
        /// </summary>
        public bool GetCache(ref CachedLocalizations obj)
        {
            CachedLocalizations cachedObj = null;
            bool res = Core.Web.Global.CachedLocalizationsDictionary.TryGetValue(UniqueID, out cachedObj);

            if (res)
                obj = cachedObj;

            return res;
        }

        public bool AddCache()
        {
            bool res = false;

            // If the key is already present, nothing is added or logged and false is returned, so
            // the first instance registered under a key stays there.
            if (!Core.Web.Global.CachedLocalizationsDictionary.ContainsKey(UniqueID))
            {
                res = Core.Web.Global.CachedLocalizationsDictionary.TryAdd(UniqueID, this);

                Helpers.LogHelper.LogFileCacheEvent(
                    this.ToString() + ".AddToCache:" + UniqueID 
                    + " CacheSize:" + Core.Web.Global.CachedLocalizationsDictionary.Count
                    );
            }

            return res;
        }

        public bool RemoveCache()
        {
            bool res = false;

            CachedLocalizations cachedObj = null;
            // The file is deleted whether or not a memory entry existed. The return value reports
            // only the removal from memory.
            if (Core.Web.Global.CachedLocalizationsDictionary.TryRemove(UniqueID, out cachedObj))
            {
                res = true;

                Helpers.LogHelper.LogFileCacheEvent(
                   this.ToString() + ".RemoveFromCache:" + UniqueID
                   + " CacheSize:" + Core.Web.Global.CachedLocalizationsDictionary.Count
                   );
            }

            if (System.IO.File.Exists(UniqueFilePath))
                System.IO.File.Delete(UniqueFilePath);

            return res;
        }

        /// <summary>
        /// Serializza l'oggetto Cache
        /// </summary>
        public bool Serialize()
        {
            bool ret = false;

            var serialization = new Serialization<CachedLocalizations>();
            // The relationship is recorded and the memory entry added only after the file write
            // succeeds. AddCache's result is ignored, so true is returned even when another
            // instance already holds this key in memory.
            if (serialization.Serialize(this, UniqueFilePath))
            {
                Core.Applications.SystemManager.SaveCachedDocRelationship(UniqueID, typeof(CachedLocalizations).Name, UniqueFilePath);
                
                AddCache();
                Helpers.LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.OK:" + this.UniqueFilePath);
                ret = true;
            }
            else
                Helpers.LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.ERROR:" + this.UniqueFilePath);

            return ret;
        }

        /// <summary>
        /// Deserializza l'oggetto Cache
        /// </summary>
        public CachedLocalizations Deserialize()
        {
            var serialization = new Serialization<CachedLocalizations>();
            // The deserialized snapshot is what goes into memory, not this instance; this object
            // only supplies the path. On failure, null is returned and nothing is registered.
            CachedLocalizations snap = serialization.Deserialize(this.UniqueFilePath);
            if (snap != null)
            {
                snap.AddCache();
                Helpers.LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.OK:" + this.UniqueFilePath);
            }
            else
                Helpers.LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.ERROR");

            return snap;
        }

        public bool FileCacheExists()
        {
            return System.IO.File.Exists(this.UniqueFilePath);
        }

        public CachedLocalizations()
        { }

        public CachedLocalizations(int workAreaID, string pageName, string culture, string type)
        {
            // The page name is derived only when an empty string is passed and an HTTP context
            // exists; null is kept as is. "/site/Home.aspx" has its last slash at index 5, giving
            // "Home.aspx", then "home". A path ending in "/", such as "/site/", skips the
            // substring and becomes "_site_".
            if(pageName == String.Empty && System.Web.HttpContext.Current != null)
            {
                pageName = System.Web.HttpContext.Current.Request.Path;
                int lastSlashIndex = pageName.LastIndexOf("/");
                if(lastSlashIndex > -1 && !pageName.EndsWith("/"))
                    pageName = pageName.Substring(lastSlashIndex + 1, pageName.Length - lastSlashIndex - 1);
                pageName = pageName.ToLower().Replace(".aspx", String.Empty).Replace("/", "_");
            }

            this.WorkAreaID = workAreaID;
            this.PageName = pageName;
            this.Culture = culture;
            this.Type = type;
        }
    }
}
