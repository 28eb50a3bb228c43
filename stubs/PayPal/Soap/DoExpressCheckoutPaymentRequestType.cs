// Stands in for com.paypal.soap.api.DoExpressCheckoutPaymentRequestType of the PayPal SOAP API SDK: the DoExpressCheckoutPayment request.
namespace com.paypal.soap.api
{
    public class DoExpressCheckoutPaymentRequestType : AbstractRequestType
    {
        public DoExpressCheckoutPaymentRequestDetailsType DoExpressCheckoutPaymentRequestDetails { get; set; }
    }
}
