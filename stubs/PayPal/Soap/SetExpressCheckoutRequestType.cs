// Stands in for com.paypal.soap.api.SetExpressCheckoutRequestType of the PayPal SOAP API SDK: the SetExpressCheckout request.
namespace com.paypal.soap.api
{
    public class SetExpressCheckoutRequestType : AbstractRequestType
    {
        public SetExpressCheckoutRequestDetailsType SetExpressCheckoutRequestDetails { get; set; }
    }
}
