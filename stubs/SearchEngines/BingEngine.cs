// Stands in for Bing's search service (API 2.0, SOAP document/literal).
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Answers a SearchRequest: for each source it names (Web, News, Image, RelatedSearch) the matching pages from
    /// Offset, at most Count (10 when not given), with the total.
    /// </summary>
    public static class BingEngine
    {
        public static readonly XNamespace Ns = "http://schemas.microsoft.com/LiveSearch/2008/03/Search";

        public static string Search(string body, PageList pages)
        {
            XElement request = XDocument.Parse(body).Descendants(Ns + "SearchRequest").FirstOrDefault();
            if (request == null)
            {
                throw new ArgumentException("no SearchRequest in the message");
            }
            // The request's AppId is never read, so a request without one still gets results,
            // unlike Bing's API 2.0, which requires an AppId.
            string query = (string)request.Element(Ns + "Query");
            List<Page> found = pages.Find("Bing", query);
            XElement response = new XElement(Ns + "SearchResponse", new XAttribute("xmlns", Ns.NamespaceName));
            XElement sources = request.Element(Ns + "Sources");
            // Source types other than these four, such as Video, Spell or Translation, add nothing
            // to the answer in this stub, unlike Bing's API 2.0, which answers them.
            foreach (string source in sources == null ? new string[0] : sources.Elements(Ns + "SourceType").Select(s => s.Value))
            {
                switch (source)
                {
                    case "Web":
                        response.Add(Part(request, "Web", found, p => new XElement(Ns + "WebResult",
                            new XElement(Ns + "Title", p.Title), new XElement(Ns + "Description", p.Text),
                            new XElement(Ns + "Url", p.Url), new XElement(Ns + "DisplayUrl", p.DisplayUrl))));
                        break;
                    case "News":
                        response.Add(Part(request, "News", found.Where(p => p.News).ToList(), p => new XElement(Ns + "NewsResult",
                            new XElement(Ns + "Title", p.Title), new XElement(Ns + "Url", p.Url), new XElement(Ns + "Snippet", p.Text))));
                        break;
                    case "Image":
                        response.Add(Part(request, "Image", found.Where(p => !string.IsNullOrEmpty(p.Image)).ToList(), p => new XElement(Ns + "ImageResult",
                            new XElement(Ns + "Title", p.Title), new XElement(Ns + "MediaUrl", p.Image),
                            new XElement(Ns + "Thumbnail", new XElement(Ns + "Url", p.Image)))));
                        break;
                    case "RelatedSearch":
                        response.Add(Part(request, "RelatedSearch", found, p => new XElement(Ns + "RelatedSearchResult",
                            new XElement(Ns + "Title", p.Title), new XElement(Ns + "Url", p.Url))));
                        break;
                }
            }
            return Soap.Wrap(response);
        }

        /// <summary>
        /// One source's part: the total, the offset and the hits from the offset that its request options ask.
        /// </summary>
        private static XElement Part(XElement request, string source, List<Page> found, Func<Page, XElement> result)
        {
            XElement options = request.Element(Ns + source);
            int offset = options == null ? 0 : (int?)options.Element(Ns + "Offset") ?? 0;
            int count = options == null ? 10 : (int?)options.Element(Ns + "Count") ?? 10;
            return new XElement(Ns + source,
                new XElement(Ns + "Total", found.Count),
                new XElement(Ns + "Offset", offset),
                new XElement(Ns + "Results", found.Skip(offset).Take(count).Select(result)));
        }
    }
}
