namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RegionSettingGridRowDoubleClick : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Link linkField;
        
        public Link Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
                this.RaisePropertyChanged("Link");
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
    public partial class RegionSettingGridStyle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string frameStyleTextField;
        
        private string selectedRowStyleTextField;
        
        private string headerStyleTextField;
        
        private string footerStyleTextField;
        
        private string rowStyleTextField;
        
        private string alternatingRowStyleTextField;
        
        private string frameStyleCssClassField;
        
        private string selectedRowStyleCssClassField;
        
        private string headerStyleCssClassField;
        
        private string rowStyleCssClassField;
        
        private string alternatingRowStyleCssClassField;
        
        private string firstCellBodyStyleTextField;
        
        private string firstCellHeaderStyleTextField;
        
        private string lastCellHeaderStyleTextField;
        
        private string lastCellBodyStyleTextField;
        
        private string lastRowStyleTextField;
        
        private string cellStyleTextField;
        
        private string cellStyleCssClassField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrameStyleText {
            get {
                return this.frameStyleTextField;
            }
            set {
                this.frameStyleTextField = value;
                this.RaisePropertyChanged("FrameStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectedRowStyleText {
            get {
                return this.selectedRowStyleTextField;
            }
            set {
                this.selectedRowStyleTextField = value;
                this.RaisePropertyChanged("SelectedRowStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderStyleText {
            get {
                return this.headerStyleTextField;
            }
            set {
                this.headerStyleTextField = value;
                this.RaisePropertyChanged("HeaderStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FooterStyleText {
            get {
                return this.footerStyleTextField;
            }
            set {
                this.footerStyleTextField = value;
                this.RaisePropertyChanged("FooterStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RowStyleText {
            get {
                return this.rowStyleTextField;
            }
            set {
                this.rowStyleTextField = value;
                this.RaisePropertyChanged("RowStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternatingRowStyleText {
            get {
                return this.alternatingRowStyleTextField;
            }
            set {
                this.alternatingRowStyleTextField = value;
                this.RaisePropertyChanged("AlternatingRowStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrameStyleCssClass {
            get {
                return this.frameStyleCssClassField;
            }
            set {
                this.frameStyleCssClassField = value;
                this.RaisePropertyChanged("FrameStyleCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectedRowStyleCssClass {
            get {
                return this.selectedRowStyleCssClassField;
            }
            set {
                this.selectedRowStyleCssClassField = value;
                this.RaisePropertyChanged("SelectedRowStyleCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderStyleCssClass {
            get {
                return this.headerStyleCssClassField;
            }
            set {
                this.headerStyleCssClassField = value;
                this.RaisePropertyChanged("HeaderStyleCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RowStyleCssClass {
            get {
                return this.rowStyleCssClassField;
            }
            set {
                this.rowStyleCssClassField = value;
                this.RaisePropertyChanged("RowStyleCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternatingRowStyleCssClass {
            get {
                return this.alternatingRowStyleCssClassField;
            }
            set {
                this.alternatingRowStyleCssClassField = value;
                this.RaisePropertyChanged("AlternatingRowStyleCssClass");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstCellBodyStyleText {
            get {
                return this.firstCellBodyStyleTextField;
            }
            set {
                this.firstCellBodyStyleTextField = value;
                this.RaisePropertyChanged("FirstCellBodyStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstCellHeaderStyleText {
            get {
                return this.firstCellHeaderStyleTextField;
            }
            set {
                this.firstCellHeaderStyleTextField = value;
                this.RaisePropertyChanged("FirstCellHeaderStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastCellHeaderStyleText {
            get {
                return this.lastCellHeaderStyleTextField;
            }
            set {
                this.lastCellHeaderStyleTextField = value;
                this.RaisePropertyChanged("LastCellHeaderStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastCellBodyStyleText {
            get {
                return this.lastCellBodyStyleTextField;
            }
            set {
                this.lastCellBodyStyleTextField = value;
                this.RaisePropertyChanged("LastCellBodyStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastRowStyleText {
            get {
                return this.lastRowStyleTextField;
            }
            set {
                this.lastRowStyleTextField = value;
                this.RaisePropertyChanged("LastRowStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CellStyleText {
            get {
                return this.cellStyleTextField;
            }
            set {
                this.cellStyleTextField = value;
                this.RaisePropertyChanged("CellStyleText");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CellStyleCssClass {
            get {
                return this.cellStyleCssClassField;
            }
            set {
                this.cellStyleCssClassField = value;
                this.RaisePropertyChanged("CellStyleCssClass");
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
    public partial class RegionSettingReport : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RegionSettingReportStyle styleField;
        
        private Design designField;
        
        private object extraConfigsField;
        
        private bool exportField;
        
        private bool exportFieldSpecified;
        
        private bool fileLoadField;
        
        private bool fileLoadFieldSpecified;
        
        private string filePathField;
        
        private string decodeFieldsField;
        
        private string filePathSourceRegionIDField;
        
        private string filePathSourceFieldIDField;
        
        private bool enableHeaderField;
        
        private bool enableHeaderFieldSpecified;
        
        private bool enableFooterField;
        
        private bool enableFooterFieldSpecified;
        
        public RegionSettingReportStyle Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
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
        
        public object ExtraConfigs {
            get {
                return this.extraConfigsField;
            }
            set {
                this.extraConfigsField = value;
                this.RaisePropertyChanged("ExtraConfigs");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Export {
            get {
                return this.exportField;
            }
            set {
                this.exportField = value;
                this.RaisePropertyChanged("Export");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExportSpecified {
            get {
                return this.exportFieldSpecified;
            }
            set {
                this.exportFieldSpecified = value;
                this.RaisePropertyChanged("ExportSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FileLoad {
            get {
                return this.fileLoadField;
            }
            set {
                this.fileLoadField = value;
                this.RaisePropertyChanged("FileLoad");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileLoadSpecified {
            get {
                return this.fileLoadFieldSpecified;
            }
            set {
                this.fileLoadFieldSpecified = value;
                this.RaisePropertyChanged("FileLoadSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
                this.RaisePropertyChanged("FilePath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DecodeFields {
            get {
                return this.decodeFieldsField;
            }
            set {
                this.decodeFieldsField = value;
                this.RaisePropertyChanged("DecodeFields");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePathSourceRegionID {
            get {
                return this.filePathSourceRegionIDField;
            }
            set {
                this.filePathSourceRegionIDField = value;
                this.RaisePropertyChanged("FilePathSourceRegionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FilePathSourceFieldID {
            get {
                return this.filePathSourceFieldIDField;
            }
            set {
                this.filePathSourceFieldIDField = value;
                this.RaisePropertyChanged("FilePathSourceFieldID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableHeader {
            get {
                return this.enableHeaderField;
            }
            set {
                this.enableHeaderField = value;
                this.RaisePropertyChanged("EnableHeader");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableHeaderSpecified {
            get {
                return this.enableHeaderFieldSpecified;
            }
            set {
                this.enableHeaderFieldSpecified = value;
                this.RaisePropertyChanged("EnableHeaderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableFooter {
            get {
                return this.enableFooterField;
            }
            set {
                this.enableFooterField = value;
                this.RaisePropertyChanged("EnableFooter");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableFooterSpecified {
            get {
                return this.enableFooterFieldSpecified;
            }
            set {
                this.enableFooterFieldSpecified = value;
                this.RaisePropertyChanged("EnableFooterSpecified");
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
    public partial class RegionSettingReportStyle : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RegionSettingReportStyleType typeField;

        private string headerLineHeightField;

        private string bodyLineHeightField;
        
        private string fontFamilyField;
        
        private string fontSizeField;
        
        private string foreColorField;
        
        private string backColorField;
        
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
        
        private string bottomMarginField;
        
        private string leftMarginField;
        
        private string rightMarginField;
        
        private string topMarginField;
        
        private string pageWidthField;
        
        private string pageHeightField;
        
        private string interactiveWidthField;
        
        private string interactiveHeightField;
        
        private string pageHeaderHeightField;
        
        private string pageFooterHeightField;
        
        private string headerImageUrlField;
        
        private string headerImageLeftPosField;
        
        private string headerText1Field;
        
        private string headerTextLeftPos1Field;
        
        private string headerText2Field;
        
        private string headerTextLeftPos2Field;
        
        private string footerText1Field;
        
        private string footerTextLeftPos1Field;
        
        private string footerText2Field;
        
        private string footerTextLeftPos2Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public RegionSettingReportStyleType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderLineHeight
        {
            get
            {
                return this.headerLineHeightField;
            }
            set
            {
                this.headerLineHeightField = value;
                this.RaisePropertyChanged("HeaderLineHeight");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BodyLineHeight
        {
            get
            {
                return this.bodyLineHeightField;
            }
            set
            {
                this.bodyLineHeightField = value;
                this.RaisePropertyChanged("BodyLineHeight");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontFamily {
            get {
                return this.fontFamilyField;
            }
            set {
                this.fontFamilyField = value;
                this.RaisePropertyChanged("FontFamily");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
                this.RaisePropertyChanged("FontSize");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
                this.RaisePropertyChanged("ForeColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
                this.RaisePropertyChanged("BackColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderBottomWidth {
            get {
                return this.borderBottomWidthField;
            }
            set {
                this.borderBottomWidthField = value;
                this.RaisePropertyChanged("BorderBottomWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderBottomColor {
            get {
                return this.borderBottomColorField;
            }
            set {
                this.borderBottomColorField = value;
                this.RaisePropertyChanged("BorderBottomColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderBottomStyle {
            get {
                return this.borderBottomStyleField;
            }
            set {
                this.borderBottomStyleField = value;
                this.RaisePropertyChanged("BorderBottomStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderLeftWidth {
            get {
                return this.borderLeftWidthField;
            }
            set {
                this.borderLeftWidthField = value;
                this.RaisePropertyChanged("BorderLeftWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderLeftColor {
            get {
                return this.borderLeftColorField;
            }
            set {
                this.borderLeftColorField = value;
                this.RaisePropertyChanged("BorderLeftColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderLeftStyle {
            get {
                return this.borderLeftStyleField;
            }
            set {
                this.borderLeftStyleField = value;
                this.RaisePropertyChanged("BorderLeftStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderRightWidth {
            get {
                return this.borderRightWidthField;
            }
            set {
                this.borderRightWidthField = value;
                this.RaisePropertyChanged("BorderRightWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderRightColor {
            get {
                return this.borderRightColorField;
            }
            set {
                this.borderRightColorField = value;
                this.RaisePropertyChanged("BorderRightColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderRightStyle {
            get {
                return this.borderRightStyleField;
            }
            set {
                this.borderRightStyleField = value;
                this.RaisePropertyChanged("BorderRightStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderTopWidth {
            get {
                return this.borderTopWidthField;
            }
            set {
                this.borderTopWidthField = value;
                this.RaisePropertyChanged("BorderTopWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderTopColor {
            get {
                return this.borderTopColorField;
            }
            set {
                this.borderTopColorField = value;
                this.RaisePropertyChanged("BorderTopColor");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BorderTopStyle {
            get {
                return this.borderTopStyleField;
            }
            set {
                this.borderTopStyleField = value;
                this.RaisePropertyChanged("BorderTopStyle");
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
        public string BottomMargin {
            get {
                return this.bottomMarginField;
            }
            set {
                this.bottomMarginField = value;
                this.RaisePropertyChanged("BottomMargin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LeftMargin {
            get {
                return this.leftMarginField;
            }
            set {
                this.leftMarginField = value;
                this.RaisePropertyChanged("LeftMargin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RightMargin {
            get {
                return this.rightMarginField;
            }
            set {
                this.rightMarginField = value;
                this.RaisePropertyChanged("RightMargin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TopMargin {
            get {
                return this.topMarginField;
            }
            set {
                this.topMarginField = value;
                this.RaisePropertyChanged("TopMargin");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PageWidth {
            get {
                return this.pageWidthField;
            }
            set {
                this.pageWidthField = value;
                this.RaisePropertyChanged("PageWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PageHeight {
            get {
                return this.pageHeightField;
            }
            set {
                this.pageHeightField = value;
                this.RaisePropertyChanged("PageHeight");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InteractiveWidth {
            get {
                return this.interactiveWidthField;
            }
            set {
                this.interactiveWidthField = value;
                this.RaisePropertyChanged("InteractiveWidth");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InteractiveHeight {
            get {
                return this.interactiveHeightField;
            }
            set {
                this.interactiveHeightField = value;
                this.RaisePropertyChanged("InteractiveHeight");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PageHeaderHeight
        {
            get
            {
                return this.pageHeaderHeightField;
            }
            set
            {
                this.pageHeaderHeightField = value;
                this.RaisePropertyChanged("PageHeaderHeight");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PageFooterHeight
        {
            get
            {
                return this.pageFooterHeightField;
            }
            set
            {
                this.pageFooterHeightField = value;
                this.RaisePropertyChanged("PageFooterHeight");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderImageUrl {
            get {
                return this.headerImageUrlField;
            }
            set {
                this.headerImageUrlField = value;
                this.RaisePropertyChanged("HeaderImageUrl");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderImageLeftPos {
            get {
                return this.headerImageLeftPosField;
            }
            set {
                this.headerImageLeftPosField = value;
                this.RaisePropertyChanged("HeaderImageLeftPos");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderText1 {
            get {
                return this.headerText1Field;
            }
            set {
                this.headerText1Field = value;
                this.RaisePropertyChanged("HeaderText1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderTextLeftPos1 {
            get {
                return this.headerTextLeftPos1Field;
            }
            set {
                this.headerTextLeftPos1Field = value;
                this.RaisePropertyChanged("HeaderTextLeftPos1");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderText2
        {
            get
            {
                return this.headerText2Field;
            }
            set
            {
                this.headerText2Field = value;
                this.RaisePropertyChanged("HeaderText2");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderTextLeftPos2
        {
            get
            {
                return this.headerTextLeftPos2Field;
            }
            set
            {
                this.headerTextLeftPos2Field = value;
                this.RaisePropertyChanged("HeaderTextLeftPos2");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FooterText1 {
            get {
                return this.footerText1Field;
            }
            set {
                this.footerText1Field = value;
                this.RaisePropertyChanged("FooterText1");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FooterTextLeftPos1 {
            get {
                return this.footerTextLeftPos1Field;
            }
            set {
                this.footerTextLeftPos1Field = value;
                this.RaisePropertyChanged("FooterTextLeftPos1");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FooterText2
        {
            get
            {
                return this.footerText2Field;
            }
            set
            {
                this.footerText2Field = value;
                this.RaisePropertyChanged("FooterText2");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FooterTextLeftPos2
        {
            get
            {
                return this.footerTextLeftPos2Field;
            }
            set
            {
                this.footerTextLeftPos2Field = value;
                this.RaisePropertyChanged("FooterTextLeftPos2");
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
