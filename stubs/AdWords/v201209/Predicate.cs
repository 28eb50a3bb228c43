// Stands in for Google.Api.Ads.AdWords.v201209.Predicate of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A filter on one field.
    /// </summary>
    public class Predicate
    {
        public string field;
        public PredicateOperator @operator;
        public string[] values;
    }
}
