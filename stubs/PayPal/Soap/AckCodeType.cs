// Stands in for com.paypal.soap.api.AckCodeType of the PayPal SOAP API SDK: the outcome of a call.
namespace com.paypal.soap.api
{
    public enum AckCodeType
    {
        Success,
        Failure,
        SuccessWithWarning,
        FailureWithWarning,
    }
}
