// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupAdService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The client of the service of the ad group ads.
    /// </summary>
    public class AdGroupAdService : AdWordsClient
    {
        /// <summary>
        /// The ad group ads that the selector chooses: the service can't be reached, so none.
        /// </summary>
        public AdGroupAdPage get(Selector selector)
        {
            return new AdGroupAdPage();
        }
    }
}
