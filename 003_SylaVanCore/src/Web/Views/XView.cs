/*
 * Extends the base XView by subscribing a Load handler during initialization, so
 * RegisterScriptsAfterProcessingPage runs when the control's Load event fires.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Packages.Modules.Views;

namespace SylaVan.Core.Web.Views
{
    /// <summary>
    /// XView
    /// </summary>
    public class XView : SylaVan.Core.Web.XViews.XView
    {
        #region ' Framework process methods '

        /// <summary>
        /// Base OnInit
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base initialization runs first; the handler is attached here, so it is in place
            // before Load is raised later in the page life cycle.
            base.OnInit(e);

            // Assert events
            this.Load += new EventHandler(Loader);
        }

        /// <summary>
        /// This method invokes the RegisterScriptsAfterProcessingPage method
        /// </summary>
        private void Loader(object sender, System.EventArgs e)
        {
            RegisterScriptsAfterProcessingPage();
        }

        /// <summary>
        /// RegisterScriptsAfterProcessingPage
        /// </summary>
        private void RegisterScriptsAfterProcessingPage()
        {
        }
        #endregion
    }
}
