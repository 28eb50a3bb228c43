// Stands in for the search engines: the local list of pages and the search over it.
namespace SylaVan.Stubs.SearchEngines
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    /// <summary>
    /// The pages of pages.xml and the search: the pages whose title or text hold the query's words, higher PageRank
    /// first.
    /// </summary>
    public sealed class PageList
    {
        private readonly List<Page> pages = new List<Page>();

        public int Count
        {
            get { return this.pages.Count; }
        }

        public static PageList Load(string file)
        {
            PageList list = new PageList();
            foreach (XElement element in XDocument.Load(file).Root.Elements("Page"))
            {
                list.pages.Add(new Page
                {
                    Url = (string)element.Attribute("Url"),
                    Title = (string)element.Attribute("Title"),
                    Text = element.Value.Trim(),
                    Image = (string)element.Attribute("Image"),
                    Rank = (int?)element.Attribute("Rank") ?? 0,
                    News = (bool?)element.Attribute("News") ?? false,
                    Blog = (bool?)element.Attribute("Blog") ?? false,
                    Engines = (string)element.Attribute("Engines")
                });
            }
            return list;
        }

        /// <summary>
        /// The pages that the engine knows and that hold every word of the query (mode "all", the default), any of them
        /// ("any") or the query as written ("phrase"), in the title or the text, case aside; none for a query without
        /// words.
        /// </summary>
        public List<Page> Find(string engine, string query, string mode = "all")
        {
            string text = (query ?? string.Empty).ToLowerInvariant();
            string[] words = Regex.Split(text, @"\W+").Where(w => w.Length > 0).ToArray();
            if (words.Length == 0)
            {
                return new List<Page>();
            }
            return this.pages.Where(p => p.KnownTo(engine)).Where(p =>
            {
                string content = (p.Title + " " + p.Text).ToLowerInvariant();
                switch (mode)
                {
                    case "any":
                        return words.Any(w => content.Contains(w));
                    case "phrase":
                        return content.Contains(text.Trim());
                    default:
                        return words.All(w => content.Contains(w));
                }
            }).OrderByDescending(p => p.Rank).ToList();
        }

        /// <summary>
        /// The page at the address url (a trailing slash aside), or null.
        /// </summary>
        public Page Get(string url)
        {
            string wanted = (url ?? string.Empty).TrimEnd('/');
            return this.pages.FirstOrDefault(p => string.Equals(p.Url.TrimEnd('/'), wanted, StringComparison.OrdinalIgnoreCase));
        }
    }
}
