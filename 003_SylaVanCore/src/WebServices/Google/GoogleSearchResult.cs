using System.Xml.Serialization;

namespace SylaVan.Core.WebServices.Google
{
    /// <summary>
    /// The answer of doGoogleSearch: the query, how many hits there are and the hits asked.
    /// </summary>
    [SoapType(Namespace = GoogleSearchService.ServiceNamespace)]
    public class GoogleSearchResult
    {
        public string searchQuery;

        public int estimatedTotalResultsCount;

        public ResultElement[] resultElements;
    }
}
