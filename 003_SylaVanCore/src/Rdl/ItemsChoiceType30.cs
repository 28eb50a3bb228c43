// Report Definition Language 2005 choice enum, in the form xsd.exe generates from
// ReportDefinition.xsd: the element names of BodyType.Items.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType30 {
        
        /// <remarks/>
        ColumnSpacing,
        
        /// <remarks/>
        Columns,
        
        /// <remarks/>
        Height,
        
        /// <remarks/>
        ReportItems,
        
        /// <remarks/>
        Style,
    }
}
