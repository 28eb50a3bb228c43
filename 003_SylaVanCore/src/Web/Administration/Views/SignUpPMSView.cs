/*
 * Shows and processes a sign-up form that creates an account with a property listing from an
 * email, password, name, currency and country. On every load, Page_Load clears the message area,
 * fills the currency and country drop-downs from two service tasks and localizes the labels. When
 * the button is clicked, SignUp validates the inputs and runs a collect-data service. If that
 * service reports an empty message, SignUp runs a send-mail service whose returned account guid is
 * used to validate the account. Validation errors, service messages and exceptions are appended as
 * HTML to divSignUpMessages, and a lazily built data context serves GetUserDefaultApplication,
 * which looks up a user's default application.
 */
#region Dependencies

using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Text;
using System.Linq;

using SylaVan.Core.Applications.Services;
using SylaVan.Data;
using SylaVan.Data.Linq;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Packages;

using System.Web.UI.WebControls;

#endregion

namespace SylaVan.Core.Web.Administration.Views
{
    /// <summary>
    /// Each field below is read or written by the handlers in this class; nothing is created here,
    /// and the controls are expected to exist by OnInit, where btnSignUp is wired.
    /// </summary>
    public class SignUpPMSView : ViewControl
    {
        #region Declarations

        protected Label lblSignUpHeader;
        protected Label lblSignUpEmail;
        protected TextBox tbSignUpEmail;
        /// <summary>
        /// Each label whose name ends in Val receives the localized message that SignUpValidations
        /// sets when the field above it fails a check.
        /// </summary>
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
        protected Label lblSignUpCurrency;
        protected DropDownList ddlSignUpCurrency; 
        protected Label lblSignUpCurrencyVal;
        protected Label lblSignUpCountry;
        protected DropDownList ddlSignUpCountry; 
        protected Label lblSignUpCountryVal; 
        protected Label lblSignUpTerms;
        protected Label lblSignUpTermsDescription;
        protected CheckBox cbSignUpAcceptTerms;
        protected Label lblSignUpAcceptTermsVal;
        protected Button btnSignUp;
        /// <summary>
        /// Server-side container into which all messages are written as raw HTML through InnerHtml.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl divSignUpMessages;
        
        
        #endregion

        #region Properties
        /// <summary>
        /// Looks up the "Sys" package on first access and keeps it in syspackage, so later reads on
        /// this instance reuse the same object.
        /// </summary>
        private Package SysPackage
        {
            get
            {
                if(syspackage == null)
                {
                    syspackage = Application.PackageManager.GetPackage("Sys");
                }
                return syspackage; 
            }
        }

        /// <summary>
        /// Built on first use from the SqlConnection of SysPackage's DBManager, so reading it also
        /// forces the package lookup; the context is then cached in sysDataContext for this
        /// instance.
        /// </summary>
        private SysDataContext SysDataContext
        {
	        get
	        { 
                if (sysDataContext == null)
                {
                    sysDataContext = new SysDataContext(SysPackage.DBManager.SqlConnection );
                }
                return sysDataContext; 
            }
        }
        #endregion

        #region Events

        private void Page_Load(object sender, EventArgs e)
        {
            // Later code in the same request appends to this area with +=, so every load starts it
            // from an empty string before any handler adds messages.
            divSignUpMessages.InnerHtml = string.Empty ;
            // Runs on every request, postbacks included, and the Load event fires before the
            // button's Click handler; the drop-downs and labels are therefore filled before SignUp
            // reads them.
            LoadComboBoxes();
            LoadLabels();
            // For any product other than "sylavan server", the form is hidden from a signed-in
            // user. The comparison ignores case because of the ToLower call.
            if (Core.Configuration.Core.ProductName.ToLower() != "sylavan server")
            {
                if (Request.IsAuthenticated)
                {
                    this.Visible = false;
                }
            }
            
        }

        /// <summary>
        /// Loads the combo boxes.
        /// </summary>
        void LoadComboBoxes()
        {

            // The outer key of these dictionaries is a task name and the inner dictionary holds
            // that task's field values; this task is given none.
            Dictionary<string, Dictionary<string, string>> taskInputValues = new Dictionary<string, Dictionary<string, string>>();
            SylaVan.Core.Applications.Services.Service s = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_1_collectdata_pms.xml", "SOnlinePaymentCurrencyCodeSelect", taskInputValues, false);
            // If the service returns null or an empty DataSet, the drop-down is left without
            // items, and validation then rejects any submission because SelectedValue is empty.
            if (s != null)
            {

                if (s.OutputDataSet.Tables.Count > 0)
                {
                    ddlSignUpCurrency.DataTextField = "Description";
                    ddlSignUpCurrency.DataValueField = "CurrencyCode";
                    // DataMember picks the named table out of the returned DataSet, so the task
                    // must output a table called OnlinePaymentCurrencyCodeSelect with Description
                    // and CurrencyCode columns.
                    ddlSignUpCurrency.DataMember = "OnlinePaymentCurrencyCodeSelect";
                    ddlSignUpCurrency.DataSource = s.OutputDataSet;
                    ddlSignUpCurrency.DataBind();
                    // The blank item is added after DataBind, so it is the last entry and is
                    // selected by default. For example, if two currencies are bound, the list
                    // becomes those two plus an empty entry at the end, and SignUpValidations
                    // rejects the empty value until a real choice is made.
                    ListItem liCurrency = new ListItem();
                    liCurrency.Text = string.Empty;
                    liCurrency.Value = string.Empty;
                    liCurrency.Selected = true;
                    ddlSignUpCurrency.Items.Add(liCurrency);
                
                }

            }

            // A fresh dictionary is created for the second call, and the same
            // bind-then-append-blank pattern is repeated for countries using the CountrySelect
            // table and CountryCode values.
            taskInputValues = new Dictionary<string, Dictionary<string, string>>();
            s = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_1_collectdata_pms.xml", "SCountrySelect", taskInputValues, false);
            if (s != null)
            {

                if (s.OutputDataSet.Tables.Count > 0)
                {
                    ddlSignUpCountry.DataTextField = "Description";
                    ddlSignUpCountry.DataValueField = "CountryCode";
                    ddlSignUpCountry.DataMember = "CountrySelect";
                    ddlSignUpCountry.DataSource = s.OutputDataSet;
                    ddlSignUpCountry.DataBind();
                    ListItem liCountry = new ListItem();
                    liCountry.Text = string.Empty;
                    liCountry.Value = string.Empty;
                    liCountry.Selected = true;
                    ddlSignUpCountry.Items.Add(liCountry);
                }

            }
        }

        #endregion

        #region override Methods

        public override void Initialize(Applications.Application application , SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            // The base call runs first so that View is set before it is flagged as standalone.
            base.Initialize(application, viewContext);
            View.IsStandAloneView = true;
        }
       
        protected override void OnInit(EventArgs e)
        {
            // 
            // Event Handlers
            // 
            this.Load += new EventHandler(this.Page_Load);
            // The handlers are attached before base.OnInit, so they are in place before the Load
            // and Click events of this request.
            this.btnSignUp.Click += new EventHandler(SignUp); 
            base.OnInit(e);
        }

        /// <summary>
        /// Handles the button click. The flow goes from validation to the step-1 service, and then,
        /// only when step 1 reports an empty SYSMESSAGE, to the step-2 mail service and account
        /// validation. Any exception is caught, logged and shown as a message.
        /// </summary>
        private void SignUp(object sender, EventArgs e)
        {

            try
            {

                if (SignUpValidations())
                {

                    // Two task sections are built: HashPassword receives both password fields, and
                    // SignUp_Step1_PMS receives the full setup, user, listing and address values.
                    Dictionary<string, Dictionary<string, string>> taskInputValues = new Dictionary<string, Dictionary<string, string>>();
                    Dictionary<string, string> taskInput = new Dictionary<string, string>();

                    taskInput.Add("Password", tbSignUpPassword1.Text);
                    taskInput.Add("Password2", tbSignUpPassword2.Text);
                    taskInputValues.Add("HashPassword", taskInput);

                    // A new inner dictionary is required because the previous one is already
                    // stored under HashPassword; reusing it would merge both sections, and Add
                    // would throw on the repeated Password key.
                    taskInput = new Dictionary<string, string>();
                    //Setup
                    taskInput.Add("AccountID", Application.DefaultContext.GetContextValue("AccountID"));
                    taskInput.Add("ServiceID", "10");
                    taskInput.Add("ProviderID", Application.DefaultContext.GetContextValue("ProviderID"));
                    taskInput.Add("ConnectionGuid", Application.DefaultContext.GetContextValue("ConnectionGuid"));
                    taskInput.Add("ApplicationID", Application.DefaultContext.GetContextValue("ApplicationID"));
                    taskInput.Add("UserAgent", Application.DefaultContext.GetContextValue("UserAgent"));
                    taskInput.Add("UserIP", Application.DefaultContext.GetContextValue("UserIP"));
                    taskInput.Add("ActiveChannel", Application.DefaultContext.GetContextValue("ActiveChannel"));
                    taskInput.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH")); 
                    // This is the URL of the current request, not the browser's referrer header.
                    taskInput.Add("UrlReferrer", Request.Url.ToString()); 

                    //User
                    taskInput.Add("Email", tbSignUpEmail.Text);
                    taskInput.Add("Password", tbSignUpPassword1.Text);
                    taskInput.Add("HashedPassword", string.Empty);
                    taskInput.Add("HashedPassword2", string.Empty);
                    taskInput.Add("ReceiveNewsLetter", "false");
                    
                    //Listing
                    taskInput.Add("Name", tbSignUpName.Text); 
                    // The listing description is filled with the same text as the name.
                    taskInput.Add("Description", tbSignUpName.Text);
                    taskInput.Add("Keywords",string.Empty);
                    taskInput.Add("ImagePath", "/shared/images/signup/Generic/pms2.png");
                    taskInput.Add("ReservationChargePercentage", string.Empty);
                    taskInput.Add("CurrencyCode", ddlSignUpCurrency.SelectedValue );
                    taskInput.Add("EmailPayPal", string.Empty);

                    //Address
                    taskInput.Add("CountryCode", ddlSignUpCountry.SelectedValue);
                    taskInput.Add("City", string.Empty);
                    // Three sample rooms are sent with numbers 100, 200 and 300, a rate of 100, an
                    // extra-bed rate of 50 and the same image path each. The numeric suffix of
                    // each key identifies the room.
                    taskInput.Add("EnableRoomOnlineReservation1", "1");
                    taskInput.Add("RoomNumber1", "100");
                    taskInput.Add("RoomRate1", "100");
                    taskInput.Add("ExtraBedRoomRate1", "50");
                    taskInput.Add("RoomDescription1", "Room 1");
                    taskInput.Add("RoomImagePath1", "/shared/images/pms/room1.jpg");

                    taskInput.Add("EnableRoomOnlineReservation2", "1");
                    taskInput.Add("RoomNumber2", "200");
                    taskInput.Add("RoomRate2", "100");
                    taskInput.Add("ExtraBedRoomRate2", "50");
                    taskInput.Add("RoomDescription2", "Room 2");
                    taskInput.Add("RoomImagePath2", "/shared/images/pms/room1.jpg"); 
                
                    taskInput.Add("EnableRoomOnlineReservation3", "1");
                    taskInput.Add("RoomNumber3", "300");
                    taskInput.Add("RoomRate3", "100");
                    taskInput.Add("ExtraBedRoomRate3", "50");
                    taskInput.Add("RoomDescription3", "Room 3");
                    taskInput.Add("RoomImagePath3", "/shared/images/pms/room1.jpg");
  
                    taskInput.Add("Address", string.Empty);
                    taskInput.Add("Location", string.Empty);
                    taskInput.Add("PostalCode", string.Empty);
                    taskInput.Add("Phone", string.Empty);
                    taskInput.Add("Fax", string.Empty);
                    taskInput.Add("PublicEmail", string.Empty);

                    // Validation has already required the box to be checked, so this evaluates to
                    // "1" whenever the code reaches it.
                    taskInput.Add("AcceptTerms", cbSignUpAcceptTerms.Checked ? "1" : "0");
                    
                    taskInputValues.Add("SignUp_Step1_PMS", taskInput);

                    // Runs the SSignUp_Step1 service from the collect-data definition with both
                    // task sections; its TaskOutputValues carry SYSMESSAGE and AccountID.
                    SylaVan.Core.Applications.Services.Service s = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_1_collectdata_pms.xml", "SSignUp_Step1", taskInputValues, false);

                    // TryGetValue overwrites this value, setting it to null when the key is
                    // missing. Three outcomes follow: a non-empty message is shown and logged,
                    // null is only logged, and an empty string lets step 2 proceed.
                    string strErr = string.Empty;

                    if (s.TaskOutputValues.TryGetValue("SYSMESSAGE", out strErr))
                    {
                        if (strErr != string.Empty)
                        {
                            StringBuilder sb = new StringBuilder ();
                            sb.Append("<BR/>");
                            // The service message is HTML-encoded before it is placed into
                            // InnerHtml, which renders raw markup.
                            sb.Append(HttpUtility.HtmlEncode(strErr));
                            sb.Append("<BR/>");
                            divSignUpMessages.InnerHtml += sb.ToString();
                            Application.Log("SignUpPMSView.SignUp.CollectData SQL Error:" + strErr);
                        }
                    }

                    if (strErr == null)
                    {
                        Application.Log("SignUpPMSView.SignUp.CollectData: Found Null");
                    }

                    if (strErr == string.Empty)
                    {
                        taskInputValues = new Dictionary<string, Dictionary<string, string>>();
                        taskInput = new Dictionary<string, string>();
                        // The guid is sent as an empty input; the step-2 service is expected to
                        // return it under AccountGuid.
                        string accountGuid = string.Empty;

                        string accountID = string.Empty;
                        // If AccountID is absent from the step-1 output, accountID becomes null
                        // and is passed on as null.
                        s.TaskOutputValues.TryGetValue("AccountID", out accountID);

                        taskInput.Add("AccountID", accountID);
                        taskInput.Add("AccountGuid", accountGuid);
                        taskInput.Add("CurrentParentCulture", Application.DefaultContext.GetContextValue("CurrentParentCulture"));
                        taskInput.Add("To", string.Empty);
                        taskInput.Add("From", string.Empty);
                        taskInput.Add("CC", string.Empty);
                        taskInput.Add("BCC", string.Empty);
                        taskInput.Add("Subject", string.Empty);
                        taskInput.Add("Body", string.Empty);
                        taskInput.Add("IsBodyHtml", string.Empty);
                        taskInput.Add("IsAuthenticated", string.Empty);

                        taskInput.Add("SYSISSECURED", Application.DefaultContext.GetContextValue("SYSISSECURED"));
                        taskInput.Add("SYSEMAIL", Application.DefaultContext.GetContextValue("SYSEMAIL"));
                        taskInput.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH"));
                        taskInput.Add("WORKAREAWEBPATH", Application.DefaultContext.GetContextValue("WORKAREAWEBPATH"));
                        taskInput.Add("ValidateAccountMessage", string.Empty);

                        // Step 2 receives two sections, SignUp_Step2 and SendMail. Their mail
                        // fields are all sent empty, so any values in the result come from the
                        // service.
                        taskInputValues.Add("SignUp_Step2", taskInput);

                        taskInput = new Dictionary<string, string>();

                        taskInput.Add("To", string.Empty);
                        taskInput.Add("From", string.Empty);
                        taskInput.Add("CC", string.Empty);
                        taskInput.Add("BCC", string.Empty);
                        taskInput.Add("Subject", string.Empty);
                        taskInput.Add("Body", string.Empty);
                        taskInput.Add("IsBodyHtml", string.Empty);
                        taskInput.Add("IsAuthenticated", string.Empty);
                        taskInput.Add("SendEmailMessage", string.Empty);

                        taskInputValues.Add("SendMail", taskInput);

                        // Runs a different definition file, the send-mail one, with the same
                        // engine and the same task-dictionary shape.
                        SylaVan.Core.Applications.Services.Service s2 = Application.ServiceEngine.Execute("Sys\\UI\\Views\\SignUp\\SignUp_2_sendemail.xml", "SSignUp_Step2", taskInputValues, false);
                                               

                        // A non-empty returned guid leads to account validation. An empty guid
                        // leads to showing ValidateAccountMessage from the service output instead.
                        // A missing key skips both branches.
                        if (s2.TaskOutputValues.TryGetValue("AccountGuid", out accountGuid))
                        {
                            if (accountGuid != string.Empty)
                            {
                                // strErr is passed by reference, so ValidateAccount can replace
                                // the message. A message is shown, and the header hidden, only
                                // when the call returns true and leaves a non-empty strErr.
                                if (Application.Account.ValidateAccount(accountGuid, false, ref strErr))
                                {
                                    if (strErr != string.Empty)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.Append("<BR/>");
                                        // Unlike the step-1 message, this text and the one below
                                        // are appended without HtmlEncode.
                                        sb.Append(strErr);
                                        sb.Append("<BR/>");
                                        divSignUpMessages.InnerHtml += sb.ToString();
                                        lblSignUpHeader.Visible = false;
                                    } 
                                }
                            }
                            else
                            {
                                // strErr is reset before the lookup, but TryGetValue sets it to
                                // null if ValidateAccountMessage is absent, and that null is what
                                // the check further down logs.
                                strErr = string.Empty;

                                if (s2.TaskOutputValues.TryGetValue("ValidateAccountMessage", out strErr))
                                {
                                    if (strErr != string.Empty)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.Append("<BR/>");
                                        sb.Append(strErr);
                                        sb.Append("<BR/>");
                                        divSignUpMessages.InnerHtml += sb.ToString();
                                    }
                                }
                            
                            }
                        }

                        if (strErr == null)
                        {
                            Application.Log("SignUpPMSView.SignUp.SendMail: Found Null");
                        }

                    }
                    
                }//SignUpValidations

            }
            catch (Exception ex)
            {
                // Catches failures anywhere in the flow, including service calls and dictionary
                // operations. The full exception is logged, and only its HTML-encoded message is
                // shown to the user.
                Application.Log("SignUpPMSView.SignUp Exception:" + ex.Message, ex);
                StringBuilder sb = new StringBuilder();
                sb.Append("<BR/>Found Error. ");
                sb.Append(HttpUtility.HtmlEncode(ex.Message));
                sb.Append(". Please Retry. <BR/>");
                divSignUpMessages.InnerHtml += sb.ToString();
                
            }
        }

        /// <summary>
        /// Every rule is checked without stopping at the first failure, so all invalid fields are
        /// reported together. Each failure sets the field's Val label and adds an entry keyed by
        /// the field's label text. Length limits are: email and name from 4 to 100 characters (for
        /// example, "abc" fails and "abcd" passes), and the first password from 1 to 100.
        /// </summary>
        private bool SignUpValidations()
        {
            bool isvalid = true;
            StringBuilder sb = new StringBuilder();
            Dictionary<string, string> errors = new Dictionary<string, string>();

            if (tbSignUpEmail.Text.Length <= 3 ||
                tbSignUpEmail.Text.Length > 100 )
            {
                lblSignUpEmailVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_USERNAME_INVALID");
                // The key is the label text set by LoadLabels, which Page_Load runs before the
                // click handler. Dictionary.Add throws if two checks produce the same key.
                errors.Add (lblSignUpEmail.Text ,lblSignUpEmailVal.Text );
                isvalid = false;
            }
            if (tbSignUpPassword1.Text.Length <= 0 ||
                tbSignUpPassword1.Text.Length > 100)
            {
                lblSignUpPassword1Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD1_INVALID");
                errors.Add(lblSignUpPassword1.Text, lblSignUpPassword1Val.Text);
                isvalid = false;
            }
            // An exact string comparison. Two empty passwords pass this check, but the length
            // check above has already flagged them.
            if (tbSignUpPassword2.Text != tbSignUpPassword1.Text )
            {
                lblSignUpPassword2Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD_NOTEQUAL");
                errors.Add(lblSignUpPassword2.Text, lblSignUpPassword2Val.Text);
                isvalid = false;
            }
            if (tbSignUpName.Text.Length <= 3  ||
                tbSignUpName.Text.Length > 100)
            {
                lblSignUpNameVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_NAME_INVALID");
                errors.Add(lblSignUpName.Text, lblSignUpNameVal.Text );
                isvalid = false;
            }
            if (!cbSignUpAcceptTerms.Checked)
            {
                lblSignUpAcceptTermsVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_ACCEPTTERMS_INVALID");
                // The key comes from the checkbox's own text rather than a label.
                errors.Add(cbSignUpAcceptTerms.Text , lblSignUpAcceptTermsVal.Text);
                isvalid = false;
            }
            if (ddlSignUpCurrency.SelectedValue  == string.Empty )
            {
                lblSignUpCurrencyVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_CURRENCY_INVALID");
                // The message is localized again here instead of reusing the Val label text; the
                // resource key is the same in both places.
                errors.Add(lblSignUpCurrency.Text, WorkArea.Localize("LCL_SIGN_UP_VAL_CURRENCY_INVALID"));
                isvalid = false;
            }
            if (ddlSignUpCountry.SelectedValue == string.Empty)
            {
                lblSignUpCountryVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_COUNTRY_INVALID");
                errors.Add(lblSignUpCountry.Text, WorkArea.Localize("LCL_SIGN_UP_VAL_COUNTRY_INVALID"));
                isvalid = false;
            }

            // The collected errors are rendered as an unordered list of "label - message" items
            // and appended after any existing messages.
            if (errors.Count > 0)
            {
                sb.Append("<ul>");
                foreach (KeyValuePair<string, string> variable in errors)
                {
                    sb.Append("<li>");
                    sb.Append("<B>");
                    sb.Append(variable.Key );
                    sb.Append("</B>");
                    sb.Append(" - ");
                    sb.Append(variable.Value );
                    sb.Append("</li>");
                }
                sb.Append("</ul>");
                divSignUpMessages.InnerHtml += sb.ToString();
            }
            return isvalid;
        }

     
        /// <summary>
        /// Finds a user whose UserName or Email equals id and returns that user's
        /// DefaultApplicationID. It returns -1 when no user matches or the matched user has no
        /// default set.
        /// </summary>
        public int GetUserDefaultApplication(string id)
        {
            int defaultApplicationID = -1;
            tSys_User user = null;
            IQueryable<tSys_User> query = SysDataContext.tSys_Users.Where( c=> c.UserName == id || c.Email == id );
            if (query != null)
            {
                // Count and First each send a separate query to the database. When several users
                // match, First takes whichever row the database returns first, since no ordering
                // is applied.
                if (query.Count() > 0)
                {
                    user = query.First();
                    if (user.DefaultApplicationID.HasValue)
                    {
                        defaultApplicationID = user.DefaultApplicationID.Value;
                    }
                }
            }

            return defaultApplicationID;

        }

        /// <summary>
        /// Every label and the button get localized text from WorkArea. The validation keys depend
        /// on these texts, so this must run before SignUpValidations.
        /// </summary>
        private void LoadLabels()
        {
            
            lblSignUpHeader.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_HEADER");
            lblSignUpName.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_PROPERTY_NAME");
            lblSignUpCurrency.Text = WorkArea.Localize("LCL_SIGN_UP_CURRENCY");
            lblSignUpCountry.Text = WorkArea.Localize("LCL_SIGN_UP_COUNTRY");
            lblSignUpEmail.Text = WorkArea.Localize("LCL_SIGN_UP_USERNAME");
            lblSignUpPassword1.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD1");
            lblSignUpPassword2.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD2");
            lblSignUpTerms.Text = WorkArea.Localize("LCL_SIGN_UP_TERMS");
            // The localized terms text is HTML-decoded so that entity-encoded markup in the
            // resource renders as HTML, since a Label writes its Text without encoding.
            lblSignUpTermsDescription.Text = HttpUtility.HtmlDecode(WorkArea.Localize("LCL_SIGN_UP_TERMS_DESCRIPTION"));
            cbSignUpAcceptTerms.Text = WorkArea.Localize("LCL_SIGN_UP_ACCEPT_TERMS");
            btnSignUp.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_BUTTON");
        }
        #endregion
        /// <summary>
        /// Backing fields for the lazy SysPackage and SysDataContext properties; both stay null
        /// until first read.
        /// </summary>
        private Package syspackage = null;
        private SysDataContext sysDataContext = null;



    }
}
