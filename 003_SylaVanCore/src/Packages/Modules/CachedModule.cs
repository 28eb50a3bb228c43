/*
 * Caches one Module in memory and on disk under a key made from its module ID and type. GetCache
 * reads the memory copy, Deserialize reads the file copy and registers what it read, Serialize
 * writes the file and then registers this instance, and RemoveCache drops both. ModuleID and Type
 * have to be set before UniqueID or UniqueFilePath is first read, because both are computed once
 * and then kept.
 */
using System;
using System.IO;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules
{
    /// <summary>
    /// File and memory cache entry of a Module (key MOD_M&lt;id&gt;_&lt;type&gt;).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedModulesDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedModule
    {
        /// <summary>
        /// Leaves ModuleID at -1 and Type empty, so the key is "MOD_M-1_" until the fields are set.
        /// </summary>
        public CachedModule()
        {
        }

        public CachedModule(int moduleID, string type)
        {
            this.ModuleID = moduleID;
            this.Type = type;
        }

        public int ModuleID = -1;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // For ModuleID 12 and Type "html" the key is "MOD_M12_html".
                    this.uniqueID = "MOD_M" + this.ModuleID.ToString() + "_" + this.Type;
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
                    // The file name is the key upper-cased, so the key above gives
                    // MOD_M12_HTML.cached.bin in the modules cache folder, while the memory key
                    // keeps its case.
                    this.uniqueFilePath = SystemManager.CacheModulesPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        public Module Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedModule obj)
        {
            CachedModule cachedObj = null;
            // On a hit obj is set to the stored instance itself; on a miss obj is left as the
            // caller passed it.
            bool result = SylaVan.Core.Web.Global.CachedModulesDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // An entry already under the key is kept and false is returned, so fresh Data only
            // replaces it after RemoveCache.
            if (!SylaVan.Core.Web.Global.CachedModulesDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedModulesDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedModulesDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedModule cached = null;
            // The result reports only the memory removal; the file is deleted whether or not a
            // memory entry existed.
            if (SylaVan.Core.Web.Global.CachedModulesDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedModulesDictionary.Count.ToString());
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
            Serialization<CachedModule> ser = new Serialization<CachedModule>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // The memory entry is added only after the file is written; when writing fails,
                // neither the relationship nor the memory entry is recorded.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedModule", this.UniqueFilePath);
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

        public CachedModule Deserialize()
        {
            Serialization<CachedModule> ser = new Serialization<CachedModule>();
            // The instance read from the file, not this one, is registered and returned, so
            // callers must use the return value; null means the file could not be read.
            CachedModule result = ser.Deserialize(this.UniqueFilePath);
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
