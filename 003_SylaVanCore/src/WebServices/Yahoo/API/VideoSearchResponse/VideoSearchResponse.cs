/*
 * Defines XmlSerializer mappings for a video search response in the urn:yahoo:srchmv namespace.
 * The ResultSet root holds repeated Result elements, each mapped to a ResultType with an optional
 * ThumbnailType. Values typed as xs:integer are declared with DataType "integer" but kept as
 * strings, so callers must parse them.
 */
namespace SylaVan.Core.WebServices.Yahoo.API.VideoSearchResponse
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:yahoo:srchmv")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:yahoo:srchmv", IsNullable = false)]
    public class ResultSet
    {
        /// <summary>
        /// XmlElement on an array maps each Result element directly under ResultSet, with no
        /// wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Result")]
        public ResultType[] Result;

        /// <summary>
        /// The total, returned and first-position counts are attributes on the root element. They
        /// are held as integer text, not numbers.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string totalResultsAvailable;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string totalResultsReturned;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string firstResultPosition;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:yahoo:srchmv")]
    public class ResultType {
        
        public string Title;
        
        public string Summary;
        
        public string Url;
        
        public string ClickUrl;
        
        public string RefererUrl;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string FileSize;
        
        public string FileFormat;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Height;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Width;
        
        /// <summary>
        /// The serializer parses Duration as a decimal and Streaming as xs:boolean ("true",
        /// "false", "1" or "0"). Text in any other form makes deserialization fail.
        /// </summary>
        public decimal Duration;
        
        public bool Streaming;
        
        public string Channels;
        
        /// <summary>
        /// Thumbnail maps a nested element with its own URL and integer-text dimensions.
        /// </summary>
        public ThumbnailType Thumbnail;
        
        public string Publisher;
        
        public string Restrictions;
        
        public string Copyright;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:yahoo:srchmv")]
    public class ThumbnailType {
        
        public string Url;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Height;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Width;
    }
}
