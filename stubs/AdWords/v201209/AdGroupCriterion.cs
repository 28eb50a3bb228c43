// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupCriterion of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A criterion of an ad group.
    /// </summary>
    public class AdGroupCriterion
    {
        public long adGroupId;
        public Criterion criterion;
    }
}
