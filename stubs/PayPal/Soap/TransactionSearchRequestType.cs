// Stands in for com.paypal.soap.api.TransactionSearchRequestType of the PayPal SOAP API SDK: the TransactionSearch request.
namespace com.paypal.soap.api
{
    public class TransactionSearchRequestType : AbstractRequestType
    {
        public System.DateTime StartDate { get; set; }

        public System.DateTime EndDate { get; set; }

        public bool EndDateSpecified { get; set; }

        public string InvoiceID { get; set; }

        public string TransactionID { get; set; }
    }
}
