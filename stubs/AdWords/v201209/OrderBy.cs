// Stands in for Google.Api.Ads.AdWords.v201209.OrderBy of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An ordering by one field.
    /// </summary>
    public class OrderBy
    {
        public string field;
        public SortOrder sortOrder;
    }
}
