/*
 * Renders a combined sign-in and sign-up panel and handles both forms on postback. On load it
 * clears the sign-up message area, asks the account layer whether a sign-up notice must be shown,
 * fills the country list from a data service, localizes the labels and builds the forgot-password
 * link; signed-in users get the whole control hidden. The Sign In button passes the typed
 * credentials to the application's user manager. The Sign Up button first validates the fields
 * locally, then runs a two-step service chain: step one saves the account, and step two, which
 * only runs when step one reports no message, sends the validation email. Every handler writes
 * feedback into the shared message div or the sign-in label, so Page_Load must run before the
 * click handlers, as the page lifecycle ensures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Packages;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Web.Views;
using SylaVan.Data;
using SylaVan.Data.Linq;
using SylaVan.Core.Web;

namespace SylaVan.Core.Web.Administration.Views
{
	public class SignIn2View : ViewControl
	{
        #region Controls
        /// <summary>
        /// Server controls declared in the markup; a field name must match its control ID to be
        /// wired up.
        /// </summary>
        protected HtmlTable tableSignUp;
        protected Label lblSignInHeader;
        protected Panel panelSignIn;
        protected Label lblSignInID;
        protected TextBox tbSignInID;
        protected Label lblSignInPassword;
        protected TextBox tbSignInPassword;
        protected CheckBox cbRememberSignIn;
        protected Button btnSignIn;
        protected HtmlTable tableSignInRecoverPassord;
        protected HyperLink btnSignInForgotPassword;
        protected Label lblSignInMessages;
        protected HyperLink lnkSignInExpandControl;
        protected HyperLink lnkSignInHelpExpandControl;
        protected Label lblSignUpHeader;
        protected Panel panelSignUp;
        protected Label lblSignUpEmail;
        protected TextBox tbSignUpEmail;
        protected Label lblSignUpEmailVal;
        protected Label lblSignUpPassword1;
        protected TextBox tbSignUpPassword1;
        protected Label lblSignUpPassword1Val;
        protected Label lblSignUpPassword2;
        protected TextBox tbSignUpPassword2;
        protected Label lblSignUpPassword2Val;
        protected Label lblSignUpName;
        protected TextBox tbSignUpName;
        protected Label lblSignUpNameVal;
        protected Label lblSignUpCountry;
        protected DropDownList ddlSignUpCountry;
        protected Label lblSignUpCity;
        protected TextBox tbSignUpCity;
        protected Label lblSignUpCityVal;
        protected Label lblSignUpTerms;
        protected Label lblSignUpTermsDescription;
        protected CheckBox cbSignUpAcceptTerms;
        protected Label lblSignUpAcceptTermsVal;
        protected Button btnSignUp;
        protected HtmlGenericControl divSignUpMessages;
        protected HtmlGenericControl divSignIn;
        protected HtmlGenericControl divSignUp;
        protected HyperLink lnkSignUpExpandControl;
        protected HyperLink lnkSignUpHelpExpandControl;
        #endregion

        #region Context Variables
        /// <summary>
        /// Cache for the "Sys" package, filled on first use by the SysPackage accessor and kept for
        /// the life of this control instance.
        /// </summary>
        Package syspackage = null;
        #endregion

        #region Accessors
        Package SysPackage
        {
            get
            {
                // Lazy lookup: the package manager is asked only once per control instance, and
                // later reads return the cached package.
                if (syspackage == null)
                {
                    syspackage = Application.PackageManager.GetPackage("Sys");
                }
                return syspackage;
            }
        }

        /// <summary>
        /// Created on first read using the Sys package's connection; only GetUserDefaultApplication
        /// queries it.
        /// </summary>
        SysDataContext sysDataContext = null;
        SysDataContext SysDataContext
        {
            get
            {
                if (sysDataContext == null)
                {
                    sysDataContext = new SysDataContext(SysPackage.DBManager.SqlConnection);
                }
                return sysDataContext;
            }
        }
        #endregion

        #region Page Events
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Starts the div empty on each request, because ValidateAccount and both click
            // handlers append to it with +=.
            divSignUpMessages.InnerHtml = string.Empty;
            //----------------------------------------------------------------
            ValidateAccount();
            //----------------------------------------------------------------
            Dictionary<string, Dictionary<string, string>> dicCriteria = new Dictionary<string, Dictionary<string, string>>();
            //Collect Data services return with all required fields for the main view form
            Service svc = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_1_collectdata.xml", "SCountrySelect", dicCriteria, false);
            // A null service or one with no tables leaves the list unbound and without the blank
            // entry, so the country check in SignUpValidations will fail.
            if ((svc != null) && (svc.OutputDataSet.Tables.Count > 0))
            {
                // Shows each country's Description and posts back its CountryCode, read from the
                // "CountrySelect" table of the returned data set.
                ddlSignUpCountry.DataTextField = "Description";
                ddlSignUpCountry.DataValueField = "CountryCode";
                ddlSignUpCountry.DataMember = "CountrySelect";
                ddlSignUpCountry.DataSource = svc.OutputDataSet;
                ddlSignUpCountry.DataBind();
                //Add First empty element
                ListItem li = new ListItem();
                li.Text = string.Empty;
                li.Value = string.Empty;
                li.Selected = true;
                // Items.Add appends, so the blank entry comes after the bound countries; it is
                // selected, leaving SelectedValue empty until the user picks one, which
                // SignUpValidations rejects.
                ddlSignUpCountry.Items.Add(li);
            }
            //----------------------------------------------------------------
            ConfigureControls();

            // The data loading above has already run; hiding the control only stops it rendering
            // for signed-in users.
            if (Request.IsAuthenticated)
            {
                Visible = false;
            }
        }

        /// <summary>
        /// Gives the account its active application, then asks it whether sign-up must be blocked;
        /// a true result with a non-empty message shows that message and hides the sign-up table
        /// and header.
        /// </summary>
        private void ValidateAccount()
        {
            string vqaMessage = string.Empty;
            // Must be set before ValidateSignUp so the account checks against this application.
            Application.Account.ActiveApplication = Application;
            if (Application.Account.ValidateSignUp(ref vqaMessage))
            {
                //A message is defined coming from the server, we have to show the message and avoid the next step
                if (vqaMessage != string.Empty)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<BR/>");
                    // The server message is appended as HTML without encoding.
                    sb.Append(vqaMessage);
                    sb.Append("<BR/>");
                    divSignUpMessages.InnerHtml += sb.ToString();
                    tableSignUp.Visible = false;
                    lblSignUpHeader.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the view as stand-alone; this comes after base.Initialize, which receives the view
        /// context that View refers to.
        /// </summary>
        public override void Initialize(SylaVan.Core.Applications.Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            base.Initialize(application, viewContext);
            View.IsStandAloneView = true;
        }

        protected override void OnInit(EventArgs e)
        {
            #region Register Events
            // Handlers are attached during Init, before Load fires, so Page_Load runs on every
            // request and the button handlers run after it on postbacks.
            this.Load += new EventHandler(Page_Load);
            //Add SignIn to btnSignIn click event.
            btnSignIn.Click += new EventHandler(SignIn);
            //Add SignUp to btnSignUp click event.
            btnSignUp.Click += new EventHandler(SignUp);
            #endregion
            base.OnInit(e);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Hides the sign-in side first, so only sign-up output shows even if validation fails or
        /// an exception is caught.
        /// </summary>
        private void SignUp(object sender, System.EventArgs e)
        {
            divSignIn.Visible = false;
            lblSignInHeader.Visible = false;
            
            // Any exception from the services or from the dictionary building is logged and shown
            // in the message div, HTML-encoded, with a retry hint.
            try
            {
                //Validations control
                if (SignUpValidations())
                {
                    // Service criteria are grouped by section name; each inner dictionary is built
                    // fresh and gets each key once, since Dictionary.Add throws on a duplicate
                    // key.
                    Dictionary<string, Dictionary<string, string>> criteria = new Dictionary<string, Dictionary<string, string>>();
                    //--------------------------------------------------------
                    Dictionary<string, string> dicCommon;
                    //--------------------------------------------------------
                    dicCommon = new Dictionary<string, string>();
                    dicCommon.Add("Password", tbSignUpPassword1.Text);
                    dicCommon.Add("Password2", tbSignUpPassword2.Text);
                    // The "HashPassword" section carries both typed passwords next to the
                    // "SignUp_Step1" section in the same call.
                    criteria.Add("HashPassword", dicCommon);
                    //--------------------------------------------------------
                    dicCommon = new Dictionary<string, string>();

                    dicCommon.Add("AccountID", Application.DefaultContext.GetContextValue("AccountID"));
                    dicCommon.Add("ServiceID", "1");
                    dicCommon.Add("ProviderID", Application.DefaultContext.GetContextValue("ProviderID"));
                    dicCommon.Add("ConnectionGuid", Application.DefaultContext.GetContextValue("ConnectionGuid"));
                    dicCommon.Add("ApplicationID", Application.DefaultContext.GetContextValue("ApplicationID"));
                    dicCommon.Add("UserAgent", Application.DefaultContext.GetContextValue("UserAgent"));
                    dicCommon.Add("UserIP", Application.DefaultContext.GetContextValue("UserIP"));
                    dicCommon.Add("ActiveChannel", Application.DefaultContext.GetContextValue("ActiveChannel"));
                    dicCommon.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH"));
                    // The referrer is taken from this request's own URL, not from the browser's
                    // Referer header.
                    dicCommon.Add("UrlReferrer", Request.Url.ToString());
                    //--------------------------------------------------------
                    dicCommon.Add("Email1", tbSignUpEmail.Text);
                    dicCommon.Add("Password", tbSignUpPassword1.Text);
                    // Both hashed-password fields are sent empty.
                    dicCommon.Add("HashedPassword", string.Empty);
                    dicCommon.Add("HashedPassword2", string.Empty);
                    dicCommon.Add("AccountName", tbSignUpName.Text);
                    dicCommon.Add("Description", tbSignUpName.Text);
                    dicCommon.Add("ImagePath", "/shared/images/signup/Generic/user1.jpg");
                    dicCommon.Add("FirstName", string.Empty);
                    dicCommon.Add("LastName", tbSignUpEmail.Text);
                    dicCommon.Add("CountryCode", ddlSignUpCountry.SelectedValue);
                    dicCommon.Add("City", tbSignUpCity.Text);
                    dicCommon.Add("ReceiveNewsLetter", "true");
                    // Terms acceptance goes as "1" or "0"; SignUpValidations has already refused
                    // an unchecked box, so it is "1" by the time this runs.
                    dicCommon.Add("AcceptTerms", cbSignUpAcceptTerms.Checked ? "1" : "0");
                    criteria.Add("SignUp_Step1", dicCommon);
                    //--------------------------------------------------------
                    Service svc = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_1_collectdata.xml", "SSignUp_Step1", criteria, false);
                    //Check if CollectData DB Save have any issues, we must show any messages defined before being the process
                    string outputValue = string.Empty; ;
                    // Three cases decide the next step: SYSMESSAGE present and non-empty shows and
                    // logs the message, and step two is skipped; present and empty lets step two
                    // run; absent leaves outputValue null, which is logged and also skips step
                    // two.
                    if (svc.TaskOutputValues.TryGetValue("SYSMESSAGE", out outputValue))
                    {
                        if (outputValue != string.Empty)
                        {   //A message is defined coming from the server, we have to show the message and avoid the next step
                            StringBuilder sb = new StringBuilder();
                            sb.Append("<BR/>");
                            // Step-one messages are HTML-encoded before display, unlike the
                            // messages from ValidateAccount and step two.
                            sb.Append(HttpUtility.HtmlEncode(outputValue));
                            sb.Append("<BR/>");
                            divSignUpMessages.InnerHtml += sb.ToString();
                            Application.Log("SI2View.SignUp.CollectData SQL Error:" + outputValue);
                        }
                    }
                    //Log if the Variable return NULL value
                    if (outputValue == null)
                    {
                        Application.Log("SI2View.SignUp.CollectData: Found Null");
                    }

                    //if no messages returned go to the next step
                    if (outputValue == string.Empty)
                    {
                        //--------------------------------------------------------
                        //Next Step: Sent Email and Validate account based on the response
                        criteria = new Dictionary<string, Dictionary<string, string>>();
                        dicCommon = new Dictionary<string, string>();
                        //Get AccountID
                        string accountID = string.Empty; ;
                        // The new account's ID comes from step one's outputs; if the key is
                        // missing, TryGetValue sets accountID to null and that null is sent.
                        svc.TaskOutputValues.TryGetValue("AccountID", out accountID);
                        //--------------------------------------------------------
                        dicCommon.Add("AccountID", accountID);
                        dicCommon.Add("CurrentParentCulture", Application.DefaultContext.GetContextValue("CurrentParentCulture"));
                        dicCommon.Add("To", string.Empty);
                        dicCommon.Add("From", string.Empty);
                        dicCommon.Add("CC", string.Empty);
                        dicCommon.Add("BCC", string.Empty);
                        dicCommon.Add("Subject", string.Empty);
                        dicCommon.Add("Body", string.Empty);
                        dicCommon.Add("IsBodyHtml", string.Empty);
                        dicCommon.Add("IsAuthenticated", string.Empty);
                        dicCommon.Add("SYSISSECURED", Application.DefaultContext.GetContextValue("SYSISSECURED"));
                        dicCommon.Add("SYSEMAIL", Application.DefaultContext.GetContextValue("SYSEMAIL"));
                        dicCommon.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH"));
                        dicCommon.Add("WORKAREAWEBPATH", Application.DefaultContext.GetContextValue("WORKAREAWEBPATH"));
                        dicCommon.Add("ValidateAccountMessage", string.Empty);
                        // The "SignUp_Step2" section carries the account ID, culture and site
                        // settings; its email fields and ValidateAccountMessage are sent empty.
                        criteria.Add("SignUp_Step2", dicCommon);
                        //--------------------------------------------------------
                        dicCommon = new Dictionary<string, string>();
                        dicCommon.Add("To", string.Empty);
                        dicCommon.Add("From", string.Empty);
                        dicCommon.Add("CC", string.Empty);
                        dicCommon.Add("BCC", string.Empty);
                        dicCommon.Add("Subject", string.Empty);
                        dicCommon.Add("Body", string.Empty);
                        dicCommon.Add("IsBodyHtml", string.Empty);
                        dicCommon.Add("IsAuthenticated", string.Empty);
                        dicCommon.Add("SendEmailMessage", string.Empty);
                        // The "SendMail" section has its own set of empty email fields plus
                        // SendEmailMessage, all sent empty.
                        criteria.Add("SendMail", dicCommon);
                        //--------------------------------------------------------
                        //Step 2 Send Email Calling Service
                        Service svcStep2 = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_2_sendemail.xml", "SSignUp_Step2", criteria, false);

                        //Check if Send Email have any issues, we must show any messages defined before being the process
                        outputValue = string.Empty; ;
                        // A non-empty ValidateAccountMessage is shown without encoding, and the
                        // sign-up table and header are hidden, as in ValidateAccount.
                        if (svcStep2.TaskOutputValues.TryGetValue("ValidateAccountMessage", out outputValue))
                        {
                            if (outputValue != string.Empty)
                            {   //A message is defined coming from the server, we have to show the message and avoid the next step
                                StringBuilder sb = new StringBuilder();
                                sb.Append("<BR/>");
                                sb.Append(outputValue);
                                sb.Append("<BR/>");
                                divSignUpMessages.InnerHtml += sb.ToString();
                                tableSignUp.Visible = false;
                                lblSignUpHeader.Visible = false;                                
                            }
                        }
                        //Log if the Variable return NULL value
                        if (outputValue == null)
                        {
                            Application.Log("SI2View.SignUp.SendMail: Found Null");
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Application.Log("SI2View.SignUp Exception:" + x.Message, x);
                StringBuilder sb = new StringBuilder();
                sb.Append("<BR/>Found Error. ");
                sb.Append(HttpUtility.HtmlEncode(x.Message));
                sb.Append(". Please Retry. <BR/>");
                divSignUpMessages.InnerHtml += sb.ToString();
            }
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure, so the user sees all
        /// problems at once; each failure sets the field's own validation label and adds an entry
        /// keyed by the field's label text.
        /// </summary>
        private bool SignUpValidations()
        {
           bool isValid = true;
            //
            StringBuilder sb = new StringBuilder();
            // Keys are the localized label texts, so any two of those texts must differ, or the
            // second Add throws into SignUp's catch.
            Dictionary<string, string> dicControlsVal = new Dictionary<string, string>();
            //Email Address Validation
            if ((!Helpers.Utils.IsEmailDoDomainValidation(tbSignUpEmail.Text)) ||
                (tbSignUpEmail.Text.Length <= 3) || (tbSignUpEmail.Text.Length > 100))
            {
                lblSignUpEmailVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_EMAIL_INVALID");
                dicControlsVal.Add(lblSignUpEmail.Text, lblSignUpEmailVal.Text);
                isValid = false;
            }
            //Password1 Validation
            if ((tbSignUpPassword1.Text.Length <= 0) || (tbSignUpPassword1.Text.Length > 100))
            {
                lblSignUpPassword1Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD1_INVALID");
                dicControlsVal.Add(lblSignUpPassword1.Text,lblSignUpPassword1Val.Text);
                isValid = false;
            }
            //Password2 Validation
            if (tbSignUpPassword2.Text != tbSignUpPassword1.Text)
            {
                lblSignUpPassword2Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD_NOTEQUAL");
                dicControlsVal.Add(lblSignUpPassword2.Text, lblSignUpPassword2Val.Text);
                isValid = false;
            }
            //Name Validation
            if ((tbSignUpName.Text.Length <= 3) || (tbSignUpName.Text.Length > 100))
            {
                lblSignUpNameVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_NAME_INVALID");
                dicControlsVal.Add(lblSignUpName.Text, lblSignUpNameVal.Text);
                isValid = false;
            }
            //City Validation
            if ((tbSignUpCity.Text.Length <= 3) || (tbSignUpCity.Text.Length > 100))
            {
                lblSignUpCityVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_CITY_INVALID");
                dicControlsVal.Add(lblSignUpCity.Text, lblSignUpCityVal.Text);
                isValid = false;
            }
            //Accept Terms
            if (!cbSignUpAcceptTerms.Checked)
            {
                lblSignUpAcceptTermsVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_ACCEPTTERMS_INVALID");
                // Uses the checkbox's own text as the key, since the terms label does not name the
                // box.
                dicControlsVal.Add(cbSignUpAcceptTerms.Text, lblSignUpAcceptTermsVal.Text);
                isValid = false;
            }
            //Country Validation
            if (ddlSignUpCountry.SelectedValue == string.Empty)
            {
                dicControlsVal.Add(lblSignUpCountry.Text, WorkArea.Localize("LCL_SIGN_UP_VAL_COUNTRY_INVALID"));
                isValid = false;
            }
            if (dicControlsVal.Count > 0)
            {
                // Builds a bulleted list such as <ul><li><B>Email</B> - message</li></ul>, one
                // item per failed check in insertion order.
                sb.Append("<ul>");
                //Foreach all the message from the Dictionary
                foreach (KeyValuePair<string, string> item in dicControlsVal)
                {
                    sb.Append("<li>");
                    sb.Append("<B>");
                    sb.Append(item.Key);
                    sb.Append("</B>");
                    sb.Append(" - ");
                    sb.Append(item.Value);
                    sb.Append("</li>");
                }
                sb.Append("</ul>");
                divSignUpMessages.InnerHtml += sb.ToString();
            }
            return isValid;
        }


        /// <summary>
        /// Button handler that forwards the typed credentials and the remember checkbox to the
        /// overload below.
        /// </summary>
        private void SignIn(object sender, System.EventArgs e)
        {
            SignIn(tbSignInID.Text, tbSignInPassword.Text, cbRememberSignIn.Checked);
        }
		#endregion

		#region Page Control Methods
        /// <summary>
        /// Finds a user whose UserName or Email equals the given id and returns that user's
        /// DefaultApplicationID, or -1 when no user matches or the value is null.
        /// </summary>
        public int GetUserDefaultApplication(string id)
        {
            int defaultAppID = -1;

            var user = from c in SysDataContext.tSys_Users
                       where (c.UserName == id || c.Email == id)
                       select c;

            tSys_User fuser = null;
            // Count() and First() each run a query; with several matches, First picks the row the
            // database returns first.
            if ((user != null) && (user.Count() > 0))
            {
                fuser = user.First();
                if (fuser.DefaultApplicationID.HasValue)
                {
                    defaultAppID = fuser.DefaultApplicationID.Value;
                }
            }
            return defaultAppID;
        }

		private void SignIn(string id, string password, bool rememberSignIn)
		{
            // Sets the failure text for overlong input, and execution continues past this branch.
            if ((id.Length > 100) || (password.Length > 100))
            {
                lblSignInMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED"); ;
            }
            
            //Log Login Try
            if (bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.User"]))
            {
                Application.Log("Sys.SignIn.Trying '" + id + "'=[" + GetUserInfo() + "]");
            }
            string strMessage = string.Empty;
            // Starts at -1, so the check below always replaces it with this application's ID.
            int appID = -1;
            //
            if (appID == -1)
            {
                appID = Application.ID;
            }
            // Passes the application ID twice, the credentials, the remember flag and a ref string
            // the user manager can fill with a reason.
            Application.UserManager.SignIn(appID, id, password, rememberSignIn, null, null, ref strMessage,true,false, Application.ID);

            //Error SignIn Message
            lblSignInMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED");
            if ( strMessage != string.Empty) 
            { 
                lblSignInMessages.Text += ". " + strMessage; 
            }
        }
		#endregion
	
		#region Support Methods
		/// <summary>
		/// Runs on every load, after the country list is bound, to set label texts and the
		/// forgot-password link.
		/// </summary>
		private void ConfigureControls()
		{
			#region Fill Localizations
			LoadLabels();
			#endregion			

			#region Configure Forgot Account Password Button
			string path = string.Empty;
			// Query string that carries the menu-tab flag set to false, used only when the module
			// has no fixed recovery path.
			string queryString = Helpers.XView.QS_MenuTabShow + "=false";
			// A non-empty RecoverPasswordPath on the module takes priority; otherwise a URL is
			// built from the provider's application and the module's recovery module and work-area
			// names.
			if (WorkArea.Module.RecoverPasswordPath != string.Empty)
			{
				path = WorkArea.Module.RecoverPasswordPath;
			}
			else
			{
                path = SylaVan.Core.Packages.Modules.ModuleManager.BuildUrl(Application.Account.ProviderAccountApplicationID, string.Empty, -1, WorkArea.Module.RecoverPasswordModuleName, WorkArea.Module.RecoverPasswordWorkAreaName, -1, null, queryString, true, true);
			}
			btnSignInForgotPassword.NavigateUrl = path;
            // Tells search engines not to follow the recovery link.
            btnSignInForgotPassword.Attributes["rel"] = "nofollow";
			#endregion			
		}

		/// <summary>
		/// Fills every visible caption from the work area's localization keys; SignUpValidations
		/// later uses these texts as message headings and dictionary keys.
		/// </summary>
		private void LoadLabels()
		{
			#region SignIn
			lblSignInHeader.Text = WorkArea.Localize("LCL_SIGN_IN_HEADER");
			lblSignInID.Text = WorkArea.Localize("LCL_WAV_SIGNIN_ID");
			lblSignInPassword.Text = WorkArea.Localize("LCL_WAV_SIGNIN_PASSWORD");
			cbRememberSignIn.Text = WorkArea.Localize("LCL_WAV_SIGNIN_REMEMBER");
			btnSignIn.Text = WorkArea.Localize("LCL_WAV_SIGNIN_SIGNIN");
			btnSignInForgotPassword.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FORGOT_PASSWORD");
            #endregion

            #region SignUp
            lblSignUpHeader.Text = WorkArea.Localize("LCL_SIGN_UP_HEADER");
            lblSignUpEmail.Text = WorkArea.Localize("LCL_SIGN_UP_EMAIL");
            lblSignUpPassword1.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD1");
            lblSignUpPassword2.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD2");
            lblSignUpName.Text = WorkArea.Localize("LCL_SIGN_UP_NAME");
            lblSignUpCountry.Text = WorkArea.Localize("LCL_SIGN_UP_COUNTRY");
            lblSignUpCity.Text = WorkArea.Localize("LCL_SIGN_UP_CITY");
            lblSignUpTerms.Text = WorkArea.Localize("LCL_SIGN_UP_TERMS");
            // The localized terms text is HTML-decoded before it goes into the label, and Label
            // does not re-encode Text, so encoded markup in that entry renders as HTML.
            lblSignUpTermsDescription.Text = HttpUtility.HtmlDecode((WorkArea.Localize("LCL_SIGN_UP_TERMS_DESCRIPTION")));
            cbSignUpAcceptTerms.Text = WorkArea.Localize("LCL_SIGN_UP_ACCEPT_TERMS");
            btnSignUp.Text = WorkArea.Localize("LCL_SIGN_UP_BUTTON");
            #endregion
        }
		#endregion
	}
}
