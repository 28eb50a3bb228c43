// Stands in for com.paypal.soap.api.DoExpressCheckoutPaymentRequestDetailsType of the PayPal SOAP API SDK: the payment of a checkout.
namespace com.paypal.soap.api
{
    public class DoExpressCheckoutPaymentRequestDetailsType
    {
        public string Token { get; set; }

        public string PayerID { get; set; }

        public PaymentActionCodeType PaymentAction { get; set; }

        public PaymentDetailsType[] PaymentDetails { get; set; }
    }
}
