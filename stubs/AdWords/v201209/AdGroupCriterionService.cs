// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupCriterionService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The client of the service of the ad group criteria (keywords).
    /// </summary>
    public class AdGroupCriterionService : AdWordsClient
    {
        /// <summary>
        /// The ad group criteria (keywords) that the selector chooses: the service can't be reached, so none.
        /// </summary>
        public AdGroupCriterionPage get(Selector selector)
        {
            return new AdGroupCriterionPage();
        }
    }
}
