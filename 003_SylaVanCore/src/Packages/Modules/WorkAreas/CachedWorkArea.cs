/*
 * Keeps one WorkArea in two cache layers: a process-wide dictionary keyed by UniqueID and a binary
 * file named after the upper-cased key. A caller builds a lookup instance from the identifying
 * fields, then tries GetCache, or FileCacheExists and Deserialize, and otherwise fills Data and
 * calls Serialize, which writes the file and then registers the memory entry. RemoveCache clears
 * both layers. Set the identifying fields before UniqueID or UniqueFilePath is first read, because
 * both values are computed once and kept.
 */
using System;
using System.IO;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// File and memory cache entry of one WorkArea, found by ID or by module and work area names (key CWA_A&lt;app&gt;_W&lt;id&gt;...).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedWorkAreaDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedWorkArea
    {
        public CachedWorkArea()
        {
        }

        /// <summary>
        /// Null names become empty strings, so the key then reads _M_N. The type is stored as
        /// given, and a null type adds nothing after the final underscore.
        /// </summary>
        public CachedWorkArea(int applicationID, int workAreaID, string moduleName, string workAreaName, bool checkApplicationID, string type)
        {
            this.ApplicationID = applicationID;
            this.WorkAreaID = workAreaID;
            this.ModuleName = moduleName ?? string.Empty;
            this.WorkAreaName = workAreaName ?? string.Empty;
            this.CheckApplicationID = checkApplicationID;
            this.Type = type;
        }

        public int ApplicationID = -1;
        public int WorkAreaID = -1;
        public string ModuleName = string.Empty;
        public string WorkAreaName = string.Empty;
        public bool CheckApplicationID = false;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // Example: application 5, work area 12, module Crm, name Main, check true and
                    // type X give CWA_A5_W12_MCrm_NMain_C1_X. Changing the public fields later
                    // does not alter a key already built.
                    this.uniqueID = "CWA_A" + this.ApplicationID.ToString() + "_W" + this.WorkAreaID.ToString() + "_M" + this.ModuleName + "_N" + this.WorkAreaName + "_C" + (this.CheckApplicationID ? "1" : "0") + "_" + this.Type;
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
                    // The key is upper-cased only here, so the example file is
                    // CWA_A5_W12_MCRM_NMAIN_C1_X.cached.bin. Keys that differ only in letter case
                    // share one file but keep separate memory entries.
                    this.uniqueFilePath = SystemManager.CacheWorkAreasPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        public WorkArea Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedWorkArea obj)
        {
            CachedWorkArea cachedObj = null;
            // Only this instance's key is used. On a hit, obj becomes the stored instance, which
            // may be a different object. On a miss, obj is left as passed in.
            bool result = SylaVan.Core.Web.Global.CachedWorkAreaDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // An existing entry with the same key is kept, not replaced; the method then returns
            // false and logs nothing.
            if (!SylaVan.Core.Web.Global.CachedWorkAreaDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedWorkAreaDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedWorkAreaDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedWorkArea cached = null;
            if (SylaVan.Core.Web.Global.CachedWorkAreaDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedWorkAreaDictionary.Count.ToString());
            }
            // The file is deleted even when no memory entry was found, but the return value
            // reports only the memory removal.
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
            Serialization<CachedWorkArea> ser = new Serialization<CachedWorkArea>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // The relationship is recorded and the memory entry added only after the file
                // write succeeds. The AddCache result is not checked, so an older entry under the
                // same key stays in memory.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedWorkArea", this.UniqueFilePath);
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

        public CachedWorkArea Deserialize()
        {
            Serialization<CachedWorkArea> ser = new Serialization<CachedWorkArea>();
            // Reads from this instance's path and returns a new object. That object, not this one,
            // goes into the memory cache, and null is returned when reading fails.
            CachedWorkArea result = ser.Deserialize(this.UniqueFilePath);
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
            // Looks at the file layer only; a memory entry added through AddCache can exist
            // without a file.
            return File.Exists(this.UniqueFilePath);
        }
        #endregion
    }
}
