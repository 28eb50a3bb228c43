// Stands in for com.paypal.soap.api.PaymentStatusCodeType of the PayPal SOAP API SDK: the state of a payment.
namespace com.paypal.soap.api
{
    public enum PaymentStatusCodeType
    {
        Completed,
        Pending,
        Denied,
        Processed,
        Expired,
    }
}
