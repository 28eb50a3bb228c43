// Stands in for Google.Api.Ads.AdWords.v201209.CampaignStats of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The statistics of a campaign.
    /// </summary>
    public class CampaignStats
    {
        public long clicks;
        public Money cost;
        public long impressions;
        public double averagePosition;
        public Money averageCpc;
        public double ctr;
        public long conversions;
    }
}
