// Stands in for Google.Api.Ads.AdWords.v201209.CampaignAdExtensionPage of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A page of CampaignAdExtension entries.
    /// </summary>
    public class CampaignAdExtensionPage : Page<CampaignAdExtension>
    {
    }
}
