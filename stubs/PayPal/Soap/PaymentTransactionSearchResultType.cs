// Stands in for com.paypal.soap.api.PaymentTransactionSearchResultType of the PayPal SOAP API SDK: one transaction found.
namespace com.paypal.soap.api
{
    public class PaymentTransactionSearchResultType
    {
        public System.DateTime Timestamp { get; set; }

        public string Type { get; set; }

        public string Payer { get; set; }

        public string TransactionID { get; set; }

        public string Status { get; set; }

        public BasicAmountType GrossAmount { get; set; }

        public BasicAmountType FeeAmount { get; set; }
    }
}
