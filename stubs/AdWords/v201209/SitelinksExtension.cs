// Stands in for Google.Api.Ads.AdWords.v201209.SitelinksExtension of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The sitelinks of a campaign.
    /// </summary>
    public class SitelinksExtension : AdExtension
    {
        public Sitelink[] sitelinks;
    }
}
