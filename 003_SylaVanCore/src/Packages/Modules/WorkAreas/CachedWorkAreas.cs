/*
 * Caches a list of WorkArea objects the same way as the single-entry class: a shared dictionary
 * keyed by UniqueID plus a binary file in the work area cache folder. GetCache, or FileCacheExists
 * with Deserialize, are the read paths. Serialize writes the file and then registers the memory
 * entry, and RemoveCache drops both. Both classes write into one folder, and the CWS and CWA key
 * prefixes keep their file names apart.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// File and memory cache entry of a list of work areas (key CWS_A&lt;app&gt;...; the list of all base work areas has type AW).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedWorkAreasDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedWorkAreas
    {
        public CachedWorkAreas()
        {
        }

        /// <summary>
        /// Only name is replaced by an empty string when null. A moduleID or workAreaID of -1 still
        /// appears in the key as -1.
        /// </summary>
        public CachedWorkAreas(int applicationID, int moduleID, int workAreaID, string name, bool isAccount, bool isExtension, string type)
        {
            this.ApplicationID = applicationID;
            this.ModuleID = moduleID;
            this.WorkAreaID = workAreaID;
            this.Name = name ?? string.Empty;
            this.IsAccount = isAccount;
            this.IsExtension = isExtension;
            this.Type = type;
        }

        public int ApplicationID = -1;
        public int ModuleID = -1;
        public int WorkAreaID = -1;
        public string Name = string.Empty;
        public bool IsAccount = false;
        public bool IsExtension = false;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // The two flags are written as one two-digit group. Example: application 5,
                    // module 3, work area -1, empty name, account true, extension false and type
                    // AW give CWS_A5_M3_W-1_N_10_AW. That entry is stored in the file
                    // CWS_A5_M3_W-1_N_10_AW.cached.bin.
                    this.uniqueID = "CWS_A" + this.ApplicationID.ToString() + "_M" + this.ModuleID.ToString() + "_W" + this.WorkAreaID.ToString() + "_N" + this.Name + "_" + (this.IsAccount ? "1" : "0") + (this.IsExtension ? "1" : "0") + "_" + this.Type;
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
                    this.uniqueFilePath = SystemManager.CacheWorkAreasPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        /// <summary>
        /// The list is stored as given. Readers that get a cached entry through the memory layer
        /// receive this same list object.
        /// </summary>
        public List<WorkArea> Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedWorkAreas obj)
        {
            CachedWorkAreas cachedObj = null;
            // A hit hands back the stored instance itself, so any change a caller makes to its
            // Data is seen by every later reader of the same key.
            bool result = SylaVan.Core.Web.Global.CachedWorkAreasDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // Check and add both use the key, so an entry already present makes this a no-op that
            // returns false.
            if (!SylaVan.Core.Web.Global.CachedWorkAreasDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedWorkAreasDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedWorkAreasDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedWorkAreas cached = null;
            // A missing memory entry is not an error: any file is still deleted, and false is
            // returned.
            if (SylaVan.Core.Web.Global.CachedWorkAreasDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedWorkAreasDictionary.Count.ToString());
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
            Serialization<CachedWorkAreas> ser = new Serialization<CachedWorkAreas>();
            // On failure, nothing is added to memory and no relationship is recorded; only an
            // error line is logged.
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // Records the key, the literal type name CachedWorkAreas and the file path
                // together.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedWorkAreas", this.UniqueFilePath);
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

        public CachedWorkAreas Deserialize()
        {
            Serialization<CachedWorkAreas> ser = new Serialization<CachedWorkAreas>();
            // When the read fails, null comes back and neither the memory cache nor this instance
            // changes.
            CachedWorkAreas result = ser.Deserialize(this.UniqueFilePath);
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

        /// <summary>
        /// True only when the file is on disk; it says nothing about the memory entry.
        /// </summary>
        public bool FileCacheExists()
        {
            return File.Exists(this.UniqueFilePath);
        }
        #endregion
    }
}
