// Report Definition Language 2005 choice enum, in the form xsd.exe generates from
// ReportDefinition.xsd: the element names of StyleType.Items.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        BackgroundColor,
        
        /// <remarks/>
        BorderColor,
        
        /// <remarks/>
        BorderStyle,
        
        /// <remarks/>
        BorderWidth,
        
        /// <remarks/>
        Color,
        
        /// <remarks/>
        FontFamily,
        
        /// <remarks/>
        FontSize,
        
        /// <remarks/>
        FontStyle,
        
        /// <remarks/>
        FontWeight,
        
        /// <remarks/>
        Format,
        
        /// <remarks/>
        LineHeight,
        
        /// <remarks/>
        PaddingBottom,
        
        /// <remarks/>
        PaddingLeft,
        
        /// <remarks/>
        PaddingRight,
        
        /// <remarks/>
        PaddingTop,
        
        /// <remarks/>
        TextAlign,
        
        /// <remarks/>
        VerticalAlign,
    }
}
