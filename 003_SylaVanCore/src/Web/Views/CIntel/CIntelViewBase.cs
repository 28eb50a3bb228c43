/*
 * Base control for CIntel views, derived from ViewControl, holding the search query and a set of
 * overridable settings for derived views. The query passes through Utils.CleanText whenever it is
 * set, and the default query is read lazily from the view's custom settings and cached. The other
 * settings are virtual auto-properties, and the two table hooks do nothing unless a derived class
 * in the same assembly overrides them.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Helpers;
using SylaVan.Core;
using SylaVan.Core.Web;
using SylaVan.Data;
using System.Xml.XPath;
using System.Web;

namespace SylaVan.Core.Web.Views.CIntel
{
    public class CIntelViewBase : ViewControl
    {
        private string query = null;

        public string Query
        {
            get
            {
                return query;
            }
            set
            {
                // The field only ever receives the CleanText result, so Query does not return the
                // raw input.
                query = SylaVan.Helpers.Utils.CleanText(value);
            }
        }


        private string settingDefaultQuery = null;
        public string SettingDefaultQuery
        {
            get
            {
                // Looked up once per control: after the first call the field is non-null, so a
                // missing or empty CFG_WAV_CINTEL_DEFAULTQUERY becomes string.Empty and is not
                // read again.
                if (settingDefaultQuery == null)
                {
                    if (this.View.CustomSettings != null)
                    {
                        string value = this.View.CustomSettings.Get("CFG_WAV_CINTEL_DEFAULTQUERY");
                        if (value != null && value != string.Empty)
                        {
                            settingDefaultQuery = value;
                        }
                    }
                    if (settingDefaultQuery == null) { settingDefaultQuery = string.Empty; }
                }
                return settingDefaultQuery;
            }
        }

        /// <summary>
        /// Unless overridden or set, these return their type defaults: null for strings, 0 for
        /// counts and false for flags.
        /// </summary>
        public virtual string SettingAllowedTerms
        {
            get;
            set;
        }
        public virtual string CIntelType
        {
            get;
            set;
        }

        // found business agent sylavan account
        public virtual bool FoundAgent
        {
            get;
            set;
        }

        public virtual int QueryStartPosition
        {
            get;
            set;
        }

        public virtual int SettingExpirationPeriod
        {
            get;
            set;
        }

        public virtual int SettingMaxNumberOfFollowLinks
        {
            get;
            set;
        }

        public virtual int SettingMaxLinks
        {
            get;
            set;
        }

        public virtual bool SettingShowCol1
        {
            get;
            set;
        }
        public virtual bool SettingShowCol2
        {
            get;
            set;
        }
        public virtual bool SettingShowCol3
        {
            get;
            set;
        }
        internal virtual void SetBoxPanelStartTable()
        {

        }

        internal virtual void SetBoxPanelEndTable()
        {

        }

    }
}
