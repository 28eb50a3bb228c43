namespace SylaVan.Explorer.Designer.WorkAreas.Schema
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class ApplicationServices : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Include[] includeField;

        private ApplicationServicesService[] serviceField;

        private bool hasIncludesField;

        private bool hasIncludesFieldSpecified;

        private bool disableExternalReferencesField;

        private bool disableExternalReferencesFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Include")]
        public Include[] Include
        {
            get
            {
                return this.includeField;
            }
            set
            {
                this.includeField = value;
                this.RaisePropertyChanged("Include");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ApplicationServicesService[] Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasIncludes
        {
            get
            {
                return this.hasIncludesField;
            }
            set
            {
                this.hasIncludesField = value;
                this.RaisePropertyChanged("HasIncludes");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasIncludesSpecified
        {
            get
            {
                return this.hasIncludesFieldSpecified;
            }
            set
            {
                this.hasIncludesFieldSpecified = value;
                this.RaisePropertyChanged("HasIncludesSpecified");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisableExternalReferences
        {
            get
            {
                return this.disableExternalReferencesField;
            }
            set
            {
                this.disableExternalReferencesField = value;
                this.RaisePropertyChanged("DisableExternalReferences");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableExternalReferencesSpecified
        {
            get
            {
                return this.disableExternalReferencesFieldSpecified;
            }
            set
            {
                this.disableExternalReferencesFieldSpecified = value;
                this.RaisePropertyChanged("DisableExternalReferencesSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
