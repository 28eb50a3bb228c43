// Stands in for Google.Api.Ads.AdWords.v201209.Sitelink of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A sitelink.
    /// </summary>
    public class Sitelink
    {
        public string displayText;
        public string destinationUrl;
    }
}
