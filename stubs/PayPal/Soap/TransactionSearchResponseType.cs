// Stands in for com.paypal.soap.api.TransactionSearchResponseType of the PayPal SOAP API SDK: the TransactionSearch response.
namespace com.paypal.soap.api
{
    public class TransactionSearchResponseType : AbstractResponseType
    {
        public PaymentTransactionSearchResultType[] PaymentTransactions { get; set; }
    }
}
