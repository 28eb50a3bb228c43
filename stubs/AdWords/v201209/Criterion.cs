// Stands in for Google.Api.Ads.AdWords.v201209.Criterion of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A targeting criterion.
    /// </summary>
    public class Criterion
    {
        public long id;

        /// <summary>The kind of criterion: the name of its class ("Location", "Language", "Keyword").</summary>
        public string CriterionType
        {
            get { return this.GetType().Name; }
        }
    }
}
