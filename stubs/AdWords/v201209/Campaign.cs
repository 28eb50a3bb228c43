// Stands in for Google.Api.Ads.AdWords.v201209.Campaign of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A campaign (endDate as yyyyMMdd).
    /// </summary>
    public class Campaign
    {
        public long id;
        public string name;
        public CampaignStatus status;
        public string endDate;
        public Budget budget;
        public CampaignStats campaignStats;
    }
}
