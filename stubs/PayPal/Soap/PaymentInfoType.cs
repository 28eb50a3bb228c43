// Stands in for com.paypal.soap.api.PaymentInfoType of the PayPal SOAP API SDK: the record of a payment.
namespace com.paypal.soap.api
{
    public class PaymentInfoType
    {
        public string TransactionID { get; set; }

        public PaymentStatusCodeType PaymentStatus { get; set; }

        public BasicAmountType GrossAmount { get; set; }

        public BasicAmountType FeeAmount { get; set; }
    }
}
