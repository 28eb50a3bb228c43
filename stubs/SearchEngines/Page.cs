// Stands in for the search engines: one page of the local list.
namespace SylaVan.Stubs.SearchEngines
{
    /// <summary>
    /// A page the search engines know: its address, title, text, the picture on it, its PageRank and whether it is a
    /// news story.
    /// </summary>
    public sealed class Page
    {
        public string Url;

        public string Title;

        public string Text;

        public string Image;

        public int Rank;

        public bool News;

        /// <summary>
        /// The address as a search engine shows it: without the scheme.
        /// </summary>
        public string DisplayUrl
        {
            get { return this.Url.Replace("http://", string.Empty).Replace("https://", string.Empty); }
        }
    }
}
