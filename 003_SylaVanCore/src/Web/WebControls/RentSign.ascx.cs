/*
 * Shows the account balance and the monthly rent of the current work area, adds euro funds through
 * PayPal Express Checkout, and spends funds to rent the work area for a month. Adding funds takes
 * two trips. A confirm click creates a bill and redirects to PayPal with return and cancel URLs.
 * When the user comes back, the Load handler reads the PPR query value and finishes the payment,
 * confirms the bill, and mails and logs the outcome. Renting is a preview click that computes the
 * new balance, then a confirm click that posts the rent to the data layer. Initialize must supply
 * the work page and rent data before Load, since every load reads the balance through them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using Culture = SylaVan.Core.Applications.Culture;
using SylaVan.Core.Packages.Modules;
using SylaVan.Data;
using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;
using SylaVan.Core.Web.WorkPages;
using WorkPage = SylaVan.Core.Web.WorkPages.WorkPage;
// PAYPAL
using com.paypal.soap.api;

namespace SylaVan.Core.Web.WebControls
{
    /// <summary>
    /// Page-level state lives in the fields set by Initialize, while the labels, buttons and panels
    /// are bound from the markup. The Load handler resets panel visibility on every postback, and a
    /// click handler then reopens the panel it needs.
    /// </summary>
    public class RentSign : System.Web.UI.UserControl, IWorkPageComponent, IGComponent
    {
        /// <summary>
        /// Query string key whose value tells Load how the user arrived: 1 from the PayPal return
        /// URL, 0 from the cancel URL and 2 after a finished payment.
        /// </summary>
        private const string QueryStringPayPalTypeResponse = "PPR";

        protected System.Web.UI.WebControls.Label lblAccountBalance;
        protected System.Web.UI.WebControls.Label lblWorkAreaCPM;
        protected System.Web.UI.WebControls.Label lblMessages;

        protected System.Web.UI.WebControls.Label lblConfirmPayment;
        protected System.Web.UI.WebControls.Label lblPaymentConfirmed;
        protected System.Web.UI.WebControls.DropDownList ddlSelectPayment;

        protected System.Web.UI.WebControls.LinkButton btnPayment;
        protected System.Web.UI.WebControls.LinkButton btnRent;

        protected System.Web.UI.HtmlControls.HtmlGenericControl divConfirmPayment;
        
        /// <summary>
        /// btnPayment_Click fills these labels and btnConfirmPayment_Click reads them back on the
        /// next postback, so they carry the pending bill's number, name, description and total
        /// between the two clicks.
        /// </summary>
        protected System.Web.UI.WebControls.Label lblIemNumber;
        protected System.Web.UI.WebControls.Label lblItemName;
        protected System.Web.UI.WebControls.Label lblItemDescription;
        protected System.Web.UI.WebControls.Label lblItemTotal;
        
        protected System.Web.UI.WebControls.LinkButton btnConfirmPayment;
        
        
        
        protected System.Web.UI.HtmlControls.HtmlGenericControl divConfirmRenting;

        protected System.Web.UI.WebControls.Label lblConfirmRentingWorkAreaID;
        protected System.Web.UI.WebControls.Label lblConfirmRentingPeriod;
        protected System.Web.UI.WebControls.Label lblConfirmRentingCPM;
        protected System.Web.UI.WebControls.Label lblConfirmRentingNewAccountBalance;
        
        protected System.Web.UI.WebControls.LinkButton btnConfirmRenting;

        protected System.Web.UI.HtmlControls.HtmlGenericControl divPaymentConfirmed;


        /// <summary>
        /// Supplies WorkAreaCPM, the rent charged for one month, which the preview, the submit and
        /// the balance display all use.
        /// </summary>
        private AccountRent accountRent = null;

        /// <summary>
        /// Stays at -1 until LoadAccountBalance stores the balance reported by the data layer on
        /// each load.
        /// </summary>
        private decimal accountBalance = -1;

        private Application application = null;

        private WorkPage workPage = null;



        ///////////////////////////////////////////////////////////////////////
        //PAYPAL

        public int PayPalResponse
        {
            // Yields -1 when PPR is absent or not an integer, and Load then does nothing
            // payment-related. A single value such as "1" is parsed directly. When the key appears
            // twice, ASP.NET joins the values with a comma, as "1,2", and the part after the first
            // comma is used, giving 2. "1,2,3" also gives 2, while "abc" or "1,x" falls into the
            // empty catch and returns -1.
            get
            {
                int i = -1;
                if (Request.QueryString[QueryStringPayPalTypeResponse] != null)
                {
                    try
                    {
                        string paypalResponse = Request.QueryString[QueryStringPayPalTypeResponse].ToString();
                        if (paypalResponse.Contains(","))
                        {
                            i = int.Parse(paypalResponse.Split(",".ToCharArray())[1]);
                        }
                        else
                        {
                            i = int.Parse(paypalResponse);
                        }
                    }
                    catch { }
                }
                return i;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////////////

        // Properties

        public AccountRent AccountRent
        {
            get
            {
                return accountRent;
            }
            set
            {
                accountRent = value;
            }
        }

        /// <summary>
        /// Set by LoadAccountBalance on every load and read by btnRent_Click to preview the balance
        /// after rent.
        /// </summary>
        public decimal AccountBalance
        {
            get
            {
                return accountBalance;
            }
            set
            {
                accountBalance = value;
            }
        }


        // IWorkPageComponent Implementation
        public Application Application
        {
            get
            {
                return application;
            }
            set
            {
                application = value;
            }
        }

        // IWorkPageComponent Implementation
        public WorkPage WorkPage
        {
            get
            {
                return workPage;
            }
            set
            {
                workPage = value;
            }
        }

        public string BaseUrl
        {
            get
            {
                // Builds this page's own address so PayPal can send the user back to the same
                // application, culture and work area. For application 7, culture en-GB and work
                // area 42 it yields the web root and default page name, then "?aid=7&", the
                // culture key with "=en-GB&", and the work area key with "=42". Callers append
                // further parameters starting with "&".
                StringBuilder sURL = new StringBuilder();
                sURL.Append(SystemManager.RawFullWebPath);
                sURL.Append("/" + Global.DefaultPageName + "?");
                sURL.Append("aid");
                sURL.Append("=");
                sURL.Append(Application.ID);
                sURL.Append("&");
                sURL.Append(Constants.URLCultureID);
                sURL.Append("=");
                sURL.Append(Culture.CurrentCulture.Name);
                sURL.Append("&");
                sURL.Append(Constants.URLWorkAreaID);
                sURL.Append("=");
                sURL.Append(WorkPage.WorkArea.ID);
                return sURL.ToString();
            }
        }

        // Methods

        public void Initialize(WorkPage workPage,
                               AccountRent accountRent)
        {
            // Must run before the control's Load event, because RentSign_Load reads WorkPage and
            // AccountRent through LoadAccountBalance. The application is taken from the work page
            // so the two stay consistent.
            this.workPage = workPage;
            this.application = this.workPage.Application;
            this.accountRent = accountRent;
        }



        // Events

        protected override void OnInit(System.EventArgs e)
        {
            // The click events are wired during init so ASP.NET can raise them on postback.
            // ASP.NET raises them after Load, so the Load handler always runs first and resets the
            // panels.
            btnPayment.Click += new EventHandler(btnPayment_Click);
            btnConfirmPayment.Click += new EventHandler(btnConfirmPayment_Click);

            btnRent.Click += new EventHandler(btnRent_Click);
            btnConfirmRenting.Click += new EventHandler(btnConfirmRenting_Click);

            this.Load += new System.EventHandler(RentSign_Load);
            base.OnInit(e);
        }


        // Load

        private void RentSign_Load(object sender,
                                   System.EventArgs e)
        {
            // Every request starts with the message cleared and all three confirmation panels
            // hidden. A click handler running after Load shows only the panel it needs, so no
            // panel stays open from an earlier postback.
            lblMessages.Text = string.Empty;

            divConfirmPayment.Visible = false;
            divPaymentConfirmed.Visible = false;

            divConfirmRenting.Visible = false;


            // Runs before the PayPal dispatch, so the balance is shown whatever the PayPal outcome
            // and AccountBalance is set before any rent click reads it.
            LoadAccountBalance();

            ////////////////////////////////////////////////////////////
            // PAYPAL
            if (PayPalResponse == 2)
            {
                // PPR 2 comes from the redirect DoExpressCheckoutPayment issues after a confirmed
                // payment, 1 from the return URL set in SetExpressCheckout, and 0 from its cancel
                // URL. Any other value, including -1 for a missing key, leaves the page as a
                // normal view.
                lblMessages.Text = "Payment Successful.";
            }
            else if (PayPalResponse == 1)
            {
                // Only the return URL leads here; it carries BID along with the token and PayerID
                // that PayPal appends.
                DoExpressCheckoutPayment();
            }
            else if (PayPalResponse == 0)
            {
                lblMessages.Text = "Payment is cancelled by user in PayPal.";
            }
        }

        private void btnPayment_Click(object sender, System.EventArgs e)
        {
            // Preview step: the dropdown value becomes the amount shown on the confirm panel, and
            // nothing is saved or charged until the confirm button is clicked.
            divConfirmPayment.Visible = true;

            // The item number is "10" followed by the amount, so selecting 50 gives "1050". Name
            // and description repeat the amount, as in "Add 50 EUR".
            lblIemNumber.Text = "10" + ddlSelectPayment.SelectedValue;
            lblItemName.Text = "Add " + ddlSelectPayment.SelectedValue + " EUR";
            lblItemDescription.Text = "Add " + ddlSelectPayment.SelectedValue + " EUR to account of " + Application.UserManager.CurrentUser.Email;
            lblItemTotal.Text = ddlSelectPayment.SelectedValue;

            btnConfirmPayment.Focus();
        }

        private void btnConfirmPayment_Click(object sender,
                                             System.EventArgs e)
        {
            ////////////////////////////////////////////////////////////
            // PAYPAL
            string itemDescription = lblItemDescription.Text;
            string itemDescriptionPayPalSubscribe = itemDescription;


            string itemNumber = lblIemNumber.Text;
            string itemName = lblItemName.Text;
            // The parsed decimal goes into the bill record, while the raw label text goes to
            // PayPal, where SetExpressCheckout normalizes its separator.
            decimal itemTotal = decimal.Parse(lblItemTotal.Text);
            string itemTotalPayPal = lblItemTotal.Text;
            string currencyCode = "EUR";


            // The bill is stored before PayPal is contacted so its ID can travel as the PayPal
            // invoice ID and in the return URL, and be matched when the user comes back.
            int billID = CreateBill(itemNumber,
                                    itemName,
                                    itemDescription,
                                    itemTotal,
                                    currencyCode);


            // CreateBill keeps -1 when the data layer gives no ID, which ends the flow here
            // without contacting PayPal.
            if (billID != -1)
            {
                SetExpressCheckout(billID,
                                   itemNumber,
                                   itemName,
                                   itemDescription,
                                   itemTotalPayPal,
                                   currencyCode);

            }
            else
            {
                // The same text is shown to the user and written to the application log.
                string strMessage = "Error in creating bill. Please contact support@helpdesk.example";
                lblMessages.Text = strMessage;
                Application.Log(strMessage);
            }

        }

        private int CreateBill(string itemNumber,
                               string itemName,
                               string itemDescription,
                               decimal itemTotal,
                               string currencyCode)
        {
            // Stays -1, the failure signal, unless RentCreateBill sets the ref parameter.
            int billID = -1;
            string strMessage = null;


            // The bill is tied to the current account, work area and language, and the new ID and
            // any message come back through the ref parameters.
            SylaVan.Data.Framework.WorkArea.RentCreateBill(Application.PackageManager.System.DBManager.SqlConnection,
                                                           WorkPage.Application.Account.ID,
                                                           WorkPage.WorkArea.ID,
                                                           SylaVan.Core.Applications.Culture.CurrentLanguage,
                                                           itemNumber,
                                                           itemName,
                                                           itemDescription,
                                                           itemTotal,
                                                           currencyCode,
                                                           ref billID,
                                                           ref strMessage);



            // Any non-empty message is shown, but only the returned ID decides success in the
            // caller, so a message alongside a valid ID still goes on to PayPal.
            if (strMessage != null &&
                strMessage != string.Empty)
            {
                lblMessages.Text = strMessage;
            }

            return billID;
        }

        private bool ConfirmBill(int billID,
                                 string paymentTrx,
                                 string paymentEmail,
                                 string paymentStatus,
                                 decimal paymentAmount,
                                 string paymentCurrency,
                                 string paymentData)
        {
            // Counts as confirmed unless the data layer returns a message; a null or empty message
            // leaves true.
            bool isConfirmed = true;
            string strMessage = null;

            // Records the PayPal transaction ID, payer email, status, gross amount and currency
            // against the bill. paymentData carries the fee text built by
            // DoExpressCheckoutPayment.
            SylaVan.Data.Framework.WorkArea.RentConfirmBill(Application.PackageManager.System.DBManager.SqlConnection,
                                                            WorkPage.Application.Account.ID,
                                                            billID,
                                                            paymentTrx,
                                                            paymentEmail,
                                                            paymentStatus,
                                                            paymentAmount,
                                                            paymentCurrency,
                                                            paymentData,
                                                            ref strMessage);


            if (strMessage != null &&
                strMessage != string.Empty)
            {
                lblMessages.Text = strMessage;
                isConfirmed = false;
            }

            return isConfirmed;
        }

        private void SetExpressCheckout(int billID,
                                        string itemNumber,
                                        string itemName,
                                        string itemDescription,
                                        string itemTotal,
                                        string currencyCode)
        {
            // Starts the Express Checkout by building a request from the pending bill and calling
            // SetExpressCheckout. On a non-failure reply the browser is sent to PayPal with the
            // returned token; on failure the errors are only shown and logged. The return and
            // cancel URLs differ only in PPR (1 versus 0), and both carry bill ID, amount text and
            // currency, e.g. "&PPR=1&BID=12&PAMT=50&PCUR=EUR".
            StringBuilder sbReturnURL = new StringBuilder();
            sbReturnURL.Append(BaseUrl);
            sbReturnURL.Append("&" + QueryStringPayPalTypeResponse + "=1");
            sbReturnURL.Append("&BID=");
            sbReturnURL.Append(billID.ToString());
            sbReturnURL.Append("&PAMT=");
            sbReturnURL.Append(itemTotal);
            sbReturnURL.Append("&PCUR=");
            sbReturnURL.Append(currencyCode);

            StringBuilder sbCancelURL = new StringBuilder();
            sbCancelURL.Append(BaseUrl);
            sbCancelURL.Append("&" + QueryStringPayPalTypeResponse + "=0");
            sbCancelURL.Append("&BID=");
            sbCancelURL.Append(billID.ToString());
            sbCancelURL.Append("&PAMT=");
            sbCancelURL.Append(itemTotal);
            sbCancelURL.Append("&PCUR=");
            sbCancelURL.Append(currencyCode);


            SetExpressCheckoutRequestType setExpressCheckoutPayment = new SetExpressCheckoutRequestType();

            // The code must name a member of CurrencyCodeType, such as "EUR"; any other string
            // makes Enum.Parse throw.
            CurrencyCodeType currencyCodeSub = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), currencyCode);

            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails = new SetExpressCheckoutRequestDetailsType();
            // These flags switch off shipping, gift options, buyer notes and billing address
            // collection on the PayPal page.
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.NoShipping = "1";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.GiftMessageEnable = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.GiftReceiptEnable = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.GiftWrapEnable = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.AllowNote = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.ReqBillingAddress = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.ReqConfirmShipping = "0";
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.CancelURL = sbCancelURL.ToString();
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.ReturnURL = sbReturnURL.ToString();
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.BuyerEmail = Application.UserManager.CurrentUser.Email;


            // Maps the site culture to a PayPal locale code after lower-casing it, so "de-DE"
            // gives "DE". Any culture not listed, as well as en-US, falls to "US".
            switch (Culture.CurrentCulture.Name.ToLower())
            {
                case "en-au":
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "AU";
                    break;

                case "de-de":
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "DE";
                    break;
                case "fr-fr":
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "FR";
                    break;

                case "it-it":
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "IT";
                    break;

                case "en-gb":
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "GB";
                    break;

                case "en-us": //"US"
                default:
                    setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.LocaleCode = "US";
                    break;
            }

            // Turns every comma into a dot before the amount is sent, so "50,5" becomes "50.5".
            itemTotal = itemTotal.Replace(",", ".");

            BasicAmountType orderTotal = new BasicAmountType();
            orderTotal.Value = itemTotal;
            orderTotal.currencyID = currencyCodeSub;

            // The single payment detail carries the bill ID as invoice ID, which
            // DoExpressCheckoutPayment later checks against BID. Sale means the money is captured
            // when the payment is completed rather than only authorized.
            List<PaymentDetailsType> Lst_PaymentDetails = new List<PaymentDetailsType>();

            PaymentDetailsType paymentDetails = new PaymentDetailsType();
            paymentDetails.InvoiceID = billID.ToString();
            paymentDetails.OrderTotal = orderTotal;
            paymentDetails.OrderDescription = itemDescription;
            paymentDetails.PaymentAction = PaymentActionCodeType.Sale;
            paymentDetails.PaymentActionSpecified = true;


            Lst_PaymentDetails.Add(paymentDetails);
            setExpressCheckoutPayment.SetExpressCheckoutRequestDetails.PaymentDetails = Lst_PaymentDetails.ToArray();


            // A single line item with quantity 1 reuses the order total's amount object, so item
            // total and order total are always equal.
            List<PaymentDetailsItemType> lst_PaymentSubscribeitemDetails = new List<PaymentDetailsItemType>();

            PaymentDetailsItemType paymentDetailsItems = new PaymentDetailsItemType();
            paymentDetailsItems.Number = itemNumber;
            paymentDetailsItems.Quantity = "1";
            paymentDetailsItems.Name = itemName;
            paymentDetailsItems.Description = itemDescription;
            paymentDetailsItems.Amount = orderTotal;

            lst_PaymentSubscribeitemDetails.Add(paymentDetailsItems);
            // The item array goes onto the same paymentDetails object already placed in the
            // request array, so it is part of the request even though it is set after ToArray.
            paymentDetails.PaymentDetailsItem = lst_PaymentSubscribeitemDetails.ToArray();


            // The cast relies on the caller returning a SetExpressCheckoutResponseType for this
            // operation name.
            SetExpressCheckoutResponseType setExpressCheckoutPaymentReply = (SetExpressCheckoutResponseType)Application.PayPalManager.Caller.Call(
                                                                             "SetExpressCheckout",
                                                                              setExpressCheckoutPayment);

            // Only Failure and FailureWithWarning stop here. Success, SuccessWithWarning and any
            // other acknowledgement go on to the redirect.
            if ((setExpressCheckoutPaymentReply.Ack == AckCodeType.Failure ||
                setExpressCheckoutPaymentReply.Ack == AckCodeType.FailureWithWarning))
            {

                string errString = "Payment Service. Invalid payment data. Cannot continue. ";

                if (setExpressCheckoutPaymentReply.Errors != null)
                {
                    foreach (ErrorType err in setExpressCheckoutPaymentReply.Errors)
                    {
                        // Each error adds its severity, a colon, its code, the long message and ".
                        // " to the text shown and logged.
                        errString += err.SeverityCode + ":" + err.ErrorCode + " " + err.LongMessage + ". ";
                    }
                }

                lblMessages.Text = errString;
                Application.Log("RentSign.SetExpressCheckout Payment Failure : " + errString);
            }
            else
            {
                string Redirect_Url = string.Empty;
                // The PayPal profile's environment, compared case-insensitively, picks the live or
                // sandbox base URL from app settings. Any value other than "live" uses the sandbox
                // entry.
                if (Application.PayPalProfile.Environment.ToLower() == "live")
                {
                    Redirect_Url = System.Configuration.ConfigurationManager.AppSettings["SylaVan.PayPal.Url.Live"];
                }
                else
                {
                    Redirect_Url = System.Configuration.ConfigurationManager.AppSettings["SylaVan.PayPal.Url.SandBox"];
                }

                StringBuilder sbExpressCheckout = new StringBuilder();
                sbExpressCheckout.Append(Redirect_Url);
                sbExpressCheckout.Append("/cgi-bin/webscr?cmd=_express-checkout&");
                sbExpressCheckout.Append("token");
                sbExpressCheckout.Append("=");
                sbExpressCheckout.Append(setExpressCheckoutPaymentReply.Token);

                // Response.Redirect ends the response by throwing ThreadAbortException, so nothing
                // after this line runs in this request.
                HttpContext.Current.Response.Redirect(sbExpressCheckout.ToString());
            }
        }



        private void DoExpressCheckoutPayment()
        {
            // Finishes a payment after PayPal's return URL. It reloads the checkout details by
            // token, checks they belong to the bill in BID, and charges with PayPal's own amount.
            // On a confirming status it confirms the bill, mails, logs and redirects; every other
            // outcome is shown in lblMessages and mailed to the default address from app settings.
            // itemDescription stays empty, so the order description sent with the charge is blank.
            string itemDescription = string.Empty;

            StringBuilder sbMessage = new StringBuilder();

            string PaymentTRX = string.Empty;
            string PaymentEmail = string.Empty;
            string PaymentStatus = string.Empty;
            string PaymentFee = string.Empty;
            string strEmailSubject = string.Empty;
            string strEmailBody = string.Empty;

            try
            {
                DoExpressCheckoutPaymentRequestType DoExpressCheckoutPayment = new DoExpressCheckoutPaymentRequestType();

                // BID comes from the return URL built in SetExpressCheckout. A missing or
                // non-numeric value throws and ends in the general catch.
                int billID = int.Parse(Request.QueryString.Get("BID"));

                GetExpressCheckoutDetailsRequestType getExpressCheckoutDetails = new GetExpressCheckoutDetailsRequestType();
                getExpressCheckoutDetails.Token = Request.QueryString.Get("token");

                // The checkout details are fetched by token so that amount and invoice come from
                // PayPal. The PAMT and PCUR query values are never read here.
                GetExpressCheckoutDetailsResponseType getExpressCheckoutDetailsResponse = (GetExpressCheckoutDetailsResponseType)Application.PayPalManager.Caller.Call(
                                                                                           "GetExpressCheckoutDetails",
                                                                                            getExpressCheckoutDetails);

                // Any non-success acknowledgement, missing detail, or invoice ID different from
                // BID aborts before money is taken. For example, BID=12 with invoice "13" throws,
                // and the catch reports and mails the error.
                if ((getExpressCheckoutDetailsResponse.Ack != AckCodeType.Success &&
                     getExpressCheckoutDetailsResponse.Ack != AckCodeType.SuccessWithWarning) ||
                    getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails == null ||
                    getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails.PaymentDetails == null ||
                    getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails.PaymentDetails.Length == 0 ||
                    getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails.PaymentDetails[0].OrderTotal == null ||
                    getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails.PaymentDetails[0].InvoiceID != billID.ToString())
                {
                    throw new InvalidOperationException("Payment details do not match bill " + billID + ".");
                }

                BasicAmountType checkoutOrderTotal = getExpressCheckoutDetailsResponse.GetExpressCheckoutDetailsResponseDetails.PaymentDetails[0].OrderTotal;

                // Parsed with the invariant culture, so "50.00" gives 50 whatever the server
                // culture.
                decimal itemTotal = decimal.Parse(checkoutOrderTotal.Value, CultureInfo.InvariantCulture);
                string currencyCode = checkoutOrderTotal.currencyID.ToString().ToUpper();

                DoExpressCheckoutPayment.DoExpressCheckoutPaymentRequestDetails = new DoExpressCheckoutPaymentRequestDetailsType();
                // PayPal appends token and PayerID to the return URL; both are required to charge
                // the buyer who approved this checkout.
                DoExpressCheckoutPayment.DoExpressCheckoutPaymentRequestDetails.Token = Request.QueryString.Get("token");
                DoExpressCheckoutPayment.DoExpressCheckoutPaymentRequestDetails.PayerID = Request.QueryString.Get("PayerID");
                DoExpressCheckoutPayment.DoExpressCheckoutPaymentRequestDetails.PaymentAction = PaymentActionCodeType.Sale;



                CurrencyCodeType currencyCodeSub = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), currencyCode.ToUpper());

                List<PaymentDetailsType> Lst_PaymentDetails = new List<PaymentDetailsType>();

                PaymentDetailsType paymentDetails = new PaymentDetailsType();
                paymentDetails.InvoiceID = billID.ToString();
                paymentDetails.OrderDescription = itemDescription;
                paymentDetails.OrderTotal = new BasicAmountType();
                paymentDetails.OrderTotal.currencyID = currencyCodeSub;
                // A decimal keeps the scale it was parsed with, so "50.00" is sent back as "50.00"
                // in invariant form.
                paymentDetails.OrderTotal.Value = itemTotal.ToString(CultureInfo.InvariantCulture);
                Lst_PaymentDetails.Add(paymentDetails);


                DoExpressCheckoutPayment.DoExpressCheckoutPaymentRequestDetails.PaymentDetails = Lst_PaymentDetails.ToArray();


                DoExpressCheckoutPaymentResponseType DoExpressCheckoutPaymentResponse = (DoExpressCheckoutPaymentResponseType)Application.PayPalManager.Caller.Call(
                                                                                         "DoExpressCheckoutPayment",
                                                                                          DoExpressCheckoutPayment);

                if (DoExpressCheckoutPaymentResponse.Ack == AckCodeType.Success ||
                    DoExpressCheckoutPaymentResponse.Ack == AckCodeType.SuccessWithWarning)
                {
                    // Only the first payment info is read, matching the single payment detail
                    // sent.
                    PaymentInfoType PaymentInformation = DoExpressCheckoutPaymentResponse.DoExpressCheckoutPaymentResponseDetails.PaymentInfo[0];

                    // Expired and Denied only add a message, and any unlisted status adds a
                    // cannot-process message. Pending, Processed and Completed all confirm the
                    // bill and redirect. For the non-confirming statuses, both the status mail and
                    // the summary mail below are sent.
                    switch (PaymentInformation.PaymentStatus)
                    {
                        case PaymentStatusCodeType.Expired:
                            sbMessage.Append("Payment Expired. Cannot continue. ");
                            break;
                        case PaymentStatusCodeType.Denied:
                            sbMessage.Append("Payment Denied. Cannot continue. ");
                            break;
                        case PaymentStatusCodeType.Pending:
                        case PaymentStatusCodeType.Processed:
                        case PaymentStatusCodeType.Completed:


                            PaymentEmail = string.Empty;
                            // Finds the payer by searching transactions from one day before to one
                            // day after now, with the bill ID as search value. The email is kept
                            // only when exactly one transaction matches; otherwise it stays empty.
                            TransactionSearchResponseType searchResponse = Application.PayPalManager.TransactionSearch(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), billID.ToString(), null);

                            if (searchResponse.Ack == AckCodeType.Success &&
                                searchResponse.PaymentTransactions != null &&
                                searchResponse.PaymentTransactions.Length == 1)
                            {
                                PaymentTransactionSearchResultType paymentRowSearch = searchResponse.PaymentTransactions[0];
                                PaymentEmail = paymentRowSearch.Payer;
                            }


                            PaymentTRX = PaymentInformation.TransactionID;
                            PaymentStatus = PaymentInformation.PaymentStatus.ToString();
                            // Separators are swapped using the current culture before parsing.
                            // Under de-DE the group separator "." becomes ",", so "50.00" reads as
                            // "50,00" and parses to 50. Under en-US the group separator is ",", so
                            // "50.00" is unchanged.
                            itemTotal = decimal.Parse(PaymentInformation.GrossAmount.Value.Replace(NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator,
                                                                                                   NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator));
                            currencyCode = PaymentInformation.GrossAmount.currencyID.ToString();
                            // The fee text has the form "FEE:" plus amount, a space, the currency
                            // and ";", e.g. "FEE:1,75 EUR;" under de-DE. It is stored as the
                            // bill's payment data.
                            PaymentFee = "FEE:" + PaymentInformation.FeeAmount.Value.Replace(NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator,
                                                                                              NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator) +
                                                    " " + PaymentInformation.FeeAmount.currencyID.ToString() + ";";


                            // The bill is confirmed with PayPal's gross amount and currency rather
                            // than the amount requested earlier.
                            ConfirmBill(billID,
                                        PaymentTRX,
                                        PaymentEmail,
                                        PaymentStatus,
                                        itemTotal,
                                        currencyCode,
                                        PaymentFee);

                            // Sent to the default address from app settings, with the other
                            // address fields left blank.
                            strEmailSubject = "SylaVan - PAYMENT." + PaymentInformation.PaymentStatus.ToString().ToUpper() + " - Bill ID:" + billID;
                            strEmailBody = "Payment Successful:" + billID + ";" + PaymentTRX + ";" + PaymentEmail + ";" + PaymentStatus + ";" + itemTotal + ";" + currencyCode + ";" + PaymentFee;
                            Application.SystemManager.SendMail(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"],
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               strEmailSubject,
                                                               strEmailBody,
                                                               false,
                                                               true);
                            Application.Log(strEmailBody);

                            StringBuilder sbPayPalReturnURL = new StringBuilder();
                            sbPayPalReturnURL.Append(BaseUrl);
                            sbPayPalReturnURL.Append("&" + QueryStringPayPalTypeResponse + "=2");
                            // The redirect to PPR=2 drops token, PayerID and BID from the URL, so
                            // reloading the page shows the success message instead of charging
                            // again. The redirect's ThreadAbortException skips the rest of this
                            // method and is rethrown by the first catch.
                            HttpContext.Current.Response.Redirect(sbPayPalReturnURL.ToString());

                            break;

                        default:
                            sbMessage.Append("Payment " + PaymentStatus.ToString() + ". Cannot process payment.");
                            break;
                    }

                    // Reached only for non-confirming statuses, which sends a mail naming the
                    // status and bill. Most of its fields are empty because they are filled only
                    // on the confirming path.
                    strEmailSubject = "SylaVan - PAYMENT." + PaymentInformation.PaymentStatus.ToString() + " - Bill ID:" + billID;
                    strEmailBody = "Payment:" + billID + ";" + PaymentTRX + ";" + PaymentEmail + ";" + PaymentStatus + ";" + itemTotal + ";" + currencyCode + ";" + PaymentFee;
                    Application.SystemManager.SendMail(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"],
                                                       string.Empty,
                                                       string.Empty,
                                                       string.Empty,
                                                       strEmailSubject,
                                                       strEmailBody,
                                                       false,
                                                       true);
                    Application.Log(strEmailBody);

                }
                else
                {
                    // On a failed charge, each PayPal error is appended on its own line after the
                    // lead text.
                    sbMessage.Append("Cannot confirm payment. ");
                    if (DoExpressCheckoutPaymentResponse.Errors != null)
                    {
                        foreach (ErrorType err in DoExpressCheckoutPaymentResponse.Errors)
                        {
                            sbMessage.AppendLine(err.SeverityCode + " : " + err.ErrorCode + " " + err.LongMessage);
                        }
                    }
                }

                // Runs for every outcome that did not redirect: it shows the collected text and
                // mails a summary whose subject ends in the upper-cased acknowledgement and bill
                // ID, e.g. "PAYMENT.FAILURE - Bill ID:12".
                lblMessages.Text = sbMessage.ToString();

                strEmailSubject = "SylaVan - PAYMENT." + DoExpressCheckoutPaymentResponse.Ack.ToString().ToUpper() + " - Bill ID:" + billID;
                strEmailBody = "DoExpressCheckoutPayment - " + DoExpressCheckoutPaymentResponse.Ack.ToString() + ": " + sbMessage.ToString() + ":" + billID + ";" + PaymentTRX + ";" + PaymentEmail + ";" + PaymentStatus + ";" + itemTotal + ";" + currencyCode + ";" + PaymentFee;
                Application.SystemManager.SendMail(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"],
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   strEmailSubject,
                                                   strEmailBody,
                                                   false,
                                                   true);
                Application.Log("DoExpressCheckoutPayment - " + DoExpressCheckoutPaymentResponse.Ack.ToString() + ": " + sbMessage.ToString());
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Response.Redirect ends the request with this exception; rethrowing it keeps a
                // successful redirect from being reported as a payment error below.
                throw;
            }
            catch (Exception exp)
            {

                // Any other failure, such as a bad BID, a mismatched invoice or a failed parse, is
                // shown with the full exception text and mailed under a fixed EXCEPTION subject.
                sbMessage.Append("Error in processing payment. Please contact support@helpdesk.example. " + exp.ToString());
                lblMessages.Text = sbMessage.ToString();

                strEmailSubject = "SylaVan - PAYMENT.EXCEPTION";
                strEmailBody = sbMessage.ToString();
                Application.SystemManager.SendMail(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"],
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   strEmailSubject,
                                                   strEmailBody,
                                                   false,
                                                   true);
                Application.Log(sbMessage.ToString());
            }


        }

        private bool VerifyPayment()
        {
            bool verification = false;


            return verification;
        }


        private void btnRent_Click(object sender,
                                   System.EventArgs e)
        {
            // Preview step: computes the balance after one month's rent, e.g. 20 − 15 = 5, and
            // shows the work area, period and prices on the confirm panel.
            divConfirmRenting.Visible = true;

            decimal newAccountBalance = this.AccountBalance - AccountRent.WorkAreaCPM;
            lblConfirmRentingWorkAreaID.Text = WorkPage.WorkArea.ID.ToString();
            // The period runs from today to the same day next month, in the server's short date
            // format.
            lblConfirmRentingPeriod.Text = "From " + DateTime.Now.ToShortDateString() + " to " + DateTime.Now.AddMonths(1).ToShortDateString();
            lblConfirmRentingCPM.Text = AccountRent.WorkAreaCPM.ToString();
            lblConfirmRentingNewAccountBalance.Text = newAccountBalance.ToString();

            // A negative result, e.g. 10 − 15 = −5, hides the confirm button and explains the
            // shortfall. A result of exactly zero still allows renting.
            if (newAccountBalance < 0)
            {
                lblMessages.Text = "Cannot rent this page because you do not have funds in your account. Please make a payment and increase your account balance.";
                btnConfirmRenting.Visible = false;
            }

            btnConfirmRenting.Focus();
        }

        private void btnConfirmRenting_Click(object sender,
                                             System.EventArgs e)
        {
            // The rent is posted only from the confirm click, so the preview changes nothing.
            SubmitRentPage();

        }

        private void SubmitRentPage()
        {
            bool result = false;
            decimal newAccountBalance = 0;
            string strMessage = string.Empty;

            // Charges the account one month's rent in EUR for this work area. The data layer
            // returns success, the new balance and a message through the ref parameters, and the
            // labels then show that balance.
            SylaVan.Data.Framework.WorkArea.RentWorkArea(Application.PackageManager.System.DBManager.SqlConnection,
                                                         WorkPage.Application.Account.ID,
                                                         WorkPage.WorkArea.ID,
                                                         Culture.CurrentLanguage,
                                                         AccountRent.WorkAreaCPM,
                                                         "EUR",
                                                         ref result,
                                                         ref newAccountBalance,
                                                         ref strMessage);

            lblAccountBalance.Text = newAccountBalance.ToString();
            lblWorkAreaCPM.Text = AccountRent.WorkAreaCPM.ToString();
            // Mail and log record the account, work area, price, new balance and the data layer's
            // message.
            string strEmailSubject = "SylaVan - RENTPAGE - WID:" + WorkPage.Application.Account.ID + "." + WorkPage.WorkArea.ID + "." + AccountRent.WorkAreaCPM;
            string strEmailBody = "Rent Page Successful:" + WorkPage.Application.Account.ID + ";" + WorkPage.WorkArea.ID + ";" + AccountRent.WorkAreaCPM + ";" + newAccountBalance.ToString() + ";" + strMessage;
            Application.SystemManager.SendMail(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"],
                                               string.Empty,
                                               string.Empty,
                                               string.Empty,
                                               strEmailSubject,
                                               strEmailBody,
                                               false,
                                               true);
            Application.Log(strEmailBody);

            // The data layer's message is set last, replacing any message set earlier in this
            // request.
            lblMessages.Text = strMessage;
        }

        private void LoadAccountBalance()
        {
            // Uses the same RentWorkArea call as SubmitRentPage but with an amount of 0, and reads
            // back the balance it reports. That balance is stored in AccountBalance for
            // btnRent_Click. Because this runs on every load, a rent or bill confirmed earlier
            // appears on the next request.
            bool result = false;
            decimal newAccountBalance = 0;
            string strMessage = string.Empty;

            SylaVan.Data.Framework.WorkArea.RentWorkArea(Application.PackageManager.System.DBManager.SqlConnection,
                                                         WorkPage.Application.Account.ID,
                                                         WorkPage.WorkArea.ID,
                                                         Culture.CurrentLanguage,
                                                         0,
                                                         "EUR",
                                                         ref result,
                                                         ref newAccountBalance,
                                                         ref strMessage);
            AccountBalance = newAccountBalance;
            lblAccountBalance.Text = newAccountBalance.ToString();
            lblWorkAreaCPM.Text = AccountRent.WorkAreaCPM.ToString();
        }

    }
}
