// Stands in for Yahoo's BOSS search API v1 (boss.yahooapis.com/ysearch/web, news and images; XML answers).
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Xml.Linq;

    /// <summary>
    /// Answers /ysearch/{web,news,images}/v1/{query} (start from 0, count, 10 when not given): the matching pages, the
    /// news stories or the pictures of the pages (described by the key terms of their page), from start, in the
    /// resultset of their kind with the total; with view=keyterms each web result also holds the key terms of its page.
    /// </summary>
    public static class YahooBossEngine
    {
        public static readonly XNamespace Ns = "http://www.inktomi.com/";

        public static string Search(string path, NameValueCollection arguments, PageList pages)
        {
            string[] parts = path.Split('/');
            if (parts.Length != 5 || parts[1] != "ysearch" || parts[3] != "v1")
            {
                throw new ArgumentException("no BOSS search at " + path);
            }
            string kind = parts[2];
            string query = WebUtility.UrlDecode(parts[4]);
            // No appid argument is read, so a request without one still gets results, unlike BOSS
            // v1, which required an appid.
            int start = string.IsNullOrEmpty(arguments["start"]) ? 0 : int.Parse(arguments["start"]);
            int count = string.IsNullOrEmpty(arguments["count"]) ? 10 : int.Parse(arguments["count"]);
            bool keyTerms = arguments["view"] == "keyterms";
            List<Page> found = pages.Find("Yahoo", query);
            Func<Page, XElement> result;
            switch (kind)
            {
                case "web":
                    result = p => new XElement(Ns + "result",
                        new XElement(Ns + "abstract", p.Text),
                        new XElement(Ns + "clickurl", p.Url),
                        new XElement(Ns + "dispurl", p.DisplayUrl),
                        new XElement(Ns + "title", p.Title),
                        new XElement(Ns + "url", p.Url),
                        keyTerms ? new XElement(Ns + "keyterms", new XElement(Ns + "terms",
                            KeyTerms.Extract(p.Title + ". " + p.Text, 10).Select(t => new XElement(Ns + "term", t)))) : null);
                    break;
                case "news":
                    found = found.Where(p => p.News).ToList();
                    result = p => new XElement(Ns + "result",
                        new XElement(Ns + "abstract", p.Text),
                        new XElement(Ns + "clickurl", p.Url),
                        new XElement(Ns + "language", "en"),
                        new XElement(Ns + "source", new Uri(p.Url).Host),
                        new XElement(Ns + "sourceurl", new Uri(p.Url).GetLeftPart(UriPartial.Authority) + "/"),
                        new XElement(Ns + "title", p.Title),
                        new XElement(Ns + "url", p.Url));
                    break;
                case "images":
                    found = found.Where(p => !string.IsNullOrEmpty(p.Image)).ToList();
                    result = p => new XElement(Ns + "result",
                        new XElement(Ns + "abstract", string.Join(", ", KeyTerms.Extract(p.Title + ". " + p.Text, 10))),
                        new XElement(Ns + "clickurl", p.Image),
                        new XElement(Ns + "filename", p.Image.Substring(p.Image.LastIndexOf('/') + 1)),
                        new XElement(Ns + "refererclickurl", p.Url),
                        new XElement(Ns + "refererurl", p.Url),
                        new XElement(Ns + "thumbnail_url", p.Image),
                        new XElement(Ns + "title", p.Title),
                        new XElement(Ns + "url", p.Image));
                    break;
                default:
                    throw new ArgumentException("no BOSS search of " + kind);
            }
            List<Page> hits = found.Skip(start).Take(count).ToList();
            // The answer is always XML and any format argument is ignored, unlike BOSS v1, which
            // answered in JSON unless format=xml was asked for.
            XElement response = new XElement(Ns + "ysearchresponse",
                new XAttribute("xmlns", Ns.NamespaceName),
                new XAttribute("responsecode", 200),
                new XElement(Ns + "resultset_" + kind,
                    new XAttribute("count", hits.Count),
                    new XAttribute("start", start),
                    new XAttribute("totalhits", found.Count),
                    new XAttribute("deephits", found.Count),
                    hits.Select(result)));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + response.ToString(SaveOptions.DisableFormatting);
        }
    }
}
