namespace SylaVan.Core.WebServices.Proxies {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tenant", Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.Tenants")]
    public class Tenant : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private ExtensionDataObject extensionDataField;

        private string cityField;

        private string commentsField;

        private string contactsField;

        private string countryField;

        private System.DateTime creationDateField;

        private string emailField;

        private System.DateTime expirationDateField;

        private string idField;

        private bool isLiveField;

        private bool isMasterField;

        private System.DateTime lastDataUpdateDateField;

        private System.DateTime lastRulesUpdateDateField;

        private System.DateTime lastUIUpdateDateField;

        private System.DateTime lastUpdateDateField;

        private string passwordField;

        private string pathField;

        private SylaVan.Core.Tenants.TenantService[] servicesField;

        private string sqlPasswordField;

        private string sqlUserNameField;

        private int statusField;

        private int typeField;

        private string userNameField;

        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isLive {
            get {
                return this.isLiveField;
            }
            set {
                this.isLiveField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isMaster {
            get {
                return this.isMasterField;
            }
            set {
                this.isMasterField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastDataUpdateDate {
            get {
                return this.lastDataUpdateDateField;
            }
            set {
                this.lastDataUpdateDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastRulesUpdateDate {
            get {
                return this.lastRulesUpdateDateField;
            }
            set {
                this.lastRulesUpdateDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastUIUpdateDate {
            get {
                return this.lastUIUpdateDateField;
            }
            set {
                this.lastUIUpdateDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SylaVan.Core.Tenants.TenantService[] services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string sqlPassword {
            get {
                return this.sqlPasswordField;
            }
            set {
                this.sqlPasswordField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string sqlUserName {
            get {
                return this.sqlUserNameField;
            }
            set {
                this.sqlUserNameField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
}
