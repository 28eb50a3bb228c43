// Stands in for Google.Api.Ads.AdWords.v201209.Keyword of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A keyword criterion.
    /// </summary>
    public class Keyword : Criterion
    {
        public string text;
        public string matchType;
    }
}
