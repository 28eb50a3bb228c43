/*
 * Holds one user's roles for one application and type, cached both in the process-wide
 * Global.CachedUserRolesDictionary under UniqueID and as a binary file in
 * SystemManager.CacheUsersPhysicalDir. Serialize writes the file, records it through
 * SystemManager.SaveCachedDocRelationship and registers this object in memory. Deserialize reads
 * the file and registers the loaded object, GetCache consults memory only, and RemoveCache drops
 * both copies. UniqueID and UniqueFilePath are computed once from ApplicationID, UserID and Type,
 * so those fields must be set before either is first read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Web;
using SylaVan.Helpers;
using SylaVan.Data;
using SylaVan.Core.Applications;
using SylaVan.Core.Web;

namespace SylaVan.Core.Users
{

    [Serializable]
    public class CachedUserRoles
    {
        public int ApplicationID = -1;
        public int UserID = -1;
        public string Type = String.Empty;
        /// <summary>
        /// Set to local time when the instance is constructed.
        /// </summary>
        public DateTime CreationDate = DateTime.Now;
        private string uniqueID = null;
        private string uniqueFilePath = null;
        public List<Role> Data = null;

        public string UniqueID
        {
            get
            {
                if (uniqueID == null)
                {
                    // Example: UserID 12, ApplicationID 3, Type "R" gives "USR_U12_A3_R".
                    uniqueID = "USR_U"+UserID.ToString()+"_A"+ApplicationID.ToString()+"_"+Type;
                }
                return uniqueID;
            }
        }

        public string UniqueFilePath
        {
            get
            {
                if (uniqueFilePath == null)
                {
                    // The upper-cased ID is appended straight onto the directory string with no
                    // separator added, so the directory value must already end with one.
                    uniqueFilePath = SystemManager.CacheUsersPhysicalDir + UniqueID.ToUpper() + ".cached.bin";
                }
                return uniqueFilePath;
            }
        }

        #region initializers
        public CachedUserRoles()
        {
        }
        #endregion
        #region methods
        /// <summary>
        /// On a miss the ref argument is left untouched; the return value tells the caller whether
        /// it was replaced.
        /// </summary>
        public bool GetCache(ref CachedUserRoles obj)
        {
            CachedUserRoles cachedObj = null;
            bool exists = Global.CachedUserRolesDictionary.TryGetValue(UniqueID, out cachedObj);
            if (exists)
            {
                obj = cachedObj;
            }
            return exists;
        }
        public bool AddCache()
        {
            bool ok = false;
            // An existing entry under the same key is never replaced, so a newer instance does not
            // overwrite an older cached one, and the method returns false.
            if (!Global.CachedUserRolesDictionary.ContainsKey(UniqueID))
            {
                ok = Global.CachedUserRolesDictionary.TryAdd(UniqueID, this);
                LogHelper.LogFileCacheEvent(ToString()+".AddToCache:" + UniqueID+ " CacheSize:"+Global.CachedUserRolesDictionary.Count);
            }
            return ok;
        }
        public bool RemoveCache()
        {
            bool ok = false;
            CachedUserRoles obj = null;
            // The return value reflects only the in-memory removal. The file below is deleted
            // whether or not an entry was in the dictionary.
            if (Global.CachedUserRolesDictionary.TryRemove(UniqueID, out obj))
            {
                ok = true;
                LogHelper.LogFileCacheEvent(ToString() + ".RemoveFromCache:" + UniqueID + " CacheSize:" + Global.CachedUserRolesDictionary.Count);
            }
            if (File.Exists(UniqueFilePath))
            {
                File.Delete(UniqueFilePath);
            }
            return ok;
        }
        public bool Serialize()
        {
            bool ok = false;
            Serialization<CachedUserRoles> ser = new Serialization<CachedUserRoles>();
            // A successful write also registers this instance in memory, but AddCache skips that
            // step if the key is already present.
            if (ser.Serialize(this, UniqueFilePath))
            {
                SystemManager.SaveCachedDocRelationship(UniqueID, "CachedUserRoles", UniqueFilePath);
                AddCache();
                LogHelper.LogFileCacheEvent(ToString() + ".Serialize.OK:" + UniqueFilePath);
                ok = true;
            }
            else
            {
                LogHelper.LogFileCacheEvent(ToString() + ".Serialize.ERROR:" + UniqueFilePath);
            }
            return ok;
        }
        public CachedUserRoles Deserialize()
        {
            Serialization<CachedUserRoles> ser = new Serialization<CachedUserRoles>();
            CachedUserRoles obj = ser.Deserialize(UniqueFilePath);
            if (obj != null)
            {
                // The freshly loaded object is the one registered, not this instance; null is
                // returned to the caller when the read fails.
                obj.AddCache();
                LogHelper.LogFileCacheEvent(ToString() + ".Deserialize.OK:" + UniqueFilePath);
            }
            else
            {
                LogHelper.LogFileCacheEvent(ToString() + ".Deserialize.ERROR");
            }
            return obj;
        }
        public bool FileCacheExists()
        {
            return File.Exists(UniqueFilePath);
        }
        /// <summary>
        /// Sets the three values that UniqueID and UniqueFilePath are derived from.
        /// </summary>
        public CachedUserRoles(int applicationID,int userID, string type)
        {
            this.ApplicationID = applicationID;
            this.UserID = userID;
            this.Type = type;
        }
        #endregion
    }
}
