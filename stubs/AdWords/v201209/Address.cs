// Stands in for Google.Api.Ads.AdWords.v201209.Address of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class Address
    {
        public string streetAddress;
        public string cityName;
        public string provinceCode;
        public string postalCode;
        public string countryCode;
    }
}
