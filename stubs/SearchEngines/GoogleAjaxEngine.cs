// Stands in for Google's AJAX Search API (ajax.googleapis.com/ajax/services/search/web, news and blogs; JSON answers).
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.Json.Nodes;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Answers a search of the web, the news (the news stories) or the blogs (the blog posts): the matching pages from
    /// start, 8 of them for rsz=large and 4 otherwise, as results with the fields of their kind (GwebSearch,
    /// GnewsSearch, GblogSearch), the query's words in bold in the title and content.
    /// </summary>
    public static class GoogleAjaxEngine
    {
        public static string Search(string kind, NameValueCollection arguments, PageList pages)
        {
            string query = arguments["q"];
            int start = string.IsNullOrEmpty(arguments["start"]) ? 0 : int.Parse(arguments["start"]);
            int size = arguments["rsz"] == "large" ? 8 : 4;
            List<Page> found = pages.Find("Google", query).Where(p => kind == "news" ? p.News : kind == "blogs" ? p.Blog : kind == "web").ToList();
            JsonArray results = new JsonArray();
            foreach (Page p in found.Skip(start).Take(size))
            {
                JsonObject result = new JsonObject();
                result["titleNoFormatting"] = p.Title;
                result["title"] = Bold(p.Title, query);
                result["content"] = Bold(p.Text, query);
                switch (kind)
                {
                    case "news":
                        result["GsearchResultClass"] = "GnewsSearch";
                        result["unescapedUrl"] = p.Url;
                        result["url"] = new Uri(p.Url).AbsoluteUri;
                        result["publisher"] = new Uri(p.Url).Host;
                        break;
                    case "blogs":
                        result["GsearchResultClass"] = "GblogSearch";
                        result["postUrl"] = p.Url;
                        result["blogUrl"] = new Uri(p.Url).GetLeftPart(UriPartial.Authority) + "/";
                        break;
                    default:
                        result["GsearchResultClass"] = "GwebSearch";
                        result["unescapedUrl"] = p.Url;
                        result["url"] = new Uri(p.Url).AbsoluteUri;
                        result["visibleUrl"] = new Uri(p.Url).Host;
                        break;
                }
                results.Add(result);
            }
            JsonObject answer = new JsonObject
            {
                ["responseData"] = new JsonObject
                {
                    ["results"] = results,
                    ["cursor"] = new JsonObject
                    {
                        ["estimatedResultCount"] = found.Count.ToString(),
                        ["currentPageIndex"] = start / size
                    }
                },
                ["responseDetails"] = null,
                ["responseStatus"] = 200
            };
            return answer.ToJsonString();
        }

        /// <summary>
        /// The text, HTML-encoded, with the query's words in bold.
        /// </summary>
        private static string Bold(string text, string query)
        {
            string encoded = WebUtility.HtmlEncode(text);
            foreach (string word in Regex.Split(query ?? string.Empty, @"\W+").Where(w => w.Length > 0))
            {
                encoded = Regex.Replace(encoded, @"\b" + Regex.Escape(word) + @"\w*", m => "<b>" + m.Value + "</b>", RegexOptions.IgnoreCase);
            }
            return encoded;
        }
    }
}
