/*
 * Caches the list of views of one work area of an application in memory and in a binary file,
 * under a key made from the application ID, work area ID and type. GetCache reads the memory copy,
 * Deserialize reads the file and registers the copy it read, Serialize writes the file and then
 * registers this instance, and RemoveCache drops both. The key and file path are computed on first
 * read and kept, so the three fields must be set before that.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.Views
{
    /// <summary>
    /// File and memory cache entry of the views of a work area (key CVW_A&lt;app&gt;_W&lt;work area&gt;_&lt;type&gt;).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedViewsDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedViews
    {
        /// <summary>
        /// Leaves both IDs at -1 and Type empty, giving the key "CVW_A-1_W-1_" until the fields are
        /// set.
        /// </summary>
        public CachedViews()
        {
        }

        public CachedViews(int applicationID, int workAreaID, string type)
        {
            this.ApplicationID = applicationID;
            this.WorkAreaID = workAreaID;
            this.Type = type;
        }

        public int ApplicationID = -1;
        public int WorkAreaID = -1;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // For application 3, work area 7 and type "list" the key is "CVW_A3_W7_list".
                    this.uniqueID = "CVW_A" + this.ApplicationID.ToString() + "_W" + this.WorkAreaID.ToString() + "_" + this.Type;
                }
                return this.uniqueID;
            }
        }

        private string uniqueFilePath = null;
        public string UniqueFilePath
        {
            get
            {
                if (this.uniqueFilePath == null)
                {
                    // The file name is the upper-cased key, for example CVW_A3_W7_LIST.cached.bin
                    // in the views cache folder; the memory key keeps its case.
                    this.uniqueFilePath = SystemManager.CacheViewsPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        /// <summary>
        /// Null on a new entry; a caller fills it before Serialize or AddCache, and a deserialized
        /// instance carries it from the file.
        /// </summary>
        public List<View> Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedViews obj)
        {
            CachedViews cachedObj = null;
            // A hit sets obj to the stored instance itself, so changes to its Data are seen by
            // every later hit; a miss leaves obj unchanged.
            bool result = SylaVan.Core.Web.Global.CachedViewsDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // A key already present keeps its old entry and yields false; RemoveCache must come
            // first to replace it.
            if (!SylaVan.Core.Web.Global.CachedViewsDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedViewsDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedViewsDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedViews cached = null;
            // True only when a memory entry was removed; the file is deleted in either case.
            if (SylaVan.Core.Web.Global.CachedViewsDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedViewsDictionary.Count.ToString());
            }
            if (File.Exists(this.UniqueFilePath))
            {
                File.Delete(this.UniqueFilePath);
            }
            return result;
        }

        #region                 [- Serialize & Deserialize -]

        public bool Serialize()
        {
            bool result = false;
            Serialization<CachedViews> ser = new Serialization<CachedViews>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // The relationship and the memory entry are recorded only after the file write
                // succeeds.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedViews", this.UniqueFilePath);
                this.AddCache();
                LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.OK:" + this.UniqueFilePath);
                result = true;
            }
            else
            {
                LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.ERROR:" + this.UniqueFilePath);
            }
            return result;
        }

        public CachedViews Deserialize()
        {
            Serialization<CachedViews> ser = new Serialization<CachedViews>();
            // Registers and returns the instance read from the file, not this one; null when
            // reading fails, and nothing is registered then.
            CachedViews result = ser.Deserialize(this.UniqueFilePath);
            if (result != null)
            {
                result.AddCache();
                LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.OK:" + this.UniqueFilePath);
            }
            else
            {
                LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.ERROR");
            }
            return result;
        }

        public bool FileCacheExists()
        {
            return File.Exists(this.UniqueFilePath);
        }
        #endregion
    }
}
