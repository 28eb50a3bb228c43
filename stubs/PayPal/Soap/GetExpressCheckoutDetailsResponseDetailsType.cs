// Stands in for com.paypal.soap.api.GetExpressCheckoutDetailsResponseDetailsType of the PayPal SOAP API SDK: what a checkout holds.
namespace com.paypal.soap.api
{
    public class GetExpressCheckoutDetailsResponseDetailsType
    {
        public PaymentDetailsType[] PaymentDetails { get; set; }
    }
}
