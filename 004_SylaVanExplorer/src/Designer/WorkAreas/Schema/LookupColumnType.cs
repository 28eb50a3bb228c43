namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LookupColumnType {
        
        /// <remarks/>
        text,
        
        /// <remarks/>
        @int,
        
        /// <remarks/>
        @decimal,
        
        /// <remarks/>
        shortdate,
        
        /// <remarks/>
        longdate,
        
        /// <remarks/>
        currency,
        
        /// <remarks/>
        percentage,
        
        /// <remarks/>
        email,
        
        /// <remarks/>
        password,
        
        /// <remarks/>
        list,
        
        /// <remarks/>
        combobox,
        
        /// <remarks/>
        view,
        
        /// <remarks/>
        boolean,
        
        /// <remarks/>
        contenteditor,
        
        /// <remarks/>
        color,
        
        /// <remarks/>
        multifield,
        
        /// <remarks/>
        media,
        
        /// <remarks/>
        image,
        
        /// <remarks/>
        silverlight,
        
        /// <remarks/>
        geo,
        
        /// <remarks/>
        rating,
        
        /// <remarks/>
        html,
        
        /// <remarks/>
        htmldecode,
        
        /// <remarks/>
        xml,
        
        /// <remarks/>
        tree,
        
        /// <remarks/>
        usercontrol,
        
        /// <remarks/>
        ad,
    }
}
