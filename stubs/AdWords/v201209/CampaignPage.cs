// Stands in for Google.Api.Ads.AdWords.v201209.CampaignPage of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A page of Campaign entries.
    /// </summary>
    public class CampaignPage : Page<Campaign>
    {
    }
}
