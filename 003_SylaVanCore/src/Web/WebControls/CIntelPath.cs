/*
 * Fills a configured text template for the current URL and language with values from the
 * application, work area and work page, and shows it inside this panel. OnLoad looks up the
 * template from the work area settings and replaces each $TOKEN$ placeholder with an HTML-encoded
 * value. When no template text is found, the panel is hidden with CSS.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.WebControls
{
    /// <summary>
    /// Summary description for CIntelPath.
    /// </summary>
    public class CIntelPath : Panel, IWorkPageComponent, IGComponent
    {
        #region Public Properties
        /// <summary>
        /// Casting Page to WorkPage throws InvalidCastException when the control sits on any other
        /// page type.
        /// </summary>
        public SylaVan.Core.Applications.Application Application
        {
            get
            {
                return ((WorkPage)Page).Application;
            }
        }

        public WorkPage WorkPage
        {
            get
            {
                return (WorkPage)Page;
            }
        }
        #endregion

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // The URL and the language are lowercased before the lookup, so the lookup gets
                // lowercase input whatever the request casing.
                string path = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();
                string language = SylaVan.Core.Applications.Culture.CurrentLanguage.ToLower();

                SylaVan.Core.Configuration.WorkAreas settings = SylaVan.Core.Configuration.WorkAreas.Settings;

                SylaVan.Core.Configuration.CIVPath civData = SylaVan.Core.Configuration.CIVPath.GetPath(path, language,settings.CIVPaths);

                // A null template, null Data or empty Data all go to the branch that hides the
                // panel.
                if (civData != null && civData.Data != null && civData.Data != string.Empty)
                {
                    System.Text.StringBuilder civText = new System.Text.StringBuilder();

                    civText.Append(civData.Data);
                    // A category token is only replaced when that category is non-null; otherwise
                    // the literal $CATEGORY1$ text stays in the output.
                    if (Application.Category1 != null)
                    {
                        civText.Replace("$CATEGORY1$", System.Web.HttpUtility.HtmlEncode(Application.Category1));
                    }

                    if (Application.Category2 != null)
                    {
                        civText.Replace("$CATEGORY2$", System.Web.HttpUtility.HtmlEncode(Application.Category2));
                    }

                    if (Application.Category3 != null)
                    {
                        civText.Replace("$CATEGORY3$", System.Web.HttpUtility.HtmlEncode(Application.Category3));
                    }


                    // $APP_URL$ is the request host only, without scheme, port or path.
                    civText.Replace("$APP_URL$", System.Web.HttpUtility.HtmlEncode(System.Web.HttpContext.Current.Request.Url.Host));
                    // Every occurrence of "civ_" is removed from the code, so a code of "civ_news"
                    // gives "news".
                    civText.Replace("$APP_URL2$", System.Web.HttpUtility.HtmlEncode(Application.Code.Replace("civ_", string.Empty)));
                    civText.Replace("$APP_DESC$", System.Web.HttpUtility.HtmlEncode(Application.Name));
                    civText.Replace("$APP_CODE$", System.Web.HttpUtility.HtmlEncode(Application.Code));
                    // The numeric ID is inserted without HTML encoding.
                    civText.Replace("$APP_ID$", Application.ID.ToString());

                    civText.Replace("$WORKAREA_ID$", System.Web.HttpUtility.HtmlEncode(WorkPage.WorkArea.ID.ToString()));
                    civText.Replace("$WORKAREA_URL$", System.Web.HttpUtility.HtmlEncode(WorkPage.WorkArea.NamePath));
                    civText.Replace("$WORKAREA_URL2$", System.Web.HttpUtility.HtmlEncode(WorkPage.WorkArea.Path));
                    civText.Replace("$WORKAREA_DESC$", System.Web.HttpUtility.HtmlEncode(WorkPage.WorkArea.LocalizedTitle));
                    civText.Replace("$WORKAREA_TITLE$", System.Web.HttpUtility.HtmlEncode(WorkPage.Title));

                    civText.Replace("$CIVQUERY$", System.Web.HttpUtility.HtmlEncode(WorkPage.CivQuery));
                    civText.Replace("$CIVTERMS$", System.Web.HttpUtility.HtmlEncode(WorkPage.CivTerms));
                    civText.Replace("$CIVTYPE$", System.Web.HttpUtility.HtmlEncode(WorkPage.CivType));

                    // LiteralControl outputs the text unchanged, so the template's own markup
                    // renders as HTML and only the substituted values are encoded.
                    this.Controls.Add(new LiteralControl(civText.ToString()));
                }
                else
                {
                    // Both hidden and display:none are set, so the panel neither shows nor takes
                    // layout space.
                    this.Style.Add("visibility", "hidden");
                    this.Style.Add("display", "none");
                }
            }
            catch(Exception)
            {

            }

            base.OnLoad(e);
        }

        protected override void OnInit(EventArgs e)
        {
            // View state is off, so the content is rebuilt on every load rather than restored on
            // postback.
            EnableViewState = false;
            base.OnInit(e);
        }
        #endregion
    }
}
