// Stands in for Google.Api.Ads.AdWords.v201209.Ad of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An ad.
    /// </summary>
    public class Ad
    {
        public long id;
    }
}
