// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupAdPage of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A page of AdGroupAd entries.
    /// </summary>
    public class AdGroupAdPage : Page<AdGroupAd>
    {
    }
}
