// Stands in for Google.Api.Ads.AdWords.v201209.Budget of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The budget of a campaign.
    /// </summary>
    public class Budget
    {
        public Money amount;
    }
}
