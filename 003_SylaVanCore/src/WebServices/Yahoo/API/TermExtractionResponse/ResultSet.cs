/*
 * Maps a ResultSet element in the urn:yahoo:cate XML namespace to an array of its Result element
 * strings.
 */
namespace SylaVan.Core.WebServices.Yahoo.API.TermExtractionResponse {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:yahoo:cate")]
    [System.Xml.Serialization.XmlRootAttribute("ResultSet", Namespace="urn:yahoo:cate", IsNullable=false)]
    public class ResultSet {
        
        [System.Xml.Serialization.XmlElementAttribute("Result")]
        public string[] Result;
    }
}
