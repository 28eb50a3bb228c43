namespace SylaVan.Core.WebServices.Yahoo.API.WebSearchResponse
{
    using System.Xml.Serialization;

    /// <summary>
    /// The answer of a Yahoo web search (element ResultSet in urn:yahoo:srch): how many hits there
    /// are, which ones follow and the hits.
    /// </summary>
    [XmlType(Namespace = "urn:yahoo:srch")]
    [XmlRoot("ResultSet", Namespace = "urn:yahoo:srch", IsNullable = false)]
    public class ResultSet
    {
        [XmlElement("Result")]
        public ResultType[] Result;

        [XmlAttribute(DataType = "integer")]
        public string totalResultsAvailable;

        [XmlAttribute(DataType = "integer")]
        public string totalResultsReturned;

        [XmlAttribute(DataType = "integer")]
        public string firstResultPosition;
    }
}
