// Stands in for com.paypal.soap.api.CurrencyCodeType of the PayPal SOAP API SDK: the ISO 4217 currency codes PayPal accepts.
namespace com.paypal.soap.api
{
    public enum CurrencyCodeType
    {
        CustomCode,
        AUD,
        BRL,
        CAD,
        CHF,
        CZK,
        DKK,
        EUR,
        GBP,
        HKD,
        HUF,
        ILS,
        JPY,
        MXN,
        MYR,
        NOK,
        NZD,
        PHP,
        PLN,
        SEK,
        SGD,
        THB,
        TWD,
        USD,
    }
}
