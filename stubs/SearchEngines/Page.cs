// Stands in for the search engines: one page of the local list.
namespace SylaVan.Stubs.SearchEngines
{
    /// <summary>
    /// A page the search engines know: its address, title, text, the picture on it, its PageRank, whether it is a
    /// news story or a blog post, and the engines that know it (all when none are named).
    /// </summary>
    public sealed class Page
    {
        public string Url;

        public string Title;

        public string Text;

        public string Image;

        public int Rank;

        public bool News;

        public bool Blog;

        public string Engines;

        /// <summary>
        /// Whether the engine (Bing, Google, Yahoo) knows the page.
        /// </summary>
        public bool KnownTo(string engine)
        {
            return string.IsNullOrEmpty(this.Engines) || System.Array.IndexOf(this.Engines.Split(','), engine) >= 0;
        }

        /// <summary>
        /// The address as a search engine shows it: without the scheme.
        /// </summary>
        public string DisplayUrl
        {
            get { return this.Url.Replace("http://", string.Empty).Replace("https://", string.Empty); }
        }
    }
}
