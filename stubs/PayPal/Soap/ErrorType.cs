// Stands in for com.paypal.soap.api.ErrorType of the PayPal SOAP API SDK: one error of a call.
namespace com.paypal.soap.api
{
    public class ErrorType
    {
        public string LongMessage { get; set; }

        public string ErrorCode { get; set; }

        public string SeverityCode { get; set; }
    }
}
