// Stands in for Google's SOAP search service (rpc/encoded, urn:GoogleSearch) and its PageRank service.
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers doGoogleSearch (maxResults matching pages from start, at most 10) and the PageRank of a page
    /// ("Rank_1:1:" and its rank; nothing for a page it does not know).
    /// </summary>
    public static class GoogleEngine
    {
        public static readonly XNamespace Ns = "urn:GoogleSearch";

        public static string Search(string body, PageList pages)
        {
            XElement call = XDocument.Parse(body).Descendants().FirstOrDefault(e => e.Name.LocalName == "doGoogleSearch");
            if (call == null)
            {
                throw new ArgumentException("no doGoogleSearch in the message");
            }
            // Only q, start and maxResults are read, and the licence key and the other arguments
            // are ignored, unlike Google's SOAP API, which required a valid key.
            string query = Argument(call, "q");
            int start = int.Parse(Argument(call, "start") ?? "0");
            int maxResults = Math.Min(10, int.Parse(Argument(call, "maxResults") ?? "10"));
            List<Page> found = pages.Find("Google", query);
            List<Page> hits = found.Skip(start).Take(maxResults).ToList();
            XNamespace soapenc = Soap.Encoding;
            // Only searchQuery, estimatedTotalResultsCount and resultElements are built, unlike
            // the real GoogleSearchResult, which also carried startIndex, endIndex, searchTime and
            // more.
            XElement result = new XElement("return",
                new XAttribute(Soap.Xsi + "type", "tns:GoogleSearchResult"),
                Typed("searchQuery", "xsd:string", query),
                Typed("estimatedTotalResultsCount", "xsd:int", found.Count),
                new XElement("resultElements",
                    new XAttribute(Soap.Xsi + "type", "soapenc:Array"),
                    new XAttribute(soapenc + "arrayType", "tns:ResultElement[" + hits.Count + "]"),
                    hits.Select(p => new XElement("item",
                        new XAttribute(Soap.Xsi + "type", "tns:ResultElement"),
                        Typed("URL", "xsd:string", p.Url),
                        Typed("title", "xsd:string", p.Title),
                        Typed("snippet", "xsd:string", p.Text)))));
            XElement response = new XElement(Ns + "doGoogleSearchResponse",
                new XAttribute(XNamespace.Xmlns + "tns", Ns),
                new XAttribute(XNamespace.Xmlns + "soapenc", soapenc),
                new XAttribute(Soap.Envelope + "encodingStyle", soapenc.NamespaceName),
                result);
            return Soap.Wrap(response);
        }

        public static string PageRank(string q, PageList pages)
        {
            string url = q != null && q.StartsWith("info:") ? q.Substring(5) : q;
            Page page = pages.Get(url);
            return page == null ? string.Empty : "Rank_1:1:" + page.Rank;
        }

        private static string Argument(XElement call, string name)
        {
            XElement argument = call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return argument == null ? null : argument.Value;
        }

        private static XElement Typed(string name, string type, object value)
        {
            return new XElement(name, new XAttribute(Soap.Xsi + "type", type), value);
        }
    }
}
