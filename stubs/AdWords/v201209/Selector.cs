// Stands in for Google.Api.Ads.AdWords.v201209.Selector of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// What a get reads: fields, filters, order, page and date range of the statistics.
    /// </summary>
    public class Selector
    {
        public string[] fields;
        public Predicate[] predicates;
        public OrderBy[] ordering;
        public Paging paging;
        public DateRange dateRange;
    }
}
