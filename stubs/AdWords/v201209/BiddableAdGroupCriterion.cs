// Stands in for Google.Api.Ads.AdWords.v201209.BiddableAdGroupCriterion of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A criterion that is bid on.
    /// </summary>
    public class BiddableAdGroupCriterion : AdGroupCriterion
    {
        public AdGroupCriterionBids bids;
        public UserStatus userStatus;
        public string systemServingStatus;
        public string approvalStatus;
        public string[] disapprovalReasons;
        public QualityInfo qualityInfo;
    }
}
