// Stands in for com.paypal.soap.api.PaymentTransactionSearchResultType of the PayPal SOAP API SDK: one transaction found.
namespace com.paypal.soap.api
{
    public class PaymentTransactionSearchResultType
    {
        public string Payer { get; set; }
    }
}
