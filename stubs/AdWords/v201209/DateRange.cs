// Stands in for Google.Api.Ads.AdWords.v201209.DateRange of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The date range (yyyyMMdd) of the statistics.
    /// </summary>
    public class DateRange
    {
        public string min;
        public string max;
    }
}
