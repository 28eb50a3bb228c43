// Stands in for com.paypal.soap.api.PaymentActionCodeType of the PayPal SOAP API SDK: how a payment is taken.
namespace com.paypal.soap.api
{
    public enum PaymentActionCodeType
    {
        Sale,
    }
}
