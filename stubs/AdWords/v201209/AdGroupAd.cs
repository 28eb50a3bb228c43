// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupAd of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An ad of an ad group.
    /// </summary>
    public class AdGroupAd
    {
        public long adGroupId;
        public Ad ad;
        public AdGroupAdStatus status;
        public string approvalStatus;
        public bool trademarkDisapproved;
    }
}
