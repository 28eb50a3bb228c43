namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Region : object, System.ComponentModel.INotifyPropertyChanged {
        private FieldSets fieldSetsField;
        
        private FieldBoxesFieldBox[] fieldBoxesField;
        
        private Fields fieldsField;
        
        private OperationSets operationSetsField;
        
        private Operations operationsField;
        
        private Style styleField;
        
        private RegionSetting[] settingsField;
        
        private Design designField;
        
        private LinkTargetRegionID regionIDField;
        
        private RegionType typeField;
        
        private string widthField;
        
        private string heightField;
        
        private string customStyleField;
        
        private string areaStyleField;
        
        private string cssField;
        
        private bool hasDynamicFieldsField;
        
        private bool hasDynamicFieldsFieldSpecified;
        
        private string dynamicFieldGroupIDField;
        
        private string dynamicFieldDataIDField;
        
        private bool verifyAuthAddField;
        
        private bool verifyAuthAddFieldSpecified;
        
        private bool verifyAuthEditField;
        
        private bool verifyAuthEditFieldSpecified;
        
        private bool verifyAuthDeleteField;
        
        private bool verifyAuthDeleteFieldSpecified;
        
        private string autoExecuteServiceIDField;
        
        private string focusOnFieldIDField;
        
        private bool showRequiredFieldsField;
        
        private bool showRequiredFieldsFieldSpecified;
        
        private bool enableScriptManagerField;
        
        private bool enableScriptManagerFieldSpecified;
        
        private bool showAdsField;
        
        private bool showAdsFieldSpecified;

        public FieldSets FieldSets {
            get {
                return this.fieldSetsField;
            }
            set {
                this.fieldSetsField = value;
                this.RaisePropertyChanged("FieldSets");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldBox", IsNullable=false)]
        public FieldBoxesFieldBox[] FieldBoxes {
            get {
                return this.fieldBoxesField;
            }
            set {
                this.fieldBoxesField = value;
                this.RaisePropertyChanged("FieldBoxes");
            }
        }
        
        public Fields Fields {
            get {
                return this.fieldsField;
            }
            set {
                this.fieldsField = value;
                this.RaisePropertyChanged("Fields");
            }
        }
        
        public OperationSets OperationSets {
            get {
                return this.operationSetsField;
            }
            set {
                this.operationSetsField = value;
                this.RaisePropertyChanged("OperationSets");
            }
        }
        
        public Operations Operations {
            get {
                return this.operationsField;
            }
            set {
                this.operationsField = value;
                this.RaisePropertyChanged("Operations");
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Setting", IsNullable=false)]
        public RegionSetting[] Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged("Settings");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public RegionType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomStyle {
            get {
                return this.customStyleField;
            }
            set {
                this.customStyleField = value;
                this.RaisePropertyChanged("CustomStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaStyle {
            get {
                return this.areaStyleField;
            }
            set {
                this.areaStyleField = value;
                this.RaisePropertyChanged("AreaStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Css {
            get {
                return this.cssField;
            }
            set {
                this.cssField = value;
                this.RaisePropertyChanged("Css");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasDynamicFields {
            get {
                return this.hasDynamicFieldsField;
            }
            set {
                this.hasDynamicFieldsField = value;
                this.RaisePropertyChanged("HasDynamicFields");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasDynamicFieldsSpecified {
            get {
                return this.hasDynamicFieldsFieldSpecified;
            }
            set {
                this.hasDynamicFieldsFieldSpecified = value;
                this.RaisePropertyChanged("HasDynamicFieldsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DynamicFieldGroupID {
            get {
                return this.dynamicFieldGroupIDField;
            }
            set {
                this.dynamicFieldGroupIDField = value;
                this.RaisePropertyChanged("DynamicFieldGroupID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DynamicFieldDataID {
            get {
                return this.dynamicFieldDataIDField;
            }
            set {
                this.dynamicFieldDataIDField = value;
                this.RaisePropertyChanged("DynamicFieldDataID");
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
        public string AutoExecuteServiceID {
            get {
                return this.autoExecuteServiceIDField;
            }
            set {
                this.autoExecuteServiceIDField = value;
                this.RaisePropertyChanged("AutoExecuteServiceID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FocusOnFieldID {
            get {
                return this.focusOnFieldIDField;
            }
            set {
                this.focusOnFieldIDField = value;
                this.RaisePropertyChanged("FocusOnFieldID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowRequiredFields {
            get {
                return this.showRequiredFieldsField;
            }
            set {
                this.showRequiredFieldsField = value;
                this.RaisePropertyChanged("ShowRequiredFields");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowRequiredFieldsSpecified {
            get {
                return this.showRequiredFieldsFieldSpecified;
            }
            set {
                this.showRequiredFieldsFieldSpecified = value;
                this.RaisePropertyChanged("ShowRequiredFieldsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableScriptManager {
            get {
                return this.enableScriptManagerField;
            }
            set {
                this.enableScriptManagerField = value;
                this.RaisePropertyChanged("EnableScriptManager");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableScriptManagerSpecified {
            get {
                return this.enableScriptManagerFieldSpecified;
            }
            set {
                this.enableScriptManagerFieldSpecified = value;
                this.RaisePropertyChanged("EnableScriptManagerSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowAds {
            get {
                return this.showAdsField;
            }
            set {
                this.showAdsField = value;
                this.RaisePropertyChanged("ShowAds");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowAdsSpecified {
            get {
                return this.showAdsFieldSpecified;
            }
            set {
                this.showAdsFieldSpecified = value;
                this.RaisePropertyChanged("ShowAdsSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FieldSets : object, System.ComponentModel.INotifyPropertyChanged {
        private FieldSetsFieldSet[] fieldSetField;
        
        private FieldSetsAlign alignField;
        
        private bool alignFieldSpecified;
        
        private bool removeTabImagesField;
        
        private bool removeTabImagesFieldSpecified;
        
        private string tabNoImageSpacingField;
        
        private string tabNoImageHeightField;
        
        private string tabNoImageBackgroundColorField;
        
        private string tabNoImageActiveBackgroundColorField;
        
        private string tabNoImageBorderColorField;
        
        private string tabEmptyRightCellStyleField;
        
        private string tabSeparatorCellStyleField;
        
        private string tabContainerCssClassField;
        
        private string tabContainerCssPath1Field;
        
        private string tabContainerCssPath2Field;

        [System.Xml.Serialization.XmlElementAttribute("FieldSet")]
        public FieldSetsFieldSet[] FieldSet {
            get {
                return this.fieldSetField;
            }
            set {
                this.fieldSetField = value;
                this.RaisePropertyChanged("FieldSet");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public FieldSetsAlign Align {
            get {
                return this.alignField;
            }
            set {
                this.alignField = value;
                this.RaisePropertyChanged("Align");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlignSpecified {
            get {
                return this.alignFieldSpecified;
            }
            set {
                this.alignFieldSpecified = value;
                this.RaisePropertyChanged("AlignSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RemoveTabImages {
            get {
                return this.removeTabImagesField;
            }
            set {
                this.removeTabImagesField = value;
                this.RaisePropertyChanged("RemoveTabImages");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemoveTabImagesSpecified {
            get {
                return this.removeTabImagesFieldSpecified;
            }
            set {
                this.removeTabImagesFieldSpecified = value;
                this.RaisePropertyChanged("RemoveTabImagesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TabNoImageSpacing {
            get {
                return this.tabNoImageSpacingField;
            }
            set {
                this.tabNoImageSpacingField = value;
                this.RaisePropertyChanged("TabNoImageSpacing");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TabNoImageHeight {
            get {
                return this.tabNoImageHeightField;
            }
            set {
                this.tabNoImageHeightField = value;
                this.RaisePropertyChanged("TabNoImageHeight");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabNoImageBackgroundColor {
            get {
                return this.tabNoImageBackgroundColorField;
            }
            set {
                this.tabNoImageBackgroundColorField = value;
                this.RaisePropertyChanged("TabNoImageBackgroundColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabNoImageActiveBackgroundColor {
            get {
                return this.tabNoImageActiveBackgroundColorField;
            }
            set {
                this.tabNoImageActiveBackgroundColorField = value;
                this.RaisePropertyChanged("TabNoImageActiveBackgroundColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabNoImageBorderColor {
            get {
                return this.tabNoImageBorderColorField;
            }
            set {
                this.tabNoImageBorderColorField = value;
                this.RaisePropertyChanged("TabNoImageBorderColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabEmptyRightCellStyle {
            get {
                return this.tabEmptyRightCellStyleField;
            }
            set {
                this.tabEmptyRightCellStyleField = value;
                this.RaisePropertyChanged("TabEmptyRightCellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabSeparatorCellStyle {
            get {
                return this.tabSeparatorCellStyleField;
            }
            set {
                this.tabSeparatorCellStyleField = value;
                this.RaisePropertyChanged("TabSeparatorCellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabContainerCssClass {
            get {
                return this.tabContainerCssClassField;
            }
            set {
                this.tabContainerCssClassField = value;
                this.RaisePropertyChanged("TabContainerCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabContainerCssPath1 {
            get {
                return this.tabContainerCssPath1Field;
            }
            set {
                this.tabContainerCssPath1Field = value;
                this.RaisePropertyChanged("TabContainerCssPath1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TabContainerCssPath2 {
            get {
                return this.tabContainerCssPath2Field;
            }
            set {
                this.tabContainerCssPath2Field = value;
                this.RaisePropertyChanged("TabContainerCssPath2");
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
