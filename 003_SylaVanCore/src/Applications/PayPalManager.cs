using System;
using System.Configuration;
using com.paypal.sdk.profiles;
using com.paypal.sdk.services;
using com.paypal.soap.api;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// Talks to PayPal for an application (rent payments by Express Checkout, RentSign): the API
    /// caller set up with the application's PayPal profile, and the search of the transactions of
    /// an invoice.
    /// </summary>
    public sealed class PayPalManager
    {
        public PayPalManager(Application application)
        {
            this.application = application;
            this.caller = new CallerServices();
            this.caller.APIProfile = application.PayPalProfile;
        }

        /// <summary>
        /// The application this manager belongs to.
        /// </summary>
        public Application Application
        {
            get { return this.application; }
        }

        /// <summary>
        /// The PayPal API caller (operations SetExpressCheckout, GetExpressCheckoutDetails,
        /// DoExpressCheckoutPayment, TransactionSearch).
        /// </summary>
        public CallerServices Caller
        {
            get { return this.caller; }
        }

        /// <summary>
        /// The transactions between the two dates, limited to an invoice and/or a transaction ID
        /// when they are given (null for any).
        /// </summary>
        public TransactionSearchResponseType TransactionSearch(DateTime startDate, DateTime endDate, string invoiceID, string transactionID)
        {
            TransactionSearchRequestType request = new TransactionSearchRequestType();
            request.StartDate = startDate;
            request.EndDate = endDate;
            request.EndDateSpecified = true;
            request.InvoiceID = invoiceID;
            request.TransactionID = transactionID;
            return (TransactionSearchResponseType)this.caller.Call("TransactionSearch", request);
        }

        /// <summary>
        /// The PayPal API profile of the settings SylaVan.PayPal.API.UserName, .Password,
        /// .Signature and .Environment ("live" or "sandbox", the default).
        /// </summary>
        internal static IAPIProfile CreateProfile()
        {
            IAPIProfile profile = ProfileFactory.createSignatureAPIProfile();
            profile.APIUsername = ConfigurationManager.AppSettings["SylaVan.PayPal.API.UserName"];
            profile.APIPassword = ConfigurationManager.AppSettings["SylaVan.PayPal.API.Password"];
            profile.APISignature = ConfigurationManager.AppSettings["SylaVan.PayPal.API.Signature"];
            profile.Environment = ConfigurationManager.AppSettings["SylaVan.PayPal.API.Environment"] ?? "sandbox";
            return profile;
        }

        private Application application = null;
        private CallerServices caller = null;
    }
}
