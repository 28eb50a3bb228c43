/*
 * A sign-in form control. Initialization hides the hosting view's header and footer and wires the
 * sign-in button and the Load handler. On each load it sets up the optional sign-up and
 * recover-password links from the module settings, applies localized label text and hides the
 * whole control for signed-in users who are not administrators. A sign-in starts either from the
 * button, which uses the typed ID and password, or from two query-string values carrying a user
 * name and a hashed password. Both paths end in the same private SignIn, which passes the
 * credentials to the user manager and reports failure text in lblMessages.
 */
using System ;
using System.Web ;
using System.Web.Services ;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Packages.Modules.Views ;
using SylaVan.Core.Web.Views ;
using SylaVan.Core.Applications ;

namespace SylaVan.Core.Web.Administration.Views
{
    /// <summary>
    /// Summary description for SignIn.
    /// </summary>
    public class SignInView : ViewControl
    {
        protected System.Web.UI.WebControls.Label lblID;
        protected System.Web.UI.WebControls.TextBox tbID;
        protected System.Web.UI.WebControls.Label lblPassword;
        protected System.Web.UI.WebControls.TextBox tbPassword;
        protected System.Web.UI.WebControls.CheckBox cbRememberSignIn;
        protected System.Web.UI.WebControls.Button btnSignIn;
        protected System.Web.UI.WebControls.HyperLink btnForgotPassword;
        protected System.Web.UI.WebControls.HyperLink btnSignUp;
        protected System.Web.UI.WebControls.Label lblMessages;

        /// <summary>
        /// Tables around the recover-password and sign-up links; Page_Load hides each one together
        /// with its link when the module turns that option off.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable tableRecoverPassord;
        protected System.Web.UI.HtmlControls.HtmlTable tableSignUp;

        public override void Initialize(SylaVan.Core.Applications.Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            base.Initialize(application, viewContext);
        }

        protected override void OnInit(EventArgs e)
        {
               // The header and footer are switched off before base initialization runs.
               View.ShowHeader = false;
               View.ShowFooter = false;

               // The button routes to the two-argument SignIn, which reads the form fields and the
               // remember checkbox.
               btnSignIn.Click += new System.EventHandler(this.SignIn);
               
               // Page_Load runs on every load of this control, postbacks included, so the link
               // setup and label text are reapplied on every request.
               this.Load += new System.EventHandler(this.Page_Load);
               
               base.OnInit(e);
        }
        
        private void LocalizeLabels()
        {
            btnSignIn.Text = WorkArea.Localize("LCL_WAV_SIGNIN_SIGNIN");
            cbRememberSignIn.Text = WorkArea.Localize("LCL_WAV_SIGNIN_REMEMBER");
            lblPassword.Text = WorkArea.Localize("LCL_WAV_SIGNIN_PASSWORD");
            lblID.Text = WorkArea.Localize("LCL_WAV_SIGNIN_ID");
        }


        private void Page_Load(object sender, System.EventArgs e)
        {
            string signUpPath = string.Empty;
            string recoverPasswordPath = string.Empty;

            // The extra query string sets the menu-tab flag to false and is passed to both built
            // URLs.
            string extraQS = SylaVan.Helpers.XView.QS_MenuTabShow + "=false";

            if (WorkArea.Module.ShowSignUp)
            {
                // A non-empty configured path wins over a URL built from the module and work-area
                // names.
                if (WorkArea.Module.SignUpPath != string.Empty)
                {
                    signUpPath = WorkArea.Module.SignUpPath;
                }
                else
                {
                    signUpPath = Application.ModuleManager.BuildUrl(WorkArea.Module.SignUpModuleName, WorkArea.Module.SignUpWorkAreaName, extraQS, true, true);
                }
                btnSignUp.Text = WorkArea.Localize("LCL_WAV_SIGNIN_SIGNUP");
                btnSignUp.NavigateUrl = signUpPath;
                btnSignUp.Attributes["rel"] = "nofollow";
            }
            else
            {
                btnSignUp.Visible = false;
                tableSignUp.Visible = false;
            }

            if (WorkArea.Module.ShowRecoverPassword)
            {
                if (WorkArea.Module.RecoverPasswordPath != string.Empty)
                {
                    recoverPasswordPath = WorkArea.Module.RecoverPasswordPath;
                }
                else
                {
                    recoverPasswordPath = Application.ModuleManager.BuildUrl(WorkArea.Module.RecoverPasswordModuleName, WorkArea.Module.RecoverPasswordWorkAreaName, extraQS, true, true);
                }
                btnForgotPassword.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FORGOT_PASSWORD");
                btnForgotPassword.NavigateUrl = recoverPasswordPath;
                btnForgotPassword.Attributes["rel"] = "nofollow";
            }
            else
            {
                btnForgotPassword.Visible = false;
                tableRecoverPassord.Visible = false;
            }

            LocalizeLabels();

            // Administrators still see the form when signed in, while any other signed-in user
            // gets the whole control hidden.
            if (Request.IsAuthenticated && !Application.UserManager.CurrentUser.IsAdministrator)
            {
                this.Visible = false; //user already signed in
            }

            // When both values are present, sign-in runs at load time with the hashed password, no
            // plain password and no remembered sign-in.
            object secondaryUserName = System.Web.HttpContext.Current.Request.QueryString["UsNn"];
            object secondaryHashedPassword = System.Web.HttpContext.Current.Request.QueryString["PwdID"];

            if (secondaryUserName != null && secondaryHashedPassword != null)
            {
                SignIn(secondaryUserName.ToString(), null, secondaryHashedPassword.ToString(), false);
            }
        }

        private void SignIn(object sender, System.EventArgs e)
        {
            SignIn(tbID.Text, tbPassword.Text, null, cbRememberSignIn.Checked);
        }

        private void SignIn(string id, string password, string hashedPassword, bool rememberSignIn)
        {
            // IDs longer than 100 characters get the failure text before any logging or
            // user-manager call.
            if (id.Length > 100)
            {
                this.lblMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED");
                return;
            }
            
            // If the setting is missing or is not a boolean, bool.Parse throws.
            if (bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.User"]))
            {
                Application.Log("SignIn.Trying '" + id + "'=[" + GetUserInfo() + "]");
            }

            string message = string.Empty;
            // Exactly one of password and hashedPassword is non-null, depending on the caller, and
            // the user manager can fill message through the ref argument.
            object objectSignedIn = Application.UserManager.SignIn(Application.ID, id, password, rememberSignIn, null, hashedPassword, ref message, true, false, Application.ID);
            

            // Every call that returns here sets the localized failure text, and any non-empty
            // message from the user manager is appended after ". ".
            this.lblMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED");
            if (message != string.Empty)
            {
                this.lblMessages.Text = this.lblMessages.Text + ". " + message;
            }
        }
    }
}
