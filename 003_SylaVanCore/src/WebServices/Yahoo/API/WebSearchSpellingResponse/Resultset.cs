/*
 * XML-serializable root element in the "urn:yahoo:srch" namespace, holding a single string Result.
 */
namespace SylaVan.Core.WebServices.Yahoo.API.WebSearchSpellingResponse {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:yahoo:srch")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:yahoo:srch", IsNullable=false)]
    public class ResultSet {

        public string Result;
    }
}
