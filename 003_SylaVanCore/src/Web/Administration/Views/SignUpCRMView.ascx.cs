/*
 * Renders and handles a sign-up form with email, two password boxes, name, category, country and a
 * terms checkbox. On every request Page_Load clears the message area, fills both drop-downs from
 * service calls and sets localized captions. A click on the sign-up button runs SignUp after Load.
 * SignUp validates the form, then runs a step-1 service with hashing and data-collection
 * parameters. Only when that service returns an empty SYSMESSAGE does it run a second,
 * mail-sending service and then validate the account by the GUID that service returns. Every
 * outcome is appended as HTML to divSignUpMessages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SylaVan.Core.Packages;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Configuration;
using SylaVan.Data.Linq;

namespace SylaVan.Core.Web.Administration.Views
{
    /// <summary>
    /// Marks its view as stand-alone in Initialize and wires its Load and Click handlers in OnInit.
    /// The Sys package and data context fields are created lazily and are read only by
    /// GetUserDefaultApplication.
    /// </summary>
    public class SignUpCRMView : ViewControl
    {
        /// <summary>
        /// ASP.NET binds these protected fields to the controls of the same ID in the markup. Each
        /// input has a caption label and a matching "Val" label, which receives a message only when
        /// that input fails validation.
        /// </summary>
        protected Label lblSignUpHeader;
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
        protected Label lblSignUpCategory;
        protected DropDownList ddlSignUpCategory;
        protected Label lblSignUpCategoryVal;
        protected Label lblSignUpCountry;
        protected DropDownList ddlSignUpCountry;
        protected Label lblSignUpCountryVal;
        protected Label lblSignUpTerms;
        protected Label lblSignUpTermsDescription;
        protected CheckBox cbSignUpAcceptTerms;
        protected Label lblSignUpAcceptTermsVal;
        protected Button btnSignUp;
        /// <summary>
        /// Collects HTML from validation, service results and exceptions. Page_Load resets it each
        /// request, so only the current postback's messages show.
        /// </summary>
        protected HtmlGenericControl divSignUpMessages;

        /// <summary>
        /// Stays null until SysPackage is first read. Once a package is found, it is cached for the
        /// life of this control instance.
        /// </summary>
        private Package syspackage = null;
        private SysDataContext sysDataContext = null;
        #region Properties...

        /// <summary>
        /// Looks up the "Sys" package on first access. If GetPackage returns null, the null check
        /// fails again and the lookup repeats on the next read.
        /// </summary>
        private Package SysPackage
        {
            get
            {
                if (this.syspackage == null)
                {
                    this.syspackage = Application.PackageManager.GetPackage("Sys");
                }
                return this.syspackage;
            }
        }

        /// <summary>
        /// Builds a data context over the Sys package's SQL connection once and reuses it. It reads
        /// SysPackage first, so it depends on that package being found.
        /// </summary>
        private SysDataContext SysDataContext
        {
            get
            {
                if (this.sysDataContext == null)
                    this.sysDataContext = new SysDataContext(this.SysPackage.DBManager.SqlConnection);
                return this.sysDataContext;
            }
        }

        #endregion


        #region Private Methods...

        /// <summary>
        /// Runs on first load and on every postback. It clears messages, rebinds lists, then sets
        /// captions, and all of this happens before the button's Click handler runs.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            divSignUpMessages.InnerHtml = string.Empty;
            // Both lists are rebound on every request, including postbacks, because nothing here
            // checks IsPostBack.
            LoadComboBoxes();
            LoadLabels();
            // Authenticated users get the form hidden, except when the product name is "sylavan
            // server". The comparison ignores case because of ToLower.
            if (SylaVan.Core.Configuration.Core.ProductName.ToLower() != "sylavan server")
            {
                // Setting Visible to false stops the whole control from rendering for a signed-in
                // user.
                if (Request.IsAuthenticated)
                {
                    this.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs two named services from the same definition file, each with an empty input map. It
        /// binds each result table to its drop-down and appends a selected blank item, which
        /// SignUpValidations detects as "nothing chosen". If a service returns null or no tables,
        /// that list is left unbound and gets no blank item.
        /// </summary>
        private void LoadComboBoxes()
        {
            Dictionary<string, Dictionary<string, string>> serviceInputDictionary = new Dictionary<string, Dictionary<string, string>>();
            Service service = Application.ServiceEngine.Execute(@"Sys\UI\Views\SignUp\SignUp_1_collectdata_crm_prd.xml", "SCRMCategorySelect", serviceInputDictionary, false);
            if (service != null)
            {
                if (service.OutputDataSet.Tables.Count > 0)
                {
                    ddlSignUpCategory.DataTextField = "FullDescription";
                    ddlSignUpCategory.DataValueField = "CategoryID";
                    // DataMember picks the table by name from the returned DataSet. The text and
                    // value fields must be columns of that table, or DataBind throws.
                    ddlSignUpCategory.DataMember = "CRMCategorySelect";
                    ddlSignUpCategory.DataSource = service.OutputDataSet;
                    ddlSignUpCategory.DataBind();
                    // The blank item is added after DataBind, so binding does not clear it. It
                    // goes at the end of the list, and its Selected flag makes it the initial
                    // choice.
                    ListItem listItem = new ListItem();
                    listItem.Text = string.Empty;
                    listItem.Value = string.Empty;
                    listItem.Selected = true;
                    ddlSignUpCategory.Items.Add(listItem);
                }
            }

            // The second call uses a fresh empty map, like the first.
            serviceInputDictionary = new Dictionary<string, Dictionary<string, string>>();
            service = Application.ServiceEngine.Execute(@"Sys\UI\Views\SignUp\SignUp_1_collectdata_crm_prd.xml", "SCountrySelect", serviceInputDictionary, false);
            if (service != null)
            {
                if (service.OutputDataSet.Tables.Count > 0)
                {
                    ddlSignUpCountry.DataTextField = "Description";
                    ddlSignUpCountry.DataValueField = "CountryCode";
                    ddlSignUpCountry.DataMember = "CountrySelect";
                    ddlSignUpCountry.DataSource = service.OutputDataSet;
                    ddlSignUpCountry.DataBind();
                    ListItem listItem = new ListItem();
                    listItem.Text = string.Empty;
                    listItem.Value = string.Empty;
                    listItem.Selected = true;
                    ddlSignUpCountry.Items.Add(listItem);
                }
            }

        }

        /// <summary>
        /// Runs base initialization with the supplied application and view context first, and only
        /// then sets the stand-alone flag on this.View.
        /// </summary>
        public override void Initialize(SylaVan.Core.Applications.Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            base.Initialize(application, viewContext);
            this.View.IsStandAloneView = true;
        }

        #endregion


        #region Overridden Methods...

        /// <summary>
        /// The handlers are attached before base.OnInit, so they are in place for the Load event
        /// and for the button's postback event. ASP.NET raises that postback event after Load, so
        /// SignUp sees populated lists and captions.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(Page_Load);
            this.btnSignUp.Click += new EventHandler(SignUp);
            base.OnInit(e);
        }

        #endregion


       
        /// <summary>
        /// The whole flow sits in one try block. Validation failures stop it early. A non-empty
        /// step-1 message stops it before step 2. Any exception is logged and shown instead of
        /// propagating.
        /// </summary>
        private void SignUp(object sender, EventArgs e)
        {
            try
            {
                if (SignUpValidations())
                {
                    // The outer key names the task that an inner parameter map belongs to. Each
                    // inner map holds the string inputs for that task.
                    Dictionary<string, Dictionary<string, string>> serviceInputDictionary = null;
                    Dictionary<string, string> taskParameters = null;

                    serviceInputDictionary = new Dictionary<string, Dictionary<string, string>>();

                    // Dictionary.Add throws ArgumentException on a repeated key, so each name may
                    // appear once per map. "Password" appears again at 187 legally because a new
                    // map is created at 174.
                    taskParameters = new Dictionary<string, string>();
                    taskParameters.Add("Password", tbSignUpPassword1.Text);
                    taskParameters.Add("Password2", tbSignUpPassword2.Text);
                    serviceInputDictionary.Add("HashPassword", taskParameters);

                    taskParameters = new Dictionary<string, string>();
                    // These values are copied from the application's default context. A key
                    // missing there is passed on as whatever GetContextValue returns.
                    taskParameters.Add("AccountID", Application.DefaultContext.GetContextValue("AccountID"));
                    taskParameters.Add("ServiceID", "14");
                    taskParameters.Add("ProviderID", Application.DefaultContext.GetContextValue("ProviderID"));
                    taskParameters.Add("ConnectionGuid", Application.DefaultContext.GetContextValue("ConnectionGuid"));
                    taskParameters.Add("ApplicationID", Application.DefaultContext.GetContextValue("ApplicationID"));
                    taskParameters.Add("UserAgent", Application.DefaultContext.GetContextValue("UserAgent"));
                    taskParameters.Add("UserIP", Application.DefaultContext.GetContextValue("UserIP"));
                    taskParameters.Add("ActiveChannel", Application.DefaultContext.GetContextValue("ActiveChannel"));
                    taskParameters.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH"));

                    // The full URL of the current request, including the query string, is sent
                    // under UrlReferrer.
                    taskParameters.Add("UrlReferrer", Request.Url.ToString());
                    taskParameters.Add("Email", tbSignUpEmail.Text);
                    taskParameters.Add("Password", tbSignUpPassword1.Text);

                    // Hashed fields and the remaining optional fields are sent as empty strings or
                    // fixed flags. This keeps every key present in the step-1 map.
                    taskParameters.Add("HashedPassword", string.Empty);
                    taskParameters.Add("HashedPassword2", string.Empty);
                    taskParameters.Add("ReceiveNewsLetter", "false");
                    // The business name typed by the user is sent as both Name and Description.
                    taskParameters.Add("Name", tbSignUpName.Text);
                    taskParameters.Add("Description", tbSignUpName.Text);
                    taskParameters.Add("Keywords", string.Empty);

                    taskParameters.Add("ImagePath", @"/shared/images/signup/Generic/crm1.png");

                    // Validation has already rejected an empty SelectedValue, so both values are
                    // real list values here.
                    taskParameters.Add("CategoryID", ddlSignUpCategory.SelectedValue);
                    taskParameters.Add("CountryCode", ddlSignUpCountry.SelectedValue);
                    taskParameters.Add("City", string.Empty);

                    taskParameters.Add("DirLinkTypeID", "0");
                    taskParameters.Add("DirLink", string.Empty);
                    taskParameters.Add("DirReciprocalLink", string.Empty);
                    taskParameters.Add("DirReciprocalLink_Target", @"&lt;a href='http://www.crm-vendor.example/'&gt;CRM Software&lt;/a&gt;");

                    taskParameters.Add("Address", string.Empty);
                    taskParameters.Add("Location", string.Empty);
                    taskParameters.Add("PostalCode", string.Empty);
                    taskParameters.Add("Phone", string.Empty);
                    taskParameters.Add("Fax", string.Empty);
                    taskParameters.Add("PublicEmail", string.Empty);

                    // Three fixed product entries follow, each with publish flag "1" and the same
                    // image path.
                    taskParameters.Add("PublishProductService1", "1");
                    taskParameters.Add("ProductServiceName1", "Product 1");
                    taskParameters.Add("ProductServiceDescription1", "Some Product 1 Description ...");
                    taskParameters.Add("ProductServiceImagePath1", @"/shared/images/crm/p1.jpg");

                    taskParameters.Add("PublishProductService2", "1");
                    taskParameters.Add("ProductServiceName2", "Product 2");
                    taskParameters.Add("ProductServiceDescription2", "Some Product 2 Description ...");
                    taskParameters.Add("ProductServiceImagePath2", @"/shared/images/crm/p1.jpg");

                    taskParameters.Add("PublishProductService3", "1");
                    taskParameters.Add("ProductServiceName3", "Product 3");
                    taskParameters.Add("ProductServiceDescription3", "Some Product 3 Description ...");
                    taskParameters.Add("ProductServiceImagePath3", @"/shared/images/crm/p1.jpg");

                    // This always sends "1" here, because SignUpValidations returns false when the
                    // box is unchecked.
                    taskParameters.Add("AcceptTerms", this.cbSignUpAcceptTerms.Checked ? "1" : "0");

                    serviceInputDictionary.Add("SignUp_Step1_CRM_PRD", taskParameters);

                    // Runs the step-1 task set. Its TaskOutputValues drive everything that
                    // follows.
                    Service service = Application.ServiceEngine.Execute(@"Sys\UI\Views\SignUp\SignUp_1_collectdata_crm_prd.xml", "SSignUp_Step1", serviceInputDictionary, false);

                    string sqlMessage = string.Empty;

                    // TryGetValue writes null into sqlMessage when SYSMESSAGE is absent. In that
                    // case neither the error branch nor step 2 runs; only the null log at 252
                    // fires.
                    if (service.TaskOutputValues.TryGetValue("SYSMESSAGE", out sqlMessage))
                    {
                        // A non-empty message counts as a failure. It is shown between <BR/> tags
                        // and logged, and step 2 is skipped because the check at 255 then fails.
                        if (sqlMessage != string.Empty)
                        {
                            StringBuilder message = new StringBuilder();
                            message.Append("<BR/>");
                            message.Append(sqlMessage);
                            message.Append("<BR/>");
                            divSignUpMessages.InnerHtml = divSignUpMessages.InnerHtml + message.ToString();
                            Application.Log("SignUpCRMView.SignUp.CollectData SQL Error:" + sqlMessage);
                        }
                    }

                    if (sqlMessage == null)
                    {
                        Application.Log("SignUpCRMView.SignUp.CollectData: Found Null");
                    }

                    // Step 2 runs only when step 1 returned SYSMESSAGE and it was exactly empty.
                    if (sqlMessage == string.Empty)
                    {
                        serviceInputDictionary = new Dictionary<string, Dictionary<string, string>>();
                        taskParameters = new Dictionary<string, string>();

                        // accountGuid is sent empty in the step-2 input, and the same variable
                        // later receives the GUID output of the second service.
                        string accountGuid = string.Empty;
                        string accountID = string.Empty;
                        // If step 1 gives no AccountID, TryGetValue sets accountID to null, and
                        // null is stored as the parameter value.
                        service.TaskOutputValues.TryGetValue("AccountID", out accountID);

                        taskParameters.Add("AccountID", accountID);
                        taskParameters.Add("AccountGuid", accountGuid);

                        taskParameters.Add("CurrentParentCulture", Application.DefaultContext.GetContextValue("CurrentParentCulture"));
                        taskParameters.Add("To", string.Empty);
                        taskParameters.Add("From", string.Empty);
                        taskParameters.Add("CC", string.Empty);
                        taskParameters.Add("BCC", string.Empty);
                        taskParameters.Add("Subject", string.Empty);
                        taskParameters.Add("Body", string.Empty);
                        taskParameters.Add("IsBodyHtml", string.Empty);
                        taskParameters.Add("IsAuthenticated", string.Empty);

                        taskParameters.Add("SYSISSECURED", Application.DefaultContext.GetContextValue("SYSISSECURED"));
                        taskParameters.Add("SYSEMAIL", Application.DefaultContext.GetContextValue("SYSEMAIL"));
                        taskParameters.Add("SYSFULLWEBPATH", Application.DefaultContext.GetContextValue("SYSFULLWEBPATH"));
                        taskParameters.Add("WORKAREAWEBPATH", Application.DefaultContext.GetContextValue("WORKAREAWEBPATH"));
                        taskParameters.Add("ValidateAccountMessage", string.Empty);

                        // A second map for the SendMail task is built the same way. Its mail
                        // fields are all empty strings.
                        serviceInputDictionary.Add("SignUp_Step2", taskParameters);

                        taskParameters = new Dictionary<string, string>();
                        taskParameters.Add("To", string.Empty);
                        taskParameters.Add("From", string.Empty);
                        taskParameters.Add("CC", string.Empty);
                        taskParameters.Add("BCC", string.Empty);
                        taskParameters.Add("Subject", string.Empty);
                        taskParameters.Add("Body", string.Empty);
                        taskParameters.Add("IsBodyHtml", string.Empty);
                        taskParameters.Add("IsAuthenticated", string.Empty);
                        taskParameters.Add("SendEmailMessage", string.Empty);

                        serviceInputDictionary.Add("SendMail", taskParameters);


                        // Uses a different definition file from step 1 and receives the
                        // AccountGuid and ValidateAccountMessage outputs.
                        Service service2 = Application.ServiceEngine.Execute(@"Sys\UI\Views\SignUp\SignUp_2_sendemail.xml", "SSignUp_Step2", serviceInputDictionary, false);

                        // If AccountGuid is absent, nothing more is shown, and sqlMessage still
                        // holds the empty string from step 1, so no null log follows. A non-empty
                        // GUID goes to ValidateAccount. An empty GUID shows ValidateAccountMessage
                        // instead.
                        if (service2.TaskOutputValues.TryGetValue("AccountGuid", out accountGuid))
                        {
                            if (accountGuid != string.Empty)
                            {
                                // ValidateAccount may overwrite sqlMessage through ref. The
                                // message is shown and the header hidden only when the call
                                // returns true and leaves a non-empty message. A false result adds
                                // nothing here.
                                if (Application.Account.ValidateAccount(accountGuid, false, ref sqlMessage))
                                {
                                    if (sqlMessage != string.Empty)
                                    {
                                        StringBuilder message = new StringBuilder();
                                        message.Append("<BR/>");
                                        message.Append(sqlMessage);
                                        message.Append("<BR/>");
                                        this.divSignUpMessages.InnerHtml = this.divSignUpMessages.InnerHtml + message.ToString();
                                        this.lblSignUpHeader.Visible = false;
                                    }
                                }
                            }
                            else
                            {
                                // TryGetValue below overwrites this anyway. A missing
                                // ValidateAccountMessage key leaves sqlMessage null, which the log
                                // at 335 reports.
                                sqlMessage = string.Empty;
                                if (service2.TaskOutputValues.TryGetValue("ValidateAccountMessage", out sqlMessage))
                                {
                                    if (sqlMessage != string.Empty)
                                    {
                                        StringBuilder message = new StringBuilder();
                                        message.Append("<BR/>");
                                        message.Append(sqlMessage);
                                        message.Append("<BR/>");
                                        this.divSignUpMessages.InnerHtml = this.divSignUpMessages.InnerHtml + message.ToString();
                                    }
                                }
                            }
                        }

                        if (sqlMessage == null)
                        {
                            Application.Log("SignUpCRMView.SignUp.SendMail: Found Null");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text goes both to the log, with the exception object, and into the
                // page's message area.
                Application.Log("SignUpCRMView.SignUp Exception:" + ex.Message, ex);
                StringBuilder message = new StringBuilder();
                message.Append("<BR/>Found Error. ");
                message.Append(ex.Message);
                message.Append(". Please Retry. <BR/>");
                this.divSignUpMessages.InnerHtml = this.divSignUpMessages.InnerHtml + message.ToString();
            }
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure. Each failure writes the
        /// field's "Val" label and adds an entry keyed by the field's caption. It returns false if
        /// any rule failed, after appending one HTML list of all failures.
        /// </summary>
        private bool SignUpValidations()
        {
            bool isValid = true;
            StringBuilder message = new StringBuilder();
            Dictionary<string, string> invalidFields = new Dictionary<string, string>();

            // Only length is tested: 4 to 100 characters. For example, "a@b" has length 3 and
            // fails.
            if (this.tbSignUpEmail.Text.Length <= 3 || tbSignUpEmail.Text.Length > 100)
            {
                this.lblSignUpEmailVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_USERNAME_INVALID");
                // Entries are keyed by caption text. If two captions localize to the same string,
                // Add throws, and the exception reaches SignUp's catch block.
                invalidFields.Add(this.lblSignUpEmail.Text, lblSignUpEmailVal.Text);
                isValid = false;
            }

            // The password must be 1 to 100 characters. No content rules are applied.
            if (this.tbSignUpPassword1.Text.Length <= 0 || tbSignUpPassword1.Text.Length > 100)
            {
                this.lblSignUpPassword1Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD1_INVALID");
                invalidFields.Add(this.lblSignUpPassword1.Text, lblSignUpPassword1Val.Text);
                isValid = false;
            }

            // string != is an ordinal, case-sensitive comparison, so "Abc" and "abc" count as
            // different.
            if (this.tbSignUpPassword2.Text != this.tbSignUpPassword1.Text)
            {
                this.lblSignUpPassword2Val.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_PASSWORD_NOTEQUAL");
                invalidFields.Add(this.lblSignUpPassword2.Text, this.lblSignUpPassword2Val.Text);
                isValid = false;
            }

            // The name uses the same 4-to-100-character rule as the email.
            if (this.tbSignUpName.Text.Length <= 3 || tbSignUpName.Text.Length > 100)
            {
                this.lblSignUpNameVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_NAME_INVALID");
                invalidFields.Add(this.lblSignUpName.Text, this.lblSignUpNameVal.Text);
                isValid = false;
            }

            // The checkbox has no separate caption label, so its own Text serves as the key.
            if (!this.cbSignUpAcceptTerms.Checked)
            {
                this.lblSignUpAcceptTermsVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_ACCEPTTERMS_INVALID");
                invalidFields.Add(this.cbSignUpAcceptTerms.Text, this.lblSignUpAcceptTermsVal.Text);
                isValid = false;
            }

            // SelectedValue is empty when the appended blank item is selected, or when the list
            // has no items at all.
            if (this.ddlSignUpCategory.SelectedValue == string.Empty)
            {
                this.lblSignUpCategoryVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_CATEGORY_INVALID");
                invalidFields.Add(this.lblSignUpCategory.Text, WorkArea.Localize("LCL_SIGN_UP_VAL_CATEGORY_INVALID"));
                isValid = false;
            }

            if (this.ddlSignUpCountry.SelectedValue == string.Empty)
            {
                this.lblSignUpCountryVal.Text = WorkArea.Localize("LCL_SIGN_UP_VAL_COUNTRY_INVALID");
                invalidFields.Add(this.lblSignUpCountry.Text, WorkArea.Localize("LCL_SIGN_UP_VAL_COUNTRY_INVALID"));
                isValid = false;
            }

            // Each failure renders as a bold caption, a dash and the message. The list is appended
            // after any text already in the div.
            if (invalidFields.Count > 0)
            {
                message.Append("<ul>");
                foreach (KeyValuePair<string, string> keyValuePair in invalidFields)
                {
                    message.Append("<li>");
                    message.Append("<B>");
                    message.Append(keyValuePair.Key);
                    message.Append("</B>");
                    message.Append(" - ");
                    message.Append(keyValuePair.Value);
                    message.Append("</li>");
                }
                message.Append("</ul>");
                this.divSignUpMessages.InnerHtml = this.divSignUpMessages.InnerHtml + message.ToString();
            }

            return isValid;
        }

        /// <summary>
        /// Finds users whose UserName or Email equals id and takes the first match. It returns that
        /// user's DefaultApplicationID, or -1 when there is no match or the value is null. For
        /// example, a matching user with DefaultApplicationID 5 gives 5. The first read of
        /// SysDataContext creates the data context.
        /// </summary>
        public int GetUserDefaultApplication(string id)
        {
            int val = -1;
            tSys_User user = null;
            IQueryable<tSys_User> users = SysDataContext.tSys_Users.Where(c => c.UserName == id || c.Email == id);
            if (users != null)
            {
                // Count() and First() each run their own query against the database.
                if (users.Count() > 0)
                {
                    user = users.First();
                    // DefaultApplicationID is nullable, so a null check comes before the cast to
                    // int.
                    if (user.DefaultApplicationID != null)
                        val = (int)user.DefaultApplicationID;
                }
            }
            return val;
        }

        /// <summary>
        /// Sets every caption from localized resources. These captions also become the keys of the
        /// validation summary, so they must be set before SignUp runs, which Page_Load ensures.
        /// </summary>
        private void LoadLabels()
        {
            this.lblSignUpHeader.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_HEADER");
            this.lblSignUpName.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_BUSINESS_NAME");
            this.lblSignUpCategory.Text = WorkArea.Localize("LCL_SIGN_UP_CATEGORY");
            this.lblSignUpCountry.Text = WorkArea.Localize("LCL_SIGN_UP_COUNTRY");
            this.lblSignUpEmail.Text = WorkArea.Localize("LCL_SIGN_UP_USERNAME");
            this.lblSignUpPassword1.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD1");
            this.lblSignUpPassword2.Text = WorkArea.Localize("LCL_SIGN_UP_PASSWORD2");
            this.lblSignUpTerms.Text = WorkArea.Localize("LCL_SIGN_UP_TERMS");
            // The terms text is HTML-decoded so that entity-encoded markup in the resource renders
            // as markup inside the label.
            this.lblSignUpTermsDescription.Text = HttpUtility.HtmlDecode(WorkArea.Localize("LCL_SIGN_UP_TERMS_DESCRIPTION"));
            this.cbSignUpAcceptTerms.Text = WorkArea.Localize("LCL_SIGN_UP_ACCEPT_TERMS");
            this.btnSignUp.Text = WorkArea.Localize("LCL_SIGN_UP_LOCAL_BUTTON");
        }
    }
}
