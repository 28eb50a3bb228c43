namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DesignScreen : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int posXField;
        
        private bool posXFieldSpecified;
        
        private int posYField;
        
        private bool posYFieldSpecified;
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PosX {
            get {
                return this.posXField;
            }
            set {
                this.posXField = value;
                this.RaisePropertyChanged("PosX");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosXSpecified {
            get {
                return this.posXFieldSpecified;
            }
            set {
                this.posXFieldSpecified = value;
                this.RaisePropertyChanged("PosXSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PosY {
            get {
                return this.posYField;
            }
            set {
                this.posYField = value;
                this.RaisePropertyChanged("PosY");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosYSpecified {
            get {
                return this.posYFieldSpecified;
            }
            set {
                this.posYFieldSpecified = value;
                this.RaisePropertyChanged("PosYSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
                this.RaisePropertyChanged("WidthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
                this.RaisePropertyChanged("HeightSpecified");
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
