// Stands in for com.paypal.soap.api.PaymentDetailsType of the PayPal SOAP API SDK: the details of an order.
namespace com.paypal.soap.api
{
    public class PaymentDetailsType
    {
        public BasicAmountType OrderTotal { get; set; }

        public string OrderDescription { get; set; }

        public string InvoiceID { get; set; }

        public PaymentActionCodeType PaymentAction { get; set; }

        public bool PaymentActionSpecified { get; set; }

        public PaymentDetailsItemType[] PaymentDetailsItem { get; set; }
    }
}
