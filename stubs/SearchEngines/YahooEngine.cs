// Stands in for Yahoo's web search service (REST, answers urn:yahoo:srch ResultSet).
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers a web search (query, type all/any/phrase, results, start from 1): the matching pages from start, at
    /// most results (10 when not given), with the total.
    /// </summary>
    public static class YahooEngine
    {
        public static readonly XNamespace Ns = "urn:yahoo:srch";

        public static string WebSearch(NameValueCollection arguments, PageList pages)
        {
            string type = string.IsNullOrEmpty(arguments["type"]) ? "all" : arguments["type"];
            int results = string.IsNullOrEmpty(arguments["results"]) ? 10 : int.Parse(arguments["results"]);
            int start = string.IsNullOrEmpty(arguments["start"]) ? 1 : Math.Max(1, int.Parse(arguments["start"]));
            List<Page> found = pages.Find("Yahoo", arguments["query"], type);
            List<Page> hits = found.Skip(start - 1).Take(results).ToList();
            XElement set = new XElement(Ns + "ResultSet",
                new XAttribute("xmlns", Ns.NamespaceName),
                new XAttribute("totalResultsAvailable", found.Count),
                new XAttribute("totalResultsReturned", hits.Count),
                new XAttribute("firstResultPosition", start),
                hits.Select(p => new XElement(Ns + "Result",
                    new XElement(Ns + "Title", p.Title),
                    new XElement(Ns + "Summary", p.Text),
                    new XElement(Ns + "Url", p.Url),
                    new XElement(Ns + "ClickUrl", p.Url),
                    new XElement(Ns + "DisplayUrl", p.DisplayUrl))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + set.ToString(SaveOptions.DisableFormatting);
        }
    }
}
