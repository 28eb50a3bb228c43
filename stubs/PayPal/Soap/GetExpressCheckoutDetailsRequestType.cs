// Stands in for com.paypal.soap.api.GetExpressCheckoutDetailsRequestType of the PayPal SOAP API SDK: the GetExpressCheckoutDetails request.
namespace com.paypal.soap.api
{
    public class GetExpressCheckoutDetailsRequestType : AbstractRequestType
    {
        public string Token { get; set; }
    }
}
