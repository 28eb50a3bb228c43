namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Application : object, System.ComponentModel.INotifyPropertyChanged {
        
        private View[] viewsField;
        
        private string workModeField;
        
        private string descriptionField;
        
        private string dynamicTypeField;
        
        private string dynamicAssemblyField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("View", IsNullable=false)]
        public View[] Views {
            get {
                return this.viewsField;
            }
            set {
                this.viewsField = value;
                this.RaisePropertyChanged("Views");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkMode {
            get {
                return this.workModeField;
            }
            set {
                this.workModeField = value;
                this.RaisePropertyChanged("WorkMode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DynamicType {
            get {
                return this.dynamicTypeField;
            }
            set {
                this.dynamicTypeField = value;
                this.RaisePropertyChanged("DynamicType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DynamicAssembly {
            get {
                return this.dynamicAssemblyField;
            }
            set {
                this.dynamicAssemblyField = value;
                this.RaisePropertyChanged("DynamicAssembly");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
