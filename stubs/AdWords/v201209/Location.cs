// Stands in for Google.Api.Ads.AdWords.v201209.Location of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A location criterion.
    /// </summary>
    public class Location : Criterion
    {
        public string locationName;
    }
}
