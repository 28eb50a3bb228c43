// Stands in for com.paypal.soap.api.SetExpressCheckoutRequestDetailsType of the PayPal SOAP API SDK: what an Express Checkout is set up with.
namespace com.paypal.soap.api
{
    public class SetExpressCheckoutRequestDetailsType
    {
        public string ReturnURL { get; set; }

        public string CancelURL { get; set; }

        public string BuyerEmail { get; set; }

        public string LocaleCode { get; set; }

        public string NoShipping { get; set; }

        public string AllowNote { get; set; }

        public string ReqBillingAddress { get; set; }

        public string ReqConfirmShipping { get; set; }

        public string GiftMessageEnable { get; set; }

        public string GiftReceiptEnable { get; set; }

        public string GiftWrapEnable { get; set; }

        public PaymentDetailsType[] PaymentDetails { get; set; }
    }
}
