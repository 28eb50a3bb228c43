// Report Definition Language 2005 choice enum, in the form xsd.exe generates from
// ReportDefinition.xsd: the element names of BorderColorStyleWidthType.Items.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        Bottom,
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        Left,
        
        /// <remarks/>
        Right,
        
        /// <remarks/>
        Top,
    }
}
