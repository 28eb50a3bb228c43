// Stands in for Google.Api.Ads.AdWords.v201209.CampaignAdExtensionService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The client of the service of the campaign ad extensions.
    /// </summary>
    public class CampaignAdExtensionService : AdWordsClient
    {
        /// <summary>
        /// The campaign ad extensions that the selector chooses: the service can't be reached, so none.
        /// </summary>
        public CampaignAdExtensionPage get(Selector selector)
        {
            return new CampaignAdExtensionPage();
        }
    }
}
