using System.Collections.Generic;
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Meta title, description and keywords for a page (element MetaPages/MetaPage of the
    /// SylaVan/WorkAreas section), chosen by application, work area or key.
    /// -1 in AppID or WID means "any".
    /// </summary>
    public sealed class MetaPage
    {
        public MetaPage()
        {
        }

        public MetaPage(XmlNode node)
        {
            this.AppID = GetInt(node, "AppID");
            this.WID = GetInt(node, "WID");
            this.Key = GetString(node, "Key");
            this.Language = GetString(node, "Language");
            this.DataTitle = GetString(node, "Title");
            this.DataDesc = GetString(node, "Desc");
            this.DataKeywords = GetString(node, "Keywords");
        }

        public int AppID = -1;
        public int WID = -1;
        public string Key = string.Empty;
        public string Language = string.Empty;
        public string DataTitle = string.Empty;
        public string DataDesc = string.Empty;
        public string DataKeywords = string.Empty;

        /// <summary>
        /// The pages of the application in the language (an empty language matches all).
        /// </summary>
        public static List<MetaPage> GetMetaPagesByAppID(int appID, string language, List<MetaPage> metaPages)
        {
            return metaPages.FindAll(p => p.AppID == appID && LanguageMatches(p, language));
        }

        /// <summary>
        /// The pages of the work area in the language (an empty language matches all).
        /// </summary>
        public static List<MetaPage> GetMetaPagesByWID(int workAreaID, string language, List<MetaPage> metaPages)
        {
            return metaPages.FindAll(p => p.WID == workAreaID && LanguageMatches(p, language));
        }

        /// <summary>
        /// The pages with the key (compared without case); with onlyGlobal only those bound to no
        /// application.
        /// </summary>
        public static List<MetaPage> GetMetaPagesByKey(string key, string language, bool onlyGlobal, List<MetaPage> metaPages)
        {
            return metaPages.FindAll(p => key != null && string.Equals(p.Key, key, System.StringComparison.OrdinalIgnoreCase)
                && (!onlyGlobal || p.AppID == -1) && LanguageMatches(p, language));
        }

        private static bool LanguageMatches(MetaPage page, string language)
        {
            return string.IsNullOrEmpty(language) || string.IsNullOrEmpty(page.Language)
                || string.Equals(page.Language, language, System.StringComparison.OrdinalIgnoreCase);
        }

        private static string GetString(XmlNode node, string name)
        {
            return node.Attributes != null && node.Attributes[name] != null ? node.Attributes[name].Value : string.Empty;
        }

        private static int GetInt(XmlNode node, string name)
        {
            int value;
            return int.TryParse(GetString(node, name), out value) ? value : -1;
        }
    }
}
