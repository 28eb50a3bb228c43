// Stands in for Google.Api.Ads.AdWords.v201209.NegativeAdGroupCriterion of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A criterion that excludes.
    /// </summary>
    public class NegativeAdGroupCriterion : AdGroupCriterion
    {
    }
}
