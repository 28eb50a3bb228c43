namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum RegionSettingReportStyleType {
        
        /// <remarks/>
        standard,
        
        /// <remarks/>
        custom,
        
        /// <remarks/>
        table,
    }
}
