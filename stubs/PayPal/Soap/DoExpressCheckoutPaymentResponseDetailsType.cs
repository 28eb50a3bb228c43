// Stands in for com.paypal.soap.api.DoExpressCheckoutPaymentResponseDetailsType of the PayPal SOAP API SDK: the payments made.
namespace com.paypal.soap.api
{
    public class DoExpressCheckoutPaymentResponseDetailsType
    {
        public PaymentInfoType[] PaymentInfo { get; set; }
    }
}
