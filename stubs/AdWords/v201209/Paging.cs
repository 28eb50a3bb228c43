// Stands in for Google.Api.Ads.AdWords.v201209.Paging of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The page to read.
    /// </summary>
    public class Paging
    {
        public int startIndex;
        public int numberResults;
    }
}
