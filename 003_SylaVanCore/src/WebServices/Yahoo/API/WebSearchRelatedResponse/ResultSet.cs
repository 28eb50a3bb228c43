/*
 * The XmlSerializer root for a related-search response in the urn:yahoo:srch namespace. It
 * collects the text of each Result element into a string array.
 */
namespace SylaVan.Core.WebServices.Yahoo.API.WebSearchRelatedResponse
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:yahoo:srch")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:yahoo:srch", IsNullable = false)]
    public class ResultSet {
        [System.Xml.Serialization.XmlElementAttribute("Result")]
        public string[] Result;
    }
}
