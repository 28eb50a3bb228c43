// Stands in for Google.Api.Ads.AdWords.v201209.RequestHeader of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The header of every call: the customer whose data the call reads.
    /// </summary>
    public class RequestHeader
    {
        public string clientCustomerId;
    }
}
