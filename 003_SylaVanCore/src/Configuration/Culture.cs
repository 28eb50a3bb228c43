using System.Configuration;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Culture settings of the web site, read from appSettings ("SylaVan.Culture.*").
    /// </summary>
    public static class Culture
    {
        public const string KeyDefault = "SylaVan.Culture.Default";
        public const string KeyLoad = "SylaVan.Culture.Load";

        /// <summary>
        /// Name of the culture used when nothing better matches ("en-US" when not set).
        /// </summary>
        public static string Default
        {
            get
            {
                string value = ConfigurationManager.AppSettings[KeyDefault];
                return string.IsNullOrEmpty(value) ? "en-US" : value;
            }
        }

        /// <summary>
        /// The cultures the site may offer, separated by ';' (the default culture when not set).
        /// </summary>
        public static string Load
        {
            get
            {
                string value = ConfigurationManager.AppSettings[KeyLoad];
                return string.IsNullOrEmpty(value) ? Default : value;
            }
        }
    }
}
