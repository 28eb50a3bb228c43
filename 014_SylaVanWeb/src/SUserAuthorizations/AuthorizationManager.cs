/*
 * Reads context values from hidden inputs on the host HTML page and passes one of them to an
 * Authorizations control. The constructor stores the control. Initialize must run afterwards, once
 * the page's inputs exist, to fill in the application GUID, culture and active user, and to set
 * the control's account ID. The first three values stay private to this class.
 */
namespace SylaVan.Web.SUserAuthorizations
{
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Resources;

    using SylaVan.Web.DomainServices;
    
    public class AuthorizationManager
    {
        private Authorizations control = null;
        private string applicationGuid = null;
        private int activeUserID = -1;
        private string cultureID = null;

        public Authorizations Control
        {
            get
            {
                return this.control;
            }

            set
            {
                this.control = value;
            }
        }

        private string ApplicationGuid
        {
            get
            {
                return this.applicationGuid;
            }

            set
            {
                this.applicationGuid = value;
            }
        }

        private int ActiveUserID
        {
            get
            {
                return this.activeUserID;
            }

            set
            {
                this.activeUserID = value;
            }
        }

        private string CultureID
        {
            get
            {
                return this.cultureID;
            }

            set
            {
                this.cultureID = value;
            }
        }

        public AuthorizationManager(Authorizations control)
        {
            this.control = control;
        }

        public void Initialize()
        {
            HtmlElement HeAppid = HtmlPage.Document.GetElementById("_appid");
            HtmlElement HeCltid = HtmlPage.Document.GetElementById("_cltid");
            HtmlElement HeAccid = HtmlPage.Document.GetElementById("_accid");
            HtmlElement UserAccid = HtmlPage.Document.GetElementById("_usrid");

            // GetProperty returns the input's value as an object; the direct string casts assume
            // it is a string, while the two IDs go through ToString and int.Parse, which throws on
            // non-numeric text.
            this.ApplicationGuid = (string) (HeAppid as ScriptObject).GetProperty("value");
            this.CultureID = (string) (HeCltid as ScriptObject).GetProperty("value");
            this.ActiveUserID = int.Parse((UserAccid as ScriptObject).GetProperty("value").ToString());
            // Only the account ID leaves this class, written straight onto the control, so Control
            // must not be null when Initialize runs.
            this.Control.AccountID = int.Parse((HeAccid as ScriptObject).GetProperty("value").ToString());
        }
    }
}
