// Stands in for the signature API profile of the PayPal SDK (what
// ProfileFactory.createSignatureAPIProfile returns).
namespace com.paypal.sdk.profiles
{
    public class SignatureAPIProfile : IAPIProfile
    {
        public string APIUsername { get; set; }

        public string APIPassword { get; set; }

        public string APISignature { get; set; }

        public string Environment { get; set; }
    }
}
