/*
 * Caches one Application in two tiers: a process-wide concurrent dictionary keyed by UniqueID, and
 * a binary file at UniqueFilePath. Serialize writes the file, records the key-to-file link, then
 * adds this instance to the dictionary. Deserialize reads the file and adds the loaded copy
 * instead. GetCache looks only in memory, while RemoveCache clears both tiers. The key and path
 * are computed once on first read, so the identifying fields must be set before then.
 */
using System;
using System.IO;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// File and memory cache entry of an Application (key APP_A&lt;id&gt;...).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedApplicationDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedApplication
    {
        public CachedApplication()
        {
        }

        public CachedApplication(int applicationID, Guid applicationGuid, string domain, string type)
        {
            this.ApplicationID = applicationID;
            this.ApplicationGuid = applicationGuid;
            // A null domain is stored as empty. A null type is kept as null, which the key
            // concatenation treats as empty.
            this.Domain = domain ?? string.Empty;
            this.Type = type;
        }

        public int ApplicationID = -1;
        public Guid ApplicationGuid = Guid.Empty;
        public string Domain = string.Empty;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                // Memoized, so changing ApplicationID, ApplicationGuid, Domain or Type after the
                // first read leaves the key unchanged. For example, ID 5, domain "x.com" and type
                // "APP" give "APP_A5_G" plus the GUID as 32 hyphenless hex digits, then
                // "_Dx.com_APP".
                if (this.uniqueID == null)
                {
                    this.uniqueID = "APP_A" + this.ApplicationID.ToString() + "_G" + this.ApplicationGuid.ToString("N") + "_D" + this.Domain + "_" + this.Type;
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
                    // The key is upper-cased, so the example gives "..._DX.COM_APP.cached.bin". It
                    // is appended directly to the directory string, which therefore needs its own
                    // trailing separator.
                    this.uniqueFilePath = SystemManager.CacheApplicationsPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        public Application Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedApplication obj)
        {
            CachedApplication cachedObj = null;
            bool result = SylaVan.Core.Web.Global.CachedApplicationDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                // On a miss, obj keeps whatever the caller passed in.
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // An existing entry is never replaced, so this returns false when the key is present.
            // TryAdd also returns false if another thread adds the key between the check and the
            // add.
            if (!SylaVan.Core.Web.Global.CachedApplicationDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedApplicationDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedApplicationDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedApplication cached = null;
            if (SylaVan.Core.Web.Global.CachedApplicationDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedApplicationDictionary.Count.ToString());
            }
            // The file is deleted even when no memory entry existed, but the result reports only
            // the memory removal.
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
            Serialization<CachedApplication> ser = new Serialization<CachedApplication>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // The relationship is saved and the entry added only after a successful write. An
                // older entry under the same key stays in the dictionary.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedApplication", this.UniqueFilePath);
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

        public CachedApplication Deserialize()
        {
            Serialization<CachedApplication> ser = new Serialization<CachedApplication>();
            CachedApplication result = ser.Deserialize(this.UniqueFilePath);
            if (result != null)
            {
                // The freshly loaded object is cached, not this one. On a failed read the method
                // returns null and nothing is cached.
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
