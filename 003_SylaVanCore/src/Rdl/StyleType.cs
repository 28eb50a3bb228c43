// Report Definition Language 2005 type, in the form xsd.exe generates from ReportDefinition.xsd
// (the same generated set as Rdl2008.cs); only the elements that SylaVan.Core writes.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public partial class StyleType {
        
        private object[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BackgroundColor", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("BorderColor", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("BorderStyle", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("BorderWidth", typeof(BorderColorStyleWidthType))]
        [System.Xml.Serialization.XmlElementAttribute("Color", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("FontFamily", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("FontSize", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("FontStyle", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("FontWeight", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("Format", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("LineHeight", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("PaddingBottom", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("PaddingLeft", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("PaddingRight", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("PaddingTop", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("TextAlign", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("VerticalAlign", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
