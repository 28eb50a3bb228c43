using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Web;
using SylaVan.Data.Linq;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Modules.Localizations
{
    /// <summary>
    /// Localizes the texts of a module: the values of tSys_Localizations for the module (and the
    /// system module), the culture and, when linked through tSys_Localization_WorkAreas, the work
    /// area. The texts of a module, work area and culture are kept in a CachedLocalizations entry.
    /// </summary>
    [Serializable]
    public sealed class LocalizationEngine
    {
        #region Constructors

        public LocalizationEngine(Module module)
        {
            this.module = module;
        }

        #endregion

        #region Properties

        public Module Module
        {
            get { return this.module; }
        }

        #endregion

        #region Localize

        public string Localize(int workAreaID, string key, CultureInfo culture)
        {
            return Localize(workAreaID, key, culture, null, true);
        }

        public string Localize(int workAreaID, string key, CultureInfo culture, string defaultTranslation)
        {
            return Localize(workAreaID, key, culture, defaultTranslation, true);
        }

        public string Localize(LocalizationScope scope, string key, CultureInfo culture, string defaultTranslation)
        {
            return Localize((int)scope, key, culture, defaultTranslation, true);
        }

        /// <summary>
        /// The text of the key in the culture, else in its parent culture, else defaultTranslation,
        /// else the key itself. Without the static cache the texts are read afresh.
        /// </summary>
        public string Localize(int workAreaID, string key, CultureInfo culture, string defaultTranslation, bool useStaticCache)
        {
            if (string.IsNullOrEmpty(key))
            {
                return defaultTranslation ?? string.Empty;
            }
            if (culture == null)
            {
                culture = SylaVan.Core.Applications.Culture.CurrentCulture;
            }

            try
            {
                string value;
                if (this.GetTexts(workAreaID, culture.Name, useStaticCache).TryGetValue(key, out value) && value != null)
                {
                    return value;
                }
                if (culture.Parent != null && culture.Parent.Name != string.Empty
                    && this.GetTexts(workAreaID, culture.Parent.Name, useStaticCache).TryGetValue(key, out value) && value != null)
                {
                    return value;
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("LocalizationEngine.Localize " + key, ex);
            }

            return defaultTranslation ?? key;
        }

        /// <summary>
        /// Localize, with the key shown as a tooltip for administrators so they can edit the text.
        /// </summary>
        public string LocalizeAndEdit(int workAreaID, string key, CultureInfo culture, string defaultTranslation)
        {
            string text = Localize(workAreaID, key, culture, defaultTranslation, true);
            if (this.module != null && this.module.Application != null && HttpContext.Current != null
                && this.module.Application.UserManager.CurrentUser != null
                && this.module.Application.UserManager.CurrentUser.IsAdministrator)
            {
                return "<span title=\"" + HttpUtility.HtmlAttributeEncode(key) + "\">" + text + "</span>";
            }
            return text;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Forgets every cached text.
        /// </summary>
        public static void ClearCache()
        {
            SylaVan.Core.Web.Global.CachedLocalizationsDictionary.Clear();
        }

        /// <summary>
        /// Stores a text (spSys_UpdateLocalization) and forgets the cached texts.
        /// </summary>
        public static void UpdateLocalization(SqlConnection connection, int moduleID, int sysModuleID, int workAreaID, string key, string culture, string value)
        {
            SylaVan.Data.Framework.Localization.UpdateLocalization(connection, moduleID, sysModuleID, workAreaID, key, culture, value);
            ClearCache();
        }

        /// <summary>
        /// The stored translation of a text between two cultures (tSys translations); the text
        /// itself when none is stored. No outside translation service is called.
        /// </summary>
        public static string Translate(string text, string cultureSource, string cultureDest, bool useStoredTranslations, bool isHtml)
        {
            if (string.IsNullOrEmpty(text) || !useStoredTranslations || string.Equals(cultureSource, cultureDest, StringComparison.OrdinalIgnoreCase))
            {
                return text;
            }
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            {
                return GetGoogleTranslation(connection, cultureSource, cultureDest, text);
            }
        }

        /// <summary>
        /// The stored translation of a text; the text itself when none is stored.
        /// </summary>
        public static string GetGoogleTranslation(string languageSource, string languageDest, string text)
        {
            return Translate(text, languageSource, languageDest, true, false);
        }

        /// <summary>
        /// The stored translation of a text (spSys translation cache); the text itself when none is
        /// stored.
        /// </summary>
        public static string GetGoogleTranslation(SqlConnection connection, string languageSource, string languageDest, string text)
        {
            string translated = null;
            try
            {
                SylaVan.Data.Framework.Localization.GetTranslation(connection, languageSource, languageDest, text, ref translated);
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("LocalizationEngine.GetGoogleTranslation", ex);
            }
            return string.IsNullOrEmpty(translated) ? text : translated;
        }

        #endregion

        #region Private

        /// <summary>
        /// The texts of the module for the work area and culture: module-wide texts of the system
        /// module, then of this module, then those linked to the work area.
        /// </summary>
        private Dictionary<string, string> GetTexts(int workAreaID, string cultureName, bool useStaticCache)
        {
            int moduleID = this.module != null ? this.module.ID : ModuleManager.SysModuleID;
            CachedLocalizations cached = new CachedLocalizations(workAreaID, "M" + moduleID, cultureName, "LE");

            if (useStaticCache)
            {
                if (cached.GetCache(ref cached))
                {
                    return cached.Data;
                }
                bool useFile = false;
                bool.TryParse(ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Localizations"], out useFile);
                if (useFile && cached.FileCacheExists())
                {
                    CachedLocalizations fromFile = cached.Deserialize();
                    if (fromFile != null)
                    {
                        return fromFile.Data;
                    }
                }
                cached.Data = LoadTexts(moduleID, workAreaID, cultureName);
                if (useFile)
                {
                    cached.Serialize();
                }
                else
                {
                    cached.AddCache();
                }
                return cached.Data;
            }

            return LoadTexts(moduleID, workAreaID, cultureName);
        }

        private static Dictionary<string, string> LoadTexts(int moduleID, int workAreaID, string cultureName)
        {
            Dictionary<string, string> texts = new Dictionary<string, string>();
            using (SysDataContext db = new SysDataContext(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]))
            {
                var localizations = from l in db.tSys_Localizations
                                    where (l.ModuleID == moduleID || l.ModuleID == ModuleManager.SysModuleID) && l.Culture == cultureName
                                    select l;
                var rows = localizations.Select(l => new { l.LocalID, l.ModuleID, l.Key, l.Value }).ToList();
                var links = (from w in db.tSys_Localization_WorkAreas
                             join l in localizations on w.LocalID equals l.LocalID
                             select new { w.LocalID, w.WorkAreaID }).ToList();

                HashSet<int> linked = new HashSet<int>(links.Select(w => w.LocalID));
                HashSet<int> linkedHere = new HashSet<int>(links.Where(w => w.WorkAreaID == workAreaID).Select(w => w.LocalID));

                // System module first, then the module, then the work area's own texts: later ones win.
                foreach (var row in rows.Where(r => r.ModuleID != moduleID && !linked.Contains(r.LocalID)))
                    texts[row.Key] = row.Value;
                foreach (var row in rows.Where(r => r.ModuleID == moduleID && !linked.Contains(r.LocalID)))
                    texts[row.Key] = row.Value;
                foreach (var row in rows.Where(r => linkedHere.Contains(r.LocalID)))
                    texts[row.Key] = row.Value;
            }
            return texts;
        }

        [NonSerialized]
        private Module module = null;

        #endregion
    }
}
