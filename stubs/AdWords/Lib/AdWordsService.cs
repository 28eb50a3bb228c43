// Stands in for Google.Api.Ads.AdWords.Lib.AdWordsService of the AdWords API client library.
namespace Google.Api.Ads.AdWords.Lib
{
    /// <summary>
    /// The signatures of the AdWords services, by API version.
    /// </summary>
    public class AdWordsService
    {
        /// <summary>The services of API version v201209.</summary>
        public class v201209
        {
            public static readonly ServiceSignature CampaignService = new ServiceSignature("CampaignService", typeof(Google.Api.Ads.AdWords.v201209.CampaignService));
            public static readonly ServiceSignature CampaignCriterionService = new ServiceSignature("CampaignCriterionService", typeof(Google.Api.Ads.AdWords.v201209.CampaignCriterionService));
            public static readonly ServiceSignature CampaignAdExtensionService = new ServiceSignature("CampaignAdExtensionService", typeof(Google.Api.Ads.AdWords.v201209.CampaignAdExtensionService));
            public static readonly ServiceSignature AdGroupCriterionService = new ServiceSignature("AdGroupCriterionService", typeof(Google.Api.Ads.AdWords.v201209.AdGroupCriterionService));
            public static readonly ServiceSignature AdGroupAdService = new ServiceSignature("AdGroupAdService", typeof(Google.Api.Ads.AdWords.v201209.AdGroupAdService));
        }
    }
}
