// Stands in for com.paypal.sdk.services.CallerServices of the PayPal SDK: sends an API call
// (SetExpressCheckout, GetExpressCheckoutDetails, DoExpressCheckoutPayment, TransactionSearch).
// A billing service is not rebuilt here: every checkout call is refused and a transaction search finds
// nothing, so nothing is ever paid.
using System;
using com.paypal.sdk.profiles;
using com.paypal.soap.api;

namespace com.paypal.sdk.services
{
    public class CallerServices
    {
        public IAPIProfile APIProfile { get; set; }

        public AbstractResponseType Call(string operationName, AbstractRequestType request)
        {
            AbstractResponseType response;
            switch (operationName)
            {
                case "SetExpressCheckout":
                    response = new SetExpressCheckoutResponseType();
                    break;
                case "GetExpressCheckoutDetails":
                    response = new GetExpressCheckoutDetailsResponseType();
                    break;
                case "DoExpressCheckoutPayment":
                    response = new DoExpressCheckoutPaymentResponseType();
                    break;
                case "TransactionSearch":
                    TransactionSearchResponseType search = new TransactionSearchResponseType();
                    search.PaymentTransactions = new PaymentTransactionSearchResultType[0];
                    search.Ack = AckCodeType.Success;
                    search.Timestamp = DateTime.UtcNow;
                    return search;
                default:
                    throw new NotSupportedException("PayPal operation not available in the stand-in: " + operationName);
            }

            ErrorType error = new ErrorType();
            error.ErrorCode = "10001";
            error.SeverityCode = "Error";
            error.ShortMessage = "The payment service is not available.";
            error.LongMessage = error.ShortMessage;
            response.Errors = new ErrorType[] { error };
            response.Ack = AckCodeType.Failure;
            response.Timestamp = DateTime.UtcNow;
            return response;
        }
    }
}
