namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RegionSettingGrid : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RegionSettingGridRowClick rowClickField;
        
        private RegionSettingGridRowDoubleClick rowDoubleClickField;
        
        private RegionSettingGridStyle styleField;
        
        private Design designField;
        
        private bool allowSortingField;
        
        private bool allowSortingFieldSpecified;
        
        private bool allowPagingField;
        
        private bool allowPagingFieldSpecified;
        
        private bool showHeaderField;
        
        private bool showHeaderFieldSpecified;
        
        private bool showExportExcelField;
        
        private bool showExportExcelFieldSpecified;
        
        private bool showExportCSVField;
        
        private bool showExportCSVFieldSpecified;
        
        private bool enableRowMouseOverField;
        
        private bool enableRowMouseOverFieldSpecified;
        
        public RegionSettingGridRowClick RowClick {
            get {
                return this.rowClickField;
            }
            set {
                this.rowClickField = value;
                this.RaisePropertyChanged("RowClick");
            }
        }
        
        public RegionSettingGridRowDoubleClick RowDoubleClick {
            get {
                return this.rowDoubleClickField;
            }
            set {
                this.rowDoubleClickField = value;
                this.RaisePropertyChanged("RowDoubleClick");
            }
        }
        
        public RegionSettingGridStyle Style {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowSorting {
            get {
                return this.allowSortingField;
            }
            set {
                this.allowSortingField = value;
                this.RaisePropertyChanged("AllowSorting");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowSortingSpecified {
            get {
                return this.allowSortingFieldSpecified;
            }
            set {
                this.allowSortingFieldSpecified = value;
                this.RaisePropertyChanged("AllowSortingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowPaging {
            get {
                return this.allowPagingField;
            }
            set {
                this.allowPagingField = value;
                this.RaisePropertyChanged("AllowPaging");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowPagingSpecified {
            get {
                return this.allowPagingFieldSpecified;
            }
            set {
                this.allowPagingFieldSpecified = value;
                this.RaisePropertyChanged("AllowPagingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowHeader {
            get {
                return this.showHeaderField;
            }
            set {
                this.showHeaderField = value;
                this.RaisePropertyChanged("ShowHeader");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowHeaderSpecified {
            get {
                return this.showHeaderFieldSpecified;
            }
            set {
                this.showHeaderFieldSpecified = value;
                this.RaisePropertyChanged("ShowHeaderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowExportExcel {
            get {
                return this.showExportExcelField;
            }
            set {
                this.showExportExcelField = value;
                this.RaisePropertyChanged("ShowExportExcel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowExportExcelSpecified {
            get {
                return this.showExportExcelFieldSpecified;
            }
            set {
                this.showExportExcelFieldSpecified = value;
                this.RaisePropertyChanged("ShowExportExcelSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ShowExportCSV {
            get {
                return this.showExportCSVField;
            }
            set {
                this.showExportCSVField = value;
                this.RaisePropertyChanged("ShowExportCSV");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowExportCSVSpecified {
            get {
                return this.showExportCSVFieldSpecified;
            }
            set {
                this.showExportCSVFieldSpecified = value;
                this.RaisePropertyChanged("ShowExportCSVSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EnableRowMouseOver {
            get {
                return this.enableRowMouseOverField;
            }
            set {
                this.enableRowMouseOverField = value;
                this.RaisePropertyChanged("EnableRowMouseOver");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableRowMouseOverSpecified {
            get {
                return this.enableRowMouseOverFieldSpecified;
            }
            set {
                this.enableRowMouseOverFieldSpecified = value;
                this.RaisePropertyChanged("EnableRowMouseOverSpecified");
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
