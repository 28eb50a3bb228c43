// Stands in for Google.Api.Ads.AdWords.v201209.QualityInfo of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The quality of a keyword.
    /// </summary>
    public class QualityInfo
    {
        public bool isKeywordAdRelevanceAcceptable;
        public bool isLandingPageQualityAcceptable;
        public bool isLandingPageLatencyAcceptable;
        public int qualityScore;
    }
}
