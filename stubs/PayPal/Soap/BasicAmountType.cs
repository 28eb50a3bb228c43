// Stands in for com.paypal.soap.api.BasicAmountType of the PayPal SOAP API SDK: an amount in a currency (Value uses a dot as decimal mark).
namespace com.paypal.soap.api
{
    public class BasicAmountType
    {
        public CurrencyCodeType currencyID { get; set; }

        public string Value { get; set; }
    }
}
