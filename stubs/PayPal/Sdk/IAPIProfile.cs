// Stands in for com.paypal.sdk.profiles.IAPIProfile of the PayPal SDK: the API account a caller
// uses and the environment ("live" or "sandbox") it talks to.
namespace com.paypal.sdk.profiles
{
    public interface IAPIProfile
    {
        string APIUsername { get; set; }

        string APIPassword { get; set; }

        string APISignature { get; set; }

        string Environment { get; set; }
    }
}
