// Stands in for com.paypal.sdk.services.CallerServices of the PayPal SDK: sends an API call
// (SetExpressCheckout, GetExpressCheckoutDetails, DoExpressCheckoutPayment, TransactionSearch).
// The PayPal servers can't be reached here, so the calls are answered by an in-process sandbox:
// a checkout is kept under its token, paying it completes a transaction found again by invoice.
using System;
using System.Collections.Generic;
using System.Globalization;
using com.paypal.sdk.profiles;
using com.paypal.soap.api;

namespace com.paypal.sdk.services
{
    public class CallerServices
    {
        private static readonly object sandboxLock = new object();
        private static readonly Dictionary<string, PaymentDetailsType[]> checkouts = new Dictionary<string, PaymentDetailsType[]>();
        private static readonly List<KeyValuePair<PaymentDetailsType, PaymentTransactionSearchResultType>> transactions = new List<KeyValuePair<PaymentDetailsType, PaymentTransactionSearchResultType>>();

        public IAPIProfile APIProfile { get; set; }

        public AbstractResponseType Call(string operationName, AbstractRequestType request)
        {
            lock (sandboxLock)
            {
                switch (operationName)
                {
                    case "SetExpressCheckout":
                        return SetExpressCheckout((SetExpressCheckoutRequestType)request);
                    case "GetExpressCheckoutDetails":
                        return GetExpressCheckoutDetails((GetExpressCheckoutDetailsRequestType)request);
                    case "DoExpressCheckoutPayment":
                        return DoExpressCheckoutPayment((DoExpressCheckoutPaymentRequestType)request);
                    case "TransactionSearch":
                        return TransactionSearch((TransactionSearchRequestType)request);
                    default:
                        throw new NotSupportedException("PayPal operation not available in the stand-in: " + operationName);
                }
            }
        }

        private static ErrorType[] Error(string code, string message)
        {
            ErrorType error = new ErrorType();
            error.ErrorCode = code;
            error.SeverityCode = "Error";
            error.ShortMessage = message;
            error.LongMessage = message;
            return new ErrorType[] { error };
        }

        private static SetExpressCheckoutResponseType SetExpressCheckout(SetExpressCheckoutRequestType request)
        {
            SetExpressCheckoutResponseType response = new SetExpressCheckoutResponseType();
            response.Timestamp = DateTime.UtcNow;
            if (request.SetExpressCheckoutRequestDetails == null || request.SetExpressCheckoutRequestDetails.PaymentDetails == null ||
                request.SetExpressCheckoutRequestDetails.PaymentDetails.Length == 0 || request.SetExpressCheckoutRequestDetails.PaymentDetails[0].OrderTotal == null)
            {
                response.Ack = AckCodeType.Failure;
                response.Errors = Error("10400", "Order total is missing.");
                return response;
            }
            response.Token = "EC-" + Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();
            checkouts[response.Token] = request.SetExpressCheckoutRequestDetails.PaymentDetails;
            response.Ack = AckCodeType.Success;
            return response;
        }

        private static GetExpressCheckoutDetailsResponseType GetExpressCheckoutDetails(GetExpressCheckoutDetailsRequestType request)
        {
            GetExpressCheckoutDetailsResponseType response = new GetExpressCheckoutDetailsResponseType();
            response.Timestamp = DateTime.UtcNow;
            PaymentDetailsType[] details;
            if (request.Token == null || !checkouts.TryGetValue(request.Token, out details))
            {
                response.Ack = AckCodeType.Failure;
                response.Errors = Error("10410", "Invalid token.");
                return response;
            }
            response.GetExpressCheckoutDetailsResponseDetails = new GetExpressCheckoutDetailsResponseDetailsType();
            response.GetExpressCheckoutDetailsResponseDetails.Token = request.Token;
            response.GetExpressCheckoutDetailsResponseDetails.PaymentDetails = details;
            response.GetExpressCheckoutDetailsResponseDetails.InvoiceID = details[0].InvoiceID;
            response.Ack = AckCodeType.Success;
            return response;
        }

        private static DoExpressCheckoutPaymentResponseType DoExpressCheckoutPayment(DoExpressCheckoutPaymentRequestType request)
        {
            DoExpressCheckoutPaymentResponseType response = new DoExpressCheckoutPaymentResponseType();
            response.Timestamp = DateTime.UtcNow;
            DoExpressCheckoutPaymentRequestDetailsType details = request.DoExpressCheckoutPaymentRequestDetails;
            if (details == null || details.Token == null || !checkouts.ContainsKey(details.Token) || details.PaymentDetails == null || details.PaymentDetails.Length == 0)
            {
                response.Ack = AckCodeType.Failure;
                response.Errors = Error("10411", "The checkout session is invalid or has expired.");
                return response;
            }
            checkouts.Remove(details.Token);
            PaymentDetailsType paid = details.PaymentDetails[0];
            PaymentInfoType info = new PaymentInfoType();
            info.TransactionID = Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();
            info.PaymentStatus = PaymentStatusCodeType.Completed;
            info.PaymentDate = DateTime.UtcNow;
            info.GrossAmount = paid.OrderTotal;
            info.FeeAmount = new BasicAmountType();
            info.FeeAmount.currencyID = paid.OrderTotal.currencyID;
            info.FeeAmount.Value = "0.00";

            PaymentTransactionSearchResultType row = new PaymentTransactionSearchResultType();
            row.Timestamp = info.PaymentDate;
            row.Type = "Payment";
            row.Payer = details.PayerID;
            row.TransactionID = info.TransactionID;
            row.Status = "Completed";
            row.GrossAmount = info.GrossAmount;
            row.FeeAmount = info.FeeAmount;
            transactions.Add(new KeyValuePair<PaymentDetailsType, PaymentTransactionSearchResultType>(paid, row));

            response.DoExpressCheckoutPaymentResponseDetails = new DoExpressCheckoutPaymentResponseDetailsType();
            response.DoExpressCheckoutPaymentResponseDetails.Token = details.Token;
            response.DoExpressCheckoutPaymentResponseDetails.PaymentInfo = new PaymentInfoType[] { info };
            response.Ack = AckCodeType.Success;
            return response;
        }

        private static TransactionSearchResponseType TransactionSearch(TransactionSearchRequestType request)
        {
            TransactionSearchResponseType response = new TransactionSearchResponseType();
            response.Timestamp = DateTime.UtcNow;
            List<PaymentTransactionSearchResultType> found = new List<PaymentTransactionSearchResultType>();
            foreach (KeyValuePair<PaymentDetailsType, PaymentTransactionSearchResultType> pair in transactions)
            {
                if (pair.Value.Timestamp < request.StartDate.ToUniversalTime() || (request.EndDateSpecified && pair.Value.Timestamp > request.EndDate.ToUniversalTime()))
                {
                    continue;
                }
                if (request.InvoiceID != null && pair.Key.InvoiceID != request.InvoiceID)
                {
                    continue;
                }
                if (request.TransactionID != null && pair.Value.TransactionID != request.TransactionID)
                {
                    continue;
                }
                found.Add(pair.Value);
            }
            response.PaymentTransactions = found.ToArray();
            response.Ack = AckCodeType.Success;
            return response;
        }
    }
}
