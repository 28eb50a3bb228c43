// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupCriterionBids of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The bids of a criterion.
    /// </summary>
    public class AdGroupCriterionBids
    {
    }
}
