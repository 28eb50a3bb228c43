namespace SylaVan.Core.WebServices.Yahoo.API.ImageSearchResponse
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:yahoo:srchmi")]
  [System.Xml.Serialization.XmlRootAttribute("ResultSet", Namespace="urn:yahoo:srchmi", IsNullable=false)]
  public partial class ResultSet {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Result")]
    public ResultType[] Result;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string totalResultsAvailable;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string totalResultsReturned;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string firstResultPosition;
  }
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:yahoo:srchmi")]
  public partial class ResultType {
    
    /// <remarks/>
    public string Title;
    
    /// <remarks/>
    public string Summary;
    
    /// <remarks/>
    public string Url;
    
    /// <remarks/>
    public string ClickUrl;
    
    /// <remarks/>
    public string RefererUrl;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string FileSize;
    
    /// <remarks/>
    public string FileFormat;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Height;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Width;
    
    /// <remarks/>
    public ThumbnailType Thumbnail;
    
    /// <remarks/>
    public string Publisher;
    
    /// <remarks/>
    public string Restrictions;
    
    /// <remarks/>
    public string Copyright;
  }
  
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:yahoo:srchmi")]
  public partial class ThumbnailType {
    
    /// <remarks/>
    public string Url;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Height;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Width;
  }
}
