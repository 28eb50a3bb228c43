// Report Definition Language 2005 choice enum, in the form xsd.exe generates from
// ReportDefinition.xsd: the element names of Report.Items.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public enum ItemsChoiceType37 {
        
        /// <remarks/>
        Author,
        
        /// <remarks/>
        AutoRefresh,
        
        /// <remarks/>
        Body,
        
        /// <remarks/>
        BottomMargin,
        
        /// <remarks/>
        Code,
        
        /// <remarks/>
        DataSets,
        
        /// <remarks/>
        DataSources,
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        InteractiveHeight,
        
        /// <remarks/>
        InteractiveWidth,
        
        /// <remarks/>
        Language,
        
        /// <remarks/>
        LeftMargin,
        
        /// <remarks/>
        PageFooter,
        
        /// <remarks/>
        PageHeader,
        
        /// <remarks/>
        PageHeight,
        
        /// <remarks/>
        PageWidth,
        
        /// <remarks/>
        RightMargin,
        
        /// <remarks/>
        TopMargin,
        
        /// <remarks/>
        Width,
    }
}
