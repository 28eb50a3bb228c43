/*
 * Caches the work areas of a menu, with the parent path of its work area, in memory and in a
 * binary file, under a key made from the application ID, work area ID, language and type. GetCache
 * reads the memory copy, Deserialize reads the file, Serialize writes and registers, and
 * RemoveCache drops both. The Deserialize overload that takes a ModuleManager walks the stored
 * Data and Parents trees after reading and looks up each work area's module by its ModuleID.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.WorkAreas
{
    /// <summary>
    /// File and memory cache entry of the work areas of a menu (key MNU_A&lt;app&gt;_W&lt;work area&gt;_L&lt;language&gt;_&lt;type&gt;).
    /// Held in the shared dictionary SylaVan.Core.Web.Global.CachedMenusDictionary and, once serialized,
    /// in a .cached.bin file; same pattern as Views.CachedView.
    /// </summary>
    [Serializable]
    public class CachedMenu
    {
        public CachedMenu()
        {
        }

        /// <summary>
        /// A null language becomes empty, so the key still has the "_L" part, as in
        /// "MNU_A3_W7_L_main".
        /// </summary>
        public CachedMenu(int applicationID, int workAreaID, string language, string type)
        {
            this.ApplicationID = applicationID;
            this.WorkAreaID = workAreaID;
            this.Language = language ?? string.Empty;
            this.Type = type;
        }

        public int ApplicationID = -1;
        public int WorkAreaID = -1;
        public string Language = string.Empty;
        public string Type = string.Empty;
        public DateTime CreationDate = DateTime.Now;

        private string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (this.uniqueID == null)
                {
                    // With application 3, work area 7, language "en" and type "main" the key is
                    // "MNU_A3_W7_Len_main"; it is computed once, so the fields must be set first.
                    this.uniqueID = "MNU_A" + this.ApplicationID.ToString() + "_W" + this.WorkAreaID.ToString() + "_L" + this.Language + "_" + this.Type;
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
                    // The file name is the upper-cased key, here MNU_A3_W7_LEN_MAIN.cached.bin in
                    // the menus cache folder, while the memory key keeps its case.
                    this.uniqueFilePath = SystemManager.CacheMenusPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
                }
                return this.uniqueFilePath;
            }
        }

        public List<WorkArea> Data = null;

        /// <summary>
        /// The parent work areas of the menu's work area (its path from the root).
        /// </summary>
        public List<WorkArea> Parents = null;

        /// <summary>
        /// Gets the cached object from the memory cache.
        /// </summary>
        public bool GetCache(ref CachedMenu obj)
        {
            CachedMenu cachedObj = null;
            // A hit hands back the stored instance itself; a miss leaves obj as passed.
            bool result = SylaVan.Core.Web.Global.CachedMenusDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (result)
            {
                obj = cachedObj;
            }
            return result;
        }

        public bool AddCache()
        {
            bool result = false;
            // An existing entry under the key stays and false is returned, so RemoveCache has to
            // run before new data can take its place.
            if (!SylaVan.Core.Web.Global.CachedMenusDictionary.ContainsKey(this.UniqueID))
            {
                result = SylaVan.Core.Web.Global.CachedMenusDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedMenusDictionary.Count.ToString());
            }
            return result;
        }

        public bool RemoveCache()
        {
            bool result = false;
            CachedMenu cached = null;
            // Reports only the memory removal; the file is deleted even when no memory entry
            // existed.
            if (SylaVan.Core.Web.Global.CachedMenusDictionary.TryRemove(this.UniqueID, out cached))
            {
                result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedMenusDictionary.Count.ToString());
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
            Serialization<CachedMenu> ser = new Serialization<CachedMenu>();
            if (ser.Serialize(this, this.UniqueFilePath))
            {
                // Nothing is recorded or registered when writing the file fails.
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedMenu", this.UniqueFilePath);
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

        public CachedMenu Deserialize()
        {
            Serialization<CachedMenu> ser = new Serialization<CachedMenu>();
            // The instance read from the file is the one registered and returned; null means the
            // read failed and nothing was registered.
            CachedMenu result = ser.Deserialize(this.UniqueFilePath);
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
        /// Reads the file and links each work area again to its module (modules are not
        /// serialized with them).
        /// </summary>
        public CachedMenu Deserialize(ModuleManager moduleManager)
        {
            // The plain Deserialize has already put the result in memory, so the modules set below
            // are also on the cached instance; with a null moduleManager the work areas are
            // returned as read.
            CachedMenu result = this.Deserialize();
            if (result != null && moduleManager != null)
            {
                // Data and Parents are walked in turn; either may be null, which Attach skips.
                foreach (List<WorkArea> workAreas in new List<WorkArea>[] { result.Data, result.Parents })
                {
                    Attach(workAreas, moduleManager);
                }
            }
            return result;
        }

        /// <summary>
        /// Gives deserialized work areas, and the siblings and children they were stored with, their
        /// modules back, and marks them deserialized.
        /// </summary>
        private static void Attach(List<WorkArea> workAreas, ModuleManager moduleManager)
        {
            if (workAreas == null)
            {
                return;
            }
            foreach (WorkArea workArea in workAreas)
            {
                // A module the manager does not return leaves the work area's Module as it was,
                // but the work area is still marked deserialized.
                Module module = moduleManager.GetModule(workArea.ModuleID);
                if (module != null)
                {
                    workArea.Module = module;
                }
                workArea.IsDeserialized = true;
                // IsSiblingsNull and IsChildsNull are checked before Siblings and Childs are read,
                // so only lists already present are walked.
                if (!workArea.IsSiblingsNull)
                {
                    Attach(workArea.Siblings, moduleManager);
                }
                if (!workArea.IsChildsNull)
                {
                    Attach(workArea.Childs, moduleManager);
                }
            }
        }

        public bool FileCacheExists()
        {
            return File.Exists(this.UniqueFilePath);
        }
        #endregion
    }
}
