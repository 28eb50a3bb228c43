// Stands in for Google.Api.Ads.AdWords.v201209.AdWordsClient of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// The common part of the service clients.
    /// </summary>
    public abstract class AdWordsClient
    {
        private RequestHeader requestHeader = new RequestHeader();

        public RequestHeader RequestHeader
        {
            get { return this.requestHeader; }
        }
    }
}
