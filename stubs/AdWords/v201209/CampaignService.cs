// Stands in for Google.Api.Ads.AdWords.v201209.CampaignService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The client of the service of the campaigns.
    /// </summary>
    public class CampaignService : AdWordsClient
    {
        /// <summary>
        /// The campaigns that the selector chooses: the service can't be reached, so none.
        /// </summary>
        public CampaignPage get(Selector selector)
        {
            return new CampaignPage();
        }
    }
}
