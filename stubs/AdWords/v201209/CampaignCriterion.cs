// Stands in for Google.Api.Ads.AdWords.v201209.CampaignCriterion of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A criterion of a campaign.
    /// </summary>
    public class CampaignCriterion
    {
        public Criterion criterion;
    }
}
