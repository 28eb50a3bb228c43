/*
 * Serves a feedback form where a visitor rates a work area and adds comments. On each load the
 * labels and the button get localized text. On submit, the click handler reads the work area ID,
 * its name and a return path from the query string. It builds a mail subject and body, adding the
 * current user's details when a user is signed in, writes the body to the application log and
 * passes it to SystemManager.SendMail. It then redirects to the return path only when IsLocalUrl
 * accepts it, and otherwise to the site root.
 */
#region using directives
using System;
using System.Configuration; 
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls;
using System.Xml.Xsl; 

using SylaVan.Helpers;
using SylaVan.Data;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Applications;
#endregion

namespace SylaVan.Core.Web.WorkAreas
{
    public class Feedback : WorkPage
    {
        #region Variables
        protected Label lblRates;
        protected Label lblCustomText;
        protected Label lblRatesDesc;

        protected TextBox tbCustomText;
        protected RadioButtonList rblRates;

        protected LinkButton btnSubmit;
        #endregion

        #region Control Methods
        protected override void OnInit(EventArgs e)
        {
            this.IsServiceMode = true;

            this.Load += new EventHandler(Loader);
            // The click handler is attached during init, so it is already in place when the
            // postback raises the click after Load.
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);

            base.OnInit(e);
        } 
        void Loader(object sender, EventArgs e)
        {
            this.lblRates.Text = WorkArea.Localize("LCL_FEEDBACK_RATES");
            this.lblRatesDesc.Text = WorkArea.Localize("LCL_FEEDBACK_RATES_DESC");
            this.lblCustomText.Text = WorkArea.Localize("LCL_FEEDBACK_COMMENTS");

            this.btnSubmit.Text = WorkArea.Localize("LCL_FEEDBACK_SUBMIT");
        }

        void btnSubmit_Click(object sender, EventArgs e)
        {  
            // Get Values
            string vWorkAreaID = string.Empty;
            object vObj = Request.QueryString[XView.QS_WorkAreaID];
            // A missing key leaves the empty string, so with no ID or name the subject reads
            // "Feedback for  () ".
            if (vObj != null) vWorkAreaID = vObj.ToString();

            string vWorkAreaName = string.Empty;
            vObj = Request.QueryString[XView.QS_WorkAreaName];
            if (vObj != null) vWorkAreaName = vObj.ToString();

            string vViewPath = string.Empty;
            vObj = Request.QueryString[XView.QS_ViewPath];
            if (vObj != null) vViewPath = vObj.ToString();

            string vSubject = string.Empty;
            string vBody = string.Empty;

            vSubject = "Feedback for " + vWorkAreaName + " (" + vWorkAreaID + ") ";

            vBody += "WorkArea:" + vWorkAreaName + " (" + vWorkAreaID + ") ";
            
            if (Application.UserManager.CurrentUser != null)
            {
                vBody += Environment.NewLine + "AccountID:" + Application.UserManager.CurrentUser.AccountID;
                vBody += Environment.NewLine + "UserName:" + Application.UserManager.CurrentUser.UserName;
                vBody += Environment.NewLine + "Email:" + Application.UserManager.CurrentUser.Email;
            }

            vBody += Environment.NewLine + "Path:" + vViewPath;
            vBody += Environment.NewLine + "Rate:" + this.rblRates.SelectedValue;
            vBody += Environment.NewLine + "Comments:" + this.tbCustomText.Text;

            Application.Log("Feedback -> " + vBody);

            SystemManager.SendMail(string.Empty, string.Empty, string.Empty, string.Empty, vSubject, vBody, false);

            // bool.Parse throws unless the setting holds true or false, and this runs after the
            // mail call has already been made.
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.SendMail"]))
            {
                StringBuilder vMessage = new StringBuilder();

                vMessage.Append("Send Mail [FEEDBACK] -> ");
                vMessage.AppendFormat("\n To:{0} ; ", string.Empty);
                vMessage.AppendFormat("\n From:{0} ; ", string.Empty);
                vMessage.AppendFormat("\n CC:{0} ; ", string.Empty);
                vMessage.AppendFormat("\n Subject:{0} ; ", vSubject);
                vMessage.AppendFormat("\n Body:{0} ; ", vBody);

                Application.Log(vMessage.ToString());
            }

            // vViewPath comes from the query string, so it is used only when IsLocalUrl accepts
            // it.
            HttpContext.Current.Response.Redirect(IsLocalUrl(vViewPath) ? vViewPath : "~/");
        }        

        private bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return false;

            // "~/views/a" becomes "/views/a" and is checked as a root-relative path.
            string vPath = url.StartsWith("~/") ? url.Substring(1) : url;

            if (vPath[0] == '/')
                return vPath.Length == 1 || (vPath[1] != '/' && vPath[1] != '\\');

            if (vPath[0] == '\\') return false;

            int vEnd = vPath.IndexOfAny(new char[] { ':', '/', '?', '#', '\\' });
            // With no ':' before the first '/', '?', '#' or '\', the value has no scheme and is
            // relative; for example, "page.aspx?x=1" passes.
            if (vEnd < 0 || vPath[vEnd] != ':') return true;

            Uri vUri;
            return Uri.TryCreate(vPath, UriKind.Absolute, out vUri)
                && (vUri.Scheme == Uri.UriSchemeHttp || vUri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(vUri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
