/*
 * Caches a View per application, module, work-area view and type, both in the shared in-memory
 * dictionary keyed by UniqueID and as a binary file at UniqueFilePath. Serialize writes the file,
 * records it through SystemManager and then adds the object to memory. Deserialize reads the file
 * back and registers the loaded copy in memory. RemoveCache clears both the memory entry and the
 * file.
 */
using System;
using System.IO;
using System.Collections.Generic;

using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.Views
{
	[Serializable]
	public class CachedView
	{
		public CachedView()
		{

		}

		public CachedView(int appID, int moduleID, int workAreaViewID, string workAreaViewName, string type)
		{
			// For a specific culture such as "es-AR" the parent gives "es"; a neutral culture's
			// parent has an empty name, so its own name is used.
			System.Globalization.CultureInfo cultureToUse = Culture.CurrentCulture;
			string lang = cultureToUse.Parent.Name;
			if (lang == string.Empty) lang = cultureToUse.Name;


			this.ApplicationID = appID;
			this.ModuleID = moduleID;
			this.WorkAreaViewID = workAreaViewID;
			this.WorkAreaViewName = workAreaViewName;
			// Language is stored but is not part of UniqueID, so views differing only by language
			// share one cache key.
			this.Language = lang;
			this.Type = type;
		}

		public int ApplicationID = -1;
		public int WorkAreaViewID = -1;
		public int ModuleID = -1;
		public string WorkAreaViewName = string.Empty;
		public string Language = string.Empty;
		public string Type = string.Empty;
		public DateTime CreationDate = DateTime.Now;

		private string uniqueID = null;
		public string UniqueID
		{
			get
			{
				// Built once on first read, so later changes to the ID fields do not change the
				// key. Example: app 1, module 2, view 3, name "Main", type "Edit" gives
				// "CVW_A1_M2_WAVI3_WAVNMain_Edit".
				if (this.uniqueID == null)
				{
					this.uniqueID = "CVW_A" + ApplicationID.ToString() + "_M" + ModuleID.ToString() + "_WAVI" + this.WorkAreaViewID.ToString() +
									"_WAVN" + this.WorkAreaViewName + "_" + this.Type;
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
					// The directory is concatenated directly, so it must already end with a
					// separator; the key is uppercased, e.g.
					// "CVW_A1_M2_WAVI3_WAVNMAIN_EDIT.cached.bin".
					this.uniqueFilePath = SystemManager.CacheViewPhysicalDir + this.UniqueID.ToUpper() + ".cached.bin";
				}
				return this.uniqueFilePath;
			}
		}


		public View Data = new View();

		/// <summary>
		/// Obtiene un objeto cacheado View desde la cache MEMORIA
		/// </summary>
		public bool GetCache(ref CachedView obj)
		{
			CachedView _obj = null;
			bool result = false;

			result = SylaVan.Core.Web.Global.CachedViewDictionary.TryGetValue(this.UniqueID, out _obj);
			// On a miss obj keeps whatever it held before.
			if(result)
			{
                obj = _obj;
			}
			return result;
		}
	
		public bool AddCache()
		{
			bool result = false;
			// An existing entry is never replaced; the method then returns false and logs nothing.
			if (!SylaVan.Core.Web.Global.CachedViewDictionary.ContainsKey(this.UniqueID))
			{
				result = SylaVan.Core.Web.Global.CachedViewDictionary.TryAdd(this.UniqueID, this);
                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedViewDictionary.Count.ToString());
			}
			return result;
		}

		public bool RemoveCache()
		{
			bool result = false;
			CachedView cachedView = null;

			if (SylaVan.Core.Web.Global.CachedViewDictionary.TryRemove(this.UniqueID, out cachedView))
			{
				result = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + SylaVan.Core.Web.Global.CachedViewDictionary.Count.ToString());
			}

			// The file is deleted even when no memory entry existed, but the return value reflects
			// only the memory removal.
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

			SylaVan.Helpers.Serialization<CachedView> ser = new Serialization<CachedView>();

			if (ser.Serialize(this, this.UniqueFilePath))
			{
				// Agrego la relacion con la cache almacenada en las tablas del producto
				SystemManager.SaveCachedDocRelationship(this.UniqueID, "CachedView", this.UniqueFilePath);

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

		public CachedView Deserialize()
		{
			Serialization<CachedView> ser = new Serialization<CachedView>();
			CachedView result = ser.Deserialize(this.UniqueFilePath);
			if (result != null)
			{
                // If an entry already exists for this key it is kept, so the returned object may
                // differ from the cached one.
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
