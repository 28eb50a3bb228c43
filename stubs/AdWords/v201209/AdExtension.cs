// Stands in for Google.Api.Ads.AdWords.v201209.AdExtension of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// An ad extension.
    /// </summary>
    public class AdExtension
    {
    }
}
