#pragma warning disable 1591

namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Field : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Style styleField;
        
        private List listField;
        
        private Tree treeField;
        
        private Rating ratingField;
        
        private SilverLight silverLightField;
        
        private Events eventsField;
        
        private Link linkField;
        
        private Lookup lookupField;
        
        private FieldView viewField;
        
        private FieldUserControl userControlField;
        
        private FieldMedia mediaField;
        
        private object adField;

        private object contentField;

        private Design designField;

        private string idField;
        
        private string orderField;
        
        private string fieldSetIDField;
        
        private string fieldBoxIDField;
        
        private FieldFieldBoxPlace fieldBoxPlaceField;
        
        private bool fieldBoxPlaceFieldSpecified;
        
        private FieldKeyType keyTypeField;
        
        private bool keyTypeFieldSpecified;
        
        private FieldSource sourceField;
        
        private LookupColumnType typeField;
        
        private bool hasEventsField;
        
        private bool hasEventsFieldSpecified;
        
        private bool hasFooterField;
        
        private bool hasFooterFieldSpecified;
        
        private bool isReadOnlyField;
        
        private bool isReadOnlyFieldSpecified;
        
        private bool isLookupField;
        
        private bool isLookupFieldSpecified;
        
        private bool isLinkField;
        
        private bool isLinkFieldSpecified;
        
        private bool isRequiredField;
        
        private bool isRequiredFieldSpecified;
        
        private bool isVisibleField;
        
        private string filterField;
        
        private string sortField;
        
        private FieldSortOrder sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string defaultValueField;
        
        private string headerTextDefaultField;
        
        private string localIDField;
        
        private string currencyReferenceFieldIDField;
        
        private bool currencyUseSymbolField;
        
        private bool currencyUseSymbolFieldSpecified;
        
        private string docImageUrlField;
        
        private string docPathField;
        
        private string docIDField;

        public Style Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        public List List {
            get {
                return this.listField;
            }
            set {
                this.listField = value;
                this.RaisePropertyChanged("List");
            }
        }
        
        public Tree Tree {
            get {
                return this.treeField;
            }
            set {
                this.treeField = value;
                this.RaisePropertyChanged("Tree");
            }
        }
        
        public Rating Rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
                this.RaisePropertyChanged("Rating");
            }
        }
        
        public SilverLight SilverLight {
            get {
                return this.silverLightField;
            }
            set {
                this.silverLightField = value;
                this.RaisePropertyChanged("SilverLight");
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
        
        public Link Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
                this.RaisePropertyChanged("Link");
            }
        }
        
        public Lookup Lookup {
            get {
                return this.lookupField;
            }
            set {
                this.lookupField = value;
                this.RaisePropertyChanged("Lookup");
            }
        }
        
        public FieldView View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
                this.RaisePropertyChanged("View");
            }
        }
        
        public FieldUserControl UserControl {
            get {
                return this.userControlField;
            }
            set {
                this.userControlField = value;
                this.RaisePropertyChanged("UserControl");
            }
        }
        
        public FieldMedia Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
                this.RaisePropertyChanged("Media");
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

        public object Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("Content");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("Order");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldSetID {
            get {
                return this.fieldSetIDField;
            }
            set {
                this.fieldSetIDField = value;
                this.RaisePropertyChanged("FieldSetID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldBoxID {
            get {
                return this.fieldBoxIDField;
            }
            set {
                this.fieldBoxIDField = value;
                this.RaisePropertyChanged("FieldBoxID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FieldFieldBoxPlace FieldBoxPlace {
            get {
                return this.fieldBoxPlaceField;
            }
            set {
                this.fieldBoxPlaceField = value;
                this.RaisePropertyChanged("FieldBoxPlace");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldBoxPlaceSpecified {
            get {
                return this.fieldBoxPlaceFieldSpecified;
            }
            set {
                this.fieldBoxPlaceFieldSpecified = value;
                this.RaisePropertyChanged("FieldBoxPlaceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FieldKeyType KeyType {
            get {
                return this.keyTypeField;
            }
            set {
                this.keyTypeField = value;
                this.RaisePropertyChanged("KeyType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyTypeSpecified {
            get {
                return this.keyTypeFieldSpecified;
            }
            set {
                this.keyTypeFieldSpecified = value;
                this.RaisePropertyChanged("KeyTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public FieldSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("Source");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public LookupColumnType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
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
        public bool HasFooter {
            get {
                return this.hasFooterField;
            }
            set {
                this.hasFooterField = value;
                this.RaisePropertyChanged("HasFooter");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasFooterSpecified {
            get {
                return this.hasFooterFieldSpecified;
            }
            set {
                this.hasFooterFieldSpecified = value;
                this.RaisePropertyChanged("HasFooterSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsReadOnly {
            get {
                return this.isReadOnlyField;
            }
            set {
                this.isReadOnlyField = value;
                this.RaisePropertyChanged("IsReadOnly");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsReadOnlySpecified {
            get {
                return this.isReadOnlyFieldSpecified;
            }
            set {
                this.isReadOnlyFieldSpecified = value;
                this.RaisePropertyChanged("IsReadOnlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsLookup {
            get {
                return this.isLookupField;
            }
            set {
                this.isLookupField = value;
                this.RaisePropertyChanged("IsLookup");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLookupSpecified {
            get {
                return this.isLookupFieldSpecified;
            }
            set {
                this.isLookupFieldSpecified = value;
                this.RaisePropertyChanged("IsLookupSpecified");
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
        public bool IsRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
                this.RaisePropertyChanged("IsRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRequiredSpecified {
            get {
                return this.isRequiredFieldSpecified;
            }
            set {
                this.isRequiredFieldSpecified = value;
                this.RaisePropertyChanged("IsRequiredSpecified");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("Filter");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
                this.RaisePropertyChanged("Sort");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FieldSortOrder SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                this.RaisePropertyChanged("DefaultValue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderTextDefault {
            get {
                return this.headerTextDefaultField;
            }
            set {
                this.headerTextDefaultField = value;
                this.RaisePropertyChanged("HeaderTextDefault");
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
        public string CurrencyReferenceFieldID {
            get {
                return this.currencyReferenceFieldIDField;
            }
            set {
                this.currencyReferenceFieldIDField = value;
                this.RaisePropertyChanged("CurrencyReferenceFieldID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CurrencyUseSymbol {
            get {
                return this.currencyUseSymbolField;
            }
            set {
                this.currencyUseSymbolField = value;
                this.RaisePropertyChanged("CurrencyUseSymbol");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencyUseSymbolSpecified {
            get {
                return this.currencyUseSymbolFieldSpecified;
            }
            set {
                this.currencyUseSymbolFieldSpecified = value;
                this.RaisePropertyChanged("CurrencyUseSymbolSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocImageUrl {
            get {
                return this.docImageUrlField;
            }
            set {
                this.docImageUrlField = value;
                this.RaisePropertyChanged("DocImageUrl");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocPath {
            get {
                return this.docPathField;
            }
            set {
                this.docPathField = value;
                this.RaisePropertyChanged("DocPath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocID {
            get {
                return this.docIDField;
            }
            set {
                this.docIDField = value;
                this.RaisePropertyChanged("DocID");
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
    public class Style : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StyleHeader headerField;
        
        private StyleBody bodyField;
        
        private StyleFooter footerField;
        
        private StylePager pagerField;
        
        private StyleImage imageField;
        
        private StyleTable tableField;

        public StyleHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        public StyleBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
        
        public StyleFooter Footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
                this.RaisePropertyChanged("Footer");
            }
        }
        
        public StylePager Pager {
            get {
                return this.pagerField;
            }
            set {
                this.pagerField = value;
                this.RaisePropertyChanged("Pager");
            }
        }
        
        public StyleImage Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
                this.RaisePropertyChanged("Image");
            }
        }
        
        public StyleTable Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
                this.RaisePropertyChanged("Table");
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

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class StyleHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fontFamilyField;
        
        private string fontSizeField;
        
        private bool topField;
        
        private bool topFieldSpecified;
        
        private bool boldField;
        
        private bool boldFieldSpecified;
        
        private string foreColorField;
        
        private string backColorField;
        
        private string cssField;
        
        private string customStyleField;
        
        private string borderWidthField;
        
        private string borderBottomWidthField;
        
        private string borderBottomColorField;
        
        private string borderBottomStyleField;
        
        private string borderLeftWidthField;
        
        private string borderLeftColorField;
        
        private string borderLeftStyleField;
        
        private string borderRightWidthField;
        
        private string borderRightColorField;
        
        private string borderRightStyleField;
        
        private string borderTopWidthField;
        
        private string borderTopColorField;
        
        private string borderTopStyleField;
        
        private string widthField;
        
        private string heightField;
        
        private bool hideField;
        
        private bool hideFieldSpecified;
        
        private StyleHeaderAlign alignField;
        
        private bool alignFieldSpecified;
        
        private StyleHeaderVerticalAlign verticalAlignField;
        
        private bool verticalAlignFieldSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public string FontFamily {
            get {
                return this.fontFamilyField;
            }
            set {
                this.fontFamilyField = value;
                this.RaisePropertyChanged("FontFamily");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
                this.RaisePropertyChanged("FontSize");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool Top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
                this.RaisePropertyChanged("Top");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopSpecified {
            get {
                return this.topFieldSpecified;
            }
            set {
                this.topFieldSpecified = value;
                this.RaisePropertyChanged("TopSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool Bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
                this.RaisePropertyChanged("Bold");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
                this.RaisePropertyChanged("BoldSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
                this.RaisePropertyChanged("ForeColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
                this.RaisePropertyChanged("BackColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Css {
            get {
                return this.cssField;
            }
            set {
                this.cssField = value;
                this.RaisePropertyChanged("Css");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CustomStyle {
            get {
                return this.customStyleField;
            }
            set {
                this.customStyleField = value;
                this.RaisePropertyChanged("CustomStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderWidth {
            get {
                return this.borderWidthField;
            }
            set {
                this.borderWidthField = value;
                this.RaisePropertyChanged("BorderWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderBottomWidth {
            get {
                return this.borderBottomWidthField;
            }
            set {
                this.borderBottomWidthField = value;
                this.RaisePropertyChanged("BorderBottomWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderBottomColor {
            get {
                return this.borderBottomColorField;
            }
            set {
                this.borderBottomColorField = value;
                this.RaisePropertyChanged("BorderBottomColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderBottomStyle {
            get {
                return this.borderBottomStyleField;
            }
            set {
                this.borderBottomStyleField = value;
                this.RaisePropertyChanged("BorderBottomStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderLeftWidth {
            get {
                return this.borderLeftWidthField;
            }
            set {
                this.borderLeftWidthField = value;
                this.RaisePropertyChanged("BorderLeftWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderLeftColor {
            get {
                return this.borderLeftColorField;
            }
            set {
                this.borderLeftColorField = value;
                this.RaisePropertyChanged("BorderLeftColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderLeftStyle {
            get {
                return this.borderLeftStyleField;
            }
            set {
                this.borderLeftStyleField = value;
                this.RaisePropertyChanged("BorderLeftStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderRightWidth {
            get {
                return this.borderRightWidthField;
            }
            set {
                this.borderRightWidthField = value;
                this.RaisePropertyChanged("BorderRightWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderRightColor {
            get {
                return this.borderRightColorField;
            }
            set {
                this.borderRightColorField = value;
                this.RaisePropertyChanged("BorderRightColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderRightStyle {
            get {
                return this.borderRightStyleField;
            }
            set {
                this.borderRightStyleField = value;
                this.RaisePropertyChanged("BorderRightStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderTopWidth {
            get {
                return this.borderTopWidthField;
            }
            set {
                this.borderTopWidthField = value;
                this.RaisePropertyChanged("BorderTopWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderTopColor {
            get {
                return this.borderTopColorField;
            }
            set {
                this.borderTopColorField = value;
                this.RaisePropertyChanged("BorderTopColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BorderTopStyle {
            get {
                return this.borderTopStyleField;
            }
            set {
                this.borderTopStyleField = value;
                this.RaisePropertyChanged("BorderTopStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool Hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
                this.RaisePropertyChanged("Hide");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HideSpecified {
            get {
                return this.hideFieldSpecified;
            }
            set {
                this.hideFieldSpecified = value;
                this.RaisePropertyChanged("HideSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public StyleHeaderAlign Align {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public StyleHeaderVerticalAlign VerticalAlign {
            get {
                return this.verticalAlignField;
            }
            set {
                this.verticalAlignField = value;
                this.RaisePropertyChanged("VerticalAlign");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerticalAlignSpecified {
            get {
                return this.verticalAlignFieldSpecified;
            }
            set {
                this.verticalAlignFieldSpecified = value;
                this.RaisePropertyChanged("VerticalAlignSpecified");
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

#pragma warning restore 1591
