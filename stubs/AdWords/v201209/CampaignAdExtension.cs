// Stands in for Google.Api.Ads.AdWords.v201209.CampaignAdExtension of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An ad extension of a campaign.
    /// </summary>
    public class CampaignAdExtension
    {
        public AdExtension adExtension;
    }
}
