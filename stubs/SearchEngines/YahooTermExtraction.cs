// Stands in for Yahoo's term extraction service (search.yahooapis.com/ContentAnalysisService/V1/termExtraction).
namespace SylaVan.Stubs.SearchEngines
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers a term extraction (the form's context and query): the key terms of the context, at most 20, those that
    /// hold a word of the query first, as urn:yahoo:cate ResultSet.
    /// </summary>
    public static class YahooTermExtraction
    {
        public static readonly XNamespace Ns = "urn:yahoo:cate";

        public static string Extract(NameValueCollection form)
        {
            string[] queryWords = (form["query"] ?? string.Empty).ToLowerInvariant().Split(' ');
            XElement set = new XElement(Ns + "ResultSet",
                new XAttribute("xmlns", Ns.NamespaceName),
                KeyTerms.Extract(form["context"], int.MaxValue)
                    .OrderByDescending(t => t.Split(' ').Any(w => queryWords.Contains(w)))
                    .Take(20)
                    .Select(t => new XElement(Ns + "Result", t)));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + set.ToString(SaveOptions.DisableFormatting);
        }
    }
}
