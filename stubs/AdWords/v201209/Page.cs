// Stands in for the page classes of Google.Api.Ads.AdWords.v201209 of the AdWords API client library.
namespace Google.Api.Ads.AdWords.v201209
{
    /// <summary>
    /// One page of the entries that a get answers, and the number of all entries.
    /// </summary>
    public class Page<T>
    {
        public T[] entries = new T[0];
        public int totalNumEntries;
    }
}
