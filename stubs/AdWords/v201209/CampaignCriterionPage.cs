// Stands in for Google.Api.Ads.AdWords.v201209.CampaignCriterionPage of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A page of CampaignCriterion entries.
    /// </summary>
    public class CampaignCriterionPage : Page<CampaignCriterion>
    {
    }
}
