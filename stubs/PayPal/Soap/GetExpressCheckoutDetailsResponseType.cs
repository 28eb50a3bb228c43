// Stands in for com.paypal.soap.api.GetExpressCheckoutDetailsResponseType of the PayPal SOAP API SDK: the GetExpressCheckoutDetails response.
namespace com.paypal.soap.api
{
    public class GetExpressCheckoutDetailsResponseType : AbstractResponseType
    {
        public GetExpressCheckoutDetailsResponseDetailsType GetExpressCheckoutDetailsResponseDetails { get; set; }
    }
}
