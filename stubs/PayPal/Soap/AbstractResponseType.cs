// Stands in for com.paypal.soap.api.AbstractResponseType of the PayPal SOAP API SDK: the base of every response: acknowledgement and errors.
namespace com.paypal.soap.api
{
    public abstract class AbstractResponseType
    {
        public AckCodeType Ack { get; set; }

        public ErrorType[] Errors { get; set; }
    }
}
