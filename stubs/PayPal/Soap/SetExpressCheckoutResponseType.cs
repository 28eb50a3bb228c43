// Stands in for com.paypal.soap.api.SetExpressCheckoutResponseType of the PayPal SOAP API SDK: the SetExpressCheckout response: the checkout token.
namespace com.paypal.soap.api
{
    public class SetExpressCheckoutResponseType : AbstractResponseType
    {
        public string Token { get; set; }
    }
}
