// Stands in for Google.Api.Ads.AdWords.v201209.LocationExtension of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The address of a campaign.
    /// </summary>
    public class LocationExtension : AdExtension
    {
        public Address address;
    }
}
