namespace SylaVan.Core.WebServices.Yahoo.API.WebSearchResponse
{
    using System.Xml.Serialization;

    /// <summary>
    /// A hit of a Yahoo web search: the page's title, summary, address and the address as shown.
    /// </summary>
    [XmlType(Namespace = "urn:yahoo:srch")]
    public class ResultType
    {
        public string Title;

        public string Summary;

        public string Url;

        public string ClickUrl;

        public string DisplayUrl;
    }
}
