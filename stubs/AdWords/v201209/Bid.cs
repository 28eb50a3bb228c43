// Stands in for Google.Api.Ads.AdWords.v201209.Bid of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A bid.
    /// </summary>
    public class Bid
    {
        public Money amount;
    }
}
