// Stands in for Google.Api.Ads.AdWords.v201209.ManualCPCAdGroupCriterionBids of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// Manual cost-per-click bids.
    /// </summary>
    public class ManualCPCAdGroupCriterionBids : AdGroupCriterionBids
    {
        public Bid maxCpc;
    }
}
