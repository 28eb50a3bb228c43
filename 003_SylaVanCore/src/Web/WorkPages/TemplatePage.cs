using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace SylaVan.Core.Web.WorkPages
{
    /// <summary>
    /// Code-behind of the work-area master templates (WorkArea.Template.TemplatePath,
    /// /UI/Templates/explorer.master, cintel.master). A WorkPage whose Master is a TemplatePage
    /// writes its header, body and footer additions and the sponsors into these placeholders;
    /// the template markup declares them with the same IDs, together with the ContentPlaceHolder
    /// "c1" and the work area's server controls.
    /// </summary>
    public class TemplatePage : MasterPage
    {
        #region Template Controls

        /// <summary>
        /// Header placeholder of the template (WorkPage.WorkPageHeader).
        /// </summary>
        public HtmlGenericControl SylaVan_H;

        /// <summary>
        /// Body placeholder of the template (WorkPage.WorkPageBody): takes the custom template footer html.
        /// </summary>
        public HtmlGenericControl SylaVan_B;

        /// <summary>
        /// Footer placeholder of the template (WorkPage.WorkPageFooter): takes the rendered footer.
        /// </summary>
        public HtmlGenericControl SylaVan_F;

        /// <summary>
        /// Sponsor locations of the page, filled from the application's active sponsor.
        /// </summary>
        public HtmlGenericControl PageSponsorLocator1;
        public HtmlGenericControl PageSponsorLocator2;
        public HtmlGenericControl PageSponsorLocator3;
        public HtmlGenericControl PageSponsorLocator4;

        /// <summary>
        /// The Silverlight navigator of the template, when the template hosts one.
        /// </summary>
        public System.Web.UI.SilverlightControls.Silverlight SNavigator;

        #endregion
    }
}
