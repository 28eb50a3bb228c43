namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OperationsOperation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Link linkField;
        
        private Parameter parameterField;
        
        private Style styleField;
        
        private ValidationsValidation[] validationsField;
        
        private Events eventsField;
        
        private Design designField;
        
        private object adField;
        
        private string idField;
        
        private string serviceIDField;
        
        private LinkTargetRegionID regionIDField;
        
        private string servicePathField;
        
        private bool isGenericField;
        
        private bool isGenericFieldSpecified;
        
        private bool hasEventsField;
        
        private bool hasEventsFieldSpecified;
        
        private bool flushCacheField;
        
        private bool flushCacheFieldSpecified;
        
        private bool isLinkField;
        
        private bool isLinkFieldSpecified;
        
        private bool isAdField;
        
        private bool isAdFieldSpecified;
        
        private bool isVisibleField;
        
        private string operationSetIDField;
        
        private string locationFieldIDField;
        
        private string textDefaultField;
        
        private string localIDField;
        
        private string shortInfoLocalIDField;
        
        private string helpLocalIDField;
        
        private bool confirmMessageField;
        
        private bool confirmMessageFieldSpecified;
        
        private string confirmMessageLocalIDField;
        
        private bool validateField;
        
        private bool validateFieldSpecified;
        
        private bool verifyAuthReadField;
        
        private bool verifyAuthReadFieldSpecified;
        
        private bool verifyAuthAddField;
        
        private bool verifyAuthAddFieldSpecified;
        
        private bool verifyAuthEditField;
        
        private bool verifyAuthEditFieldSpecified;
        
        private bool verifyAuthDeleteField;
        
        private bool verifyAuthDeleteFieldSpecified;
        
        private bool verifyAuthPropertiesField;
        
        private bool verifyAuthPropertiesFieldSpecified;
        
        private bool doPostPackField;
        
        private bool doPostPackFieldSpecified;
        
        private bool newLineField;
        
        private bool newLineFieldSpecified;
        
        private OperationsOperationButtonStyle buttonStyleField;
        
        private bool buttonStyleFieldSpecified;
        
        public Link Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
                this.RaisePropertyChanged("Link");
            }
        }
        
        public Parameter Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
            }
        }
        
        public Style Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Validation", IsNullable=false)]
        public ValidationsValidation[] Validations {
            get {
                return this.validationsField;
            }
            set {
                this.validationsField = value;
                this.RaisePropertyChanged("Validations");
            }
        }
        
        public Events Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
                this.RaisePropertyChanged("Events");
            }
        }
        
        public Design Design {
            get {
                return this.designField;
            }
            set {
                this.designField = value;
                this.RaisePropertyChanged("Design");
            }
        }
        
        public object Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
                this.RaisePropertyChanged("Ad");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
                this.RaisePropertyChanged("ServiceID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public LinkTargetRegionID RegionID {
            get {
                return this.regionIDField;
            }
            set {
                this.regionIDField = value;
                this.RaisePropertyChanged("RegionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServicePath {
            get {
                return this.servicePathField;
            }
            set {
                this.servicePathField = value;
                this.RaisePropertyChanged("ServicePath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsGeneric {
            get {
                return this.isGenericField;
            }
            set {
                this.isGenericField = value;
                this.RaisePropertyChanged("IsGeneric");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsGenericSpecified {
            get {
                return this.isGenericFieldSpecified;
            }
            set {
                this.isGenericFieldSpecified = value;
                this.RaisePropertyChanged("IsGenericSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasEvents {
            get {
                return this.hasEventsField;
            }
            set {
                this.hasEventsField = value;
                this.RaisePropertyChanged("HasEvents");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasEventsSpecified {
            get {
                return this.hasEventsFieldSpecified;
            }
            set {
                this.hasEventsFieldSpecified = value;
                this.RaisePropertyChanged("HasEventsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FlushCache {
            get {
                return this.flushCacheField;
            }
            set {
                this.flushCacheField = value;
                this.RaisePropertyChanged("FlushCache");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlushCacheSpecified {
            get {
                return this.flushCacheFieldSpecified;
            }
            set {
                this.flushCacheFieldSpecified = value;
                this.RaisePropertyChanged("FlushCacheSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsLink {
            get {
                return this.isLinkField;
            }
            set {
                this.isLinkField = value;
                this.RaisePropertyChanged("IsLink");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLinkSpecified {
            get {
                return this.isLinkFieldSpecified;
            }
            set {
                this.isLinkFieldSpecified = value;
                this.RaisePropertyChanged("IsLinkSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsAd {
            get {
                return this.isAdField;
            }
            set {
                this.isAdField = value;
                this.RaisePropertyChanged("IsAd");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAdSpecified {
            get {
                return this.isAdFieldSpecified;
            }
            set {
                this.isAdFieldSpecified = value;
                this.RaisePropertyChanged("IsAdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                this.isVisibleField = value;
                this.RaisePropertyChanged("IsVisible");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationSetID {
            get {
                return this.operationSetIDField;
            }
            set {
                this.operationSetIDField = value;
                this.RaisePropertyChanged("OperationSetID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationFieldID {
            get {
                return this.locationFieldIDField;
            }
            set {
                this.locationFieldIDField = value;
                this.RaisePropertyChanged("LocationFieldID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextDefault {
            get {
                return this.textDefaultField;
            }
            set {
                this.textDefaultField = value;
                this.RaisePropertyChanged("TextDefault");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalID {
            get {
                return this.localIDField;
            }
            set {
                this.localIDField = value;
                this.RaisePropertyChanged("LocalID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortInfoLocalID {
            get {
                return this.shortInfoLocalIDField;
            }
            set {
                this.shortInfoLocalIDField = value;
                this.RaisePropertyChanged("ShortInfoLocalID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HelpLocalID {
            get {
                return this.helpLocalIDField;
            }
            set {
                this.helpLocalIDField = value;
                this.RaisePropertyChanged("HelpLocalID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConfirmMessage {
            get {
                return this.confirmMessageField;
            }
            set {
                this.confirmMessageField = value;
                this.RaisePropertyChanged("ConfirmMessage");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfirmMessageSpecified {
            get {
                return this.confirmMessageFieldSpecified;
            }
            set {
                this.confirmMessageFieldSpecified = value;
                this.RaisePropertyChanged("ConfirmMessageSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmMessageLocalID {
            get {
                return this.confirmMessageLocalIDField;
            }
            set {
                this.confirmMessageLocalIDField = value;
                this.RaisePropertyChanged("ConfirmMessageLocalID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Validate {
            get {
                return this.validateField;
            }
            set {
                this.validateField = value;
                this.RaisePropertyChanged("Validate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidateSpecified {
            get {
                return this.validateFieldSpecified;
            }
            set {
                this.validateFieldSpecified = value;
                this.RaisePropertyChanged("ValidateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerifyAuthRead {
            get {
                return this.verifyAuthReadField;
            }
            set {
                this.verifyAuthReadField = value;
                this.RaisePropertyChanged("VerifyAuthRead");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyAuthReadSpecified {
            get {
                return this.verifyAuthReadFieldSpecified;
            }
            set {
                this.verifyAuthReadFieldSpecified = value;
                this.RaisePropertyChanged("VerifyAuthReadSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerifyAuthAdd {
            get {
                return this.verifyAuthAddField;
            }
            set {
                this.verifyAuthAddField = value;
                this.RaisePropertyChanged("VerifyAuthAdd");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyAuthAddSpecified {
            get {
                return this.verifyAuthAddFieldSpecified;
            }
            set {
                this.verifyAuthAddFieldSpecified = value;
                this.RaisePropertyChanged("VerifyAuthAddSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerifyAuthEdit {
            get {
                return this.verifyAuthEditField;
            }
            set {
                this.verifyAuthEditField = value;
                this.RaisePropertyChanged("VerifyAuthEdit");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyAuthEditSpecified {
            get {
                return this.verifyAuthEditFieldSpecified;
            }
            set {
                this.verifyAuthEditFieldSpecified = value;
                this.RaisePropertyChanged("VerifyAuthEditSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerifyAuthDelete {
            get {
                return this.verifyAuthDeleteField;
            }
            set {
                this.verifyAuthDeleteField = value;
                this.RaisePropertyChanged("VerifyAuthDelete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyAuthDeleteSpecified {
            get {
                return this.verifyAuthDeleteFieldSpecified;
            }
            set {
                this.verifyAuthDeleteFieldSpecified = value;
                this.RaisePropertyChanged("VerifyAuthDeleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerifyAuthProperties {
            get {
                return this.verifyAuthPropertiesField;
            }
            set {
                this.verifyAuthPropertiesField = value;
                this.RaisePropertyChanged("VerifyAuthProperties");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyAuthPropertiesSpecified {
            get {
                return this.verifyAuthPropertiesFieldSpecified;
            }
            set {
                this.verifyAuthPropertiesFieldSpecified = value;
                this.RaisePropertyChanged("VerifyAuthPropertiesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DoPostPack {
            get {
                return this.doPostPackField;
            }
            set {
                this.doPostPackField = value;
                this.RaisePropertyChanged("DoPostPack");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoPostPackSpecified {
            get {
                return this.doPostPackFieldSpecified;
            }
            set {
                this.doPostPackFieldSpecified = value;
                this.RaisePropertyChanged("DoPostPackSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NewLine {
            get {
                return this.newLineField;
            }
            set {
                this.newLineField = value;
                this.RaisePropertyChanged("NewLine");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewLineSpecified {
            get {
                return this.newLineFieldSpecified;
            }
            set {
                this.newLineFieldSpecified = value;
                this.RaisePropertyChanged("NewLineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationsOperationButtonStyle ButtonStyle {
            get {
                return this.buttonStyleField;
            }
            set {
                this.buttonStyleField = value;
                this.RaisePropertyChanged("ButtonStyle");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ButtonStyleSpecified {
            get {
                return this.buttonStyleFieldSpecified;
            }
            set {
                this.buttonStyleFieldSpecified = value;
                this.RaisePropertyChanged("ButtonStyleSpecified");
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
