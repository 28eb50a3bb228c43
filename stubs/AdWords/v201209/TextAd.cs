// Stands in for Google.Api.Ads.AdWords.v201209.TextAd of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A text ad.
    /// </summary>
    public class TextAd : Ad
    {
        public string headline;
        public string description1;
        public string description2;
        public string displayUrl;
        public string url;
        public string[] disapprovalReasons;
    }
}
