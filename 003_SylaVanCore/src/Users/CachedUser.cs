/*
 * Keeps a User under a key built from its id and a type, both in a shared in-memory dictionary and
 * in a binary file under the users cache folder. Serialize writes the file and then puts this
 * instance in memory; Deserialize reads the file and puts the instance it read in memory;
 * RemoveCache drops both. UniqueID and UniqueFilePath are worked out once and reused, so UserID
 * and Type must be set before either is first read.
 */
using System;
using System.IO;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Users
{
    /// <summary>
    /// File and memory cache entry of a User (key USR_U&lt;id&gt;_&lt;type&gt;).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedUserDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedUser
    {
        public CachedUser()
        {
        }

        public CachedUser(int userID, string type)
        {
            this.UserID = userID;
            this.Type = type;
        }

        /// <summary>
        /// With the parameterless constructor these defaults stay, giving the key "USR_U-1_".
        /// </summary>
        public int UserID = -1;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // For UserID 42 and Type "Profile" the key is "USR_U42_Profile"; a later
                    // change to UserID or Type leaves it as it was.
                    this.uniqueID = "USR_U" + this.UserID.ToString() + "_" + this.Type;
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
                    // The file name is the key in upper case, so the example gives
                    // "USR_U42_PROFILE.cached.bin" in CacheUsersPhysicalDir, while the memory key
                    // keeps its case.
                    this.uniqueFilePath = SystemManager.CacheUsersPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        public User Data = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedUser obj)
        {
            CachedUser cachedObj = null;
            // Looks up this instance's key; when nothing is found, obj is left as the caller
            // passed it and false comes back.
            bool result = SylaVan.Core.Web.Global.CachedUserDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // When the key is already there nothing is added or logged and false is returned, so
            // an earlier entry is never replaced.
            if (!SylaVan.Core.Web.Global.CachedUserDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedUserDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedUserDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedUser cached = null;
            if (SylaVan.Core.Web.Global.CachedUserDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedUserDictionary.Count.ToString());
            }
            // The file is deleted whether or not a memory entry existed, but the result tells only
            // whether one was removed from memory.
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
            Serialization<CachedUser> ser = new Serialization<CachedUser>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedUser", this.UniqueFilePath);
                // Puts this instance in memory once the file is written; the AddCache result isn't
                // checked, so an entry already held under the key stays in place.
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

        public CachedUser Deserialize()
        {
            Serialization<CachedUser> ser = new Serialization<CachedUser>();
            CachedUser result = ser.Deserialize(this.UniqueFilePath);
            if (result != null)
            {
                // The instance read from the file, not this one, goes into memory; when reading
                // fails, null is returned and nothing is cached.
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
