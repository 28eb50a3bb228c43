// Stands in for com.paypal.soap.api.AbstractRequestType of the PayPal SOAP API SDK: the base of every request.
namespace com.paypal.soap.api
{
    public abstract class AbstractRequestType
    {
    }
}
