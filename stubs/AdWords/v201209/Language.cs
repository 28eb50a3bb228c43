// Stands in for Google.Api.Ads.AdWords.v201209.Language of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// A language criterion.
    /// </summary>
    public class Language : Criterion
    {
    }
}
