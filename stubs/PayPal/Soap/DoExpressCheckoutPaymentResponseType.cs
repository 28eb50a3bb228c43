// Stands in for com.paypal.soap.api.DoExpressCheckoutPaymentResponseType of the PayPal SOAP API SDK: the DoExpressCheckoutPayment response.
namespace com.paypal.soap.api
{
    public class DoExpressCheckoutPaymentResponseType : AbstractResponseType
    {
        public DoExpressCheckoutPaymentResponseDetailsType DoExpressCheckoutPaymentResponseDetails { get; set; }
    }
}
