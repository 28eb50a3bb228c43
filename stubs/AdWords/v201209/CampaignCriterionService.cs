// Stands in for Google.Api.Ads.AdWords.v201209.CampaignCriterionService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The client of the service of the campaign criteria.
    /// </summary>
    public class CampaignCriterionService : AdWordsClient
    {
        /// <summary>
        /// The campaign criteria that the selector chooses: the service can't be reached, so none.
        /// </summary>
        public CampaignCriterionPage get(Selector selector)
        {
            return new CampaignCriterionPage();
        }
    }
}
