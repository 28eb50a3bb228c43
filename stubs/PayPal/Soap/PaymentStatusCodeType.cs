// Stands in for com.paypal.soap.api.PaymentStatusCodeType of the PayPal SOAP API SDK: the state of a payment.
namespace com.paypal.soap.api
{
    public enum PaymentStatusCodeType
    {
        None,
        Completed,
        Failed,
        Pending,
        Denied,
        Refunded,
        Reversed,
        CanceledReversal,
        Processed,
        PartiallyRefunded,
        Voided,
        Expired,
        InProgress,
    }
}
