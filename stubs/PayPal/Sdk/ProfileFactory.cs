// Stands in for com.paypal.sdk.profiles.ProfileFactory of the PayPal SDK.
namespace com.paypal.sdk.profiles
{
    public sealed class ProfileFactory
    {
        private ProfileFactory()
        {
        }

        public static IAPIProfile createSignatureAPIProfile()
        {
            return new SignatureAPIProfile();
        }
    }
}
