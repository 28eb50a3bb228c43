// Stands in for com.paypal.sdk.services.CallerServices of the PayPal SDK: sends an API call
// (SetExpressCheckout, GetExpressCheckoutDetails, DoExpressCheckoutPayment, TransactionSearch).
// A billing service is not rebuilt here: every call is refused, so nothing is ever paid.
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
                    response = new TransactionSearchResponseType();
                    break;
                default:
                    throw new NotSupportedException("PayPal operation not available in the stand-in: " + operationName);
            }

            ErrorType error = new ErrorType();
            error.ErrorCode = "10001";
            error.SeverityCode = "Error";
            error.LongMessage = "The payment service is not available.";
            response.Errors = new ErrorType[] { error };
            response.Ack = AckCodeType.Failure;
            return response;
        }
    }
}
