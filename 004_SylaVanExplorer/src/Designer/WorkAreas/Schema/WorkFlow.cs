namespace SylaVan.Explorer.Designer.WorkAreas.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WorkFlow : object, System.ComponentModel.INotifyPropertyChanged {
        private Activity[] activitiesField;
        
        private WorkFlowStatus[] statusesField;
        
        private Design designField;
        
        private string idField;
        
        private string startActivityIDField;
        
        private WorkFlowType typeField;
        
        private string localIDField;
        
        private string textField;
        
        private string styleField;
        
        private string headerStyleField;
        
        private string helpStyleField;
        
        private string statusStyleField;
        
        private string statusCellStyleField;
        
        private string statusActiveCellStyleField;
        
        private string activityStyleField;
        
        private string pathField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Activity", IsNullable=false)]
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
                this.RaisePropertyChanged("Activities");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Status", IsNullable=false)]
        public WorkFlowStatus[] Statuses {
            get {
                return this.statusesField;
            }
            set {
                this.statusesField = value;
                this.RaisePropertyChanged("Statuses");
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartActivityID {
            get {
                return this.startActivityIDField;
            }
            set {
                this.startActivityIDField = value;
                this.RaisePropertyChanged("StartActivityID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public WorkFlowType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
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
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HeaderStyle {
            get {
                return this.headerStyleField;
            }
            set {
                this.headerStyleField = value;
                this.RaisePropertyChanged("HeaderStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HelpStyle {
            get {
                return this.helpStyleField;
            }
            set {
                this.helpStyleField = value;
                this.RaisePropertyChanged("HelpStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusStyle {
            get {
                return this.statusStyleField;
            }
            set {
                this.statusStyleField = value;
                this.RaisePropertyChanged("StatusStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusCellStyle {
            get {
                return this.statusCellStyleField;
            }
            set {
                this.statusCellStyleField = value;
                this.RaisePropertyChanged("StatusCellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusActiveCellStyle {
            get {
                return this.statusActiveCellStyleField;
            }
            set {
                this.statusActiveCellStyleField = value;
                this.RaisePropertyChanged("StatusActiveCellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActivityStyle {
            get {
                return this.activityStyleField;
            }
            set {
                this.activityStyleField = value;
                this.RaisePropertyChanged("ActivityStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
                this.RaisePropertyChanged("Path");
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
    public partial class WorkFlowStatus : object, System.ComponentModel.INotifyPropertyChanged {
        private string idField;
        
        private string orderField;
        
        private string cellStyleField;
        
        private string activeCellStyleField;
        
        private string textField;
        
        private string localIDField;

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
        public string CellStyle {
            get {
                return this.cellStyleField;
            }
            set {
                this.cellStyleField = value;
                this.RaisePropertyChanged("CellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActiveCellStyle {
            get {
                return this.activeCellStyleField;
            }
            set {
                this.activeCellStyleField = value;
                this.RaisePropertyChanged("ActiveCellStyle");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
