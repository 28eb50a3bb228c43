namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LinkTargetRegionID {
        
        /// <remarks/>
        Search1,
        
        /// <remarks/>
        Search2,
        
        /// <remarks/>
        Search3,
        
        /// <remarks/>
        Form1,
        
        /// <remarks/>
        Form2,
        
        /// <remarks/>
        Form3,
        
        /// <remarks/>
        Grid1,
        
        /// <remarks/>
        Grid2,
        
        /// <remarks/>
        Grid3,
        
        /// <remarks/>
        Report1,
        
        /// <remarks/>
        Report2,
        
        /// <remarks/>
        Report3,
    }
}
