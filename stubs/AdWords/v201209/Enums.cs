// Stands in for the enumerations of Google.Api.Ads.AdWords.v201209 of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    public enum PredicateOperator
    {
        EQUALS,
        IN
    }

    public enum SortOrder
    {
        ASCENDING
    }

    public enum CampaignStatus
    {
        ACTIVE,
        PAUSED
    }

    public enum UserStatus
    {
        ENABLED,
        PAUSED
    }

    public enum AdGroupAdStatus
    {
        ENABLED,
        PAUSED
    }
}
