/*
 * Holds one localized text as a key, its value and the culture name, with no checks on any of
 * them.
 */
using System;

namespace SylaVan.Core.Packages.Modules.Localizations
{
    /// <summary>
    /// One localized text: a key and its value in a culture.
    /// </summary>
    [Serializable]
    public class Localization
    {
        public Localization()
        {
        }

        /// <summary>
        /// Stores the three strings as given; null is allowed for each, and the parameterless
        /// constructor leaves all three null.
        /// </summary>
        public Localization(string key, string value, string culture)
        {
            this.key = key;
            this.value = value;
            this.culture = culture;
        }

        public string Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public string Culture
        {
            get { return this.culture; }
            set { this.culture = value; }
        }

        private string key = null;
        private string value = null;
        private string culture = null;
    }
}
