// Stands in for Google.Api.Ads.AdWords.v201209.AdGroupCriterionPage of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A page of AdGroupCriterion entries.
    /// </summary>
    public class AdGroupCriterionPage : Page<AdGroupCriterion>
    {
    }
}
