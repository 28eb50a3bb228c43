// Report Definition Language 2005 choice enum, in the form xsd.exe generates from
// ReportDefinition.xsd: the element names of PageHeaderFooterType.Items.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType34 {
        
        /// <remarks/>
        Height,
        
        /// <remarks/>
        PrintOnFirstPage,
        
        /// <remarks/>
        PrintOnLastPage,
        
        /// <remarks/>
        ReportItems,
        
        /// <remarks/>
        Style,
    }
}
