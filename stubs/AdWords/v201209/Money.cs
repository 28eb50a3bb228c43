// Stands in for Google.Api.Ads.AdWords.v201209.Money of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An amount in millionths of the currency unit.
    /// </summary>
    public class Money
    {
        public long microAmount;
    }
}
