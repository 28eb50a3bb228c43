// Stands in for com.paypal.soap.api.PaymentDetailsItemType of the PayPal SOAP API SDK: one item of an order.
namespace com.paypal.soap.api
{
    public class PaymentDetailsItemType
    {
        public string Name { get; set; }

        public string Number { get; set; }

        public string Quantity { get; set; }

        public string Description { get; set; }

        public BasicAmountType Amount { get; set; }
    }
}
