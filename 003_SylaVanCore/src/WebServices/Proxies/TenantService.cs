namespace SylaVan.Core.WebServices.Proxies {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TenantService", Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.Tenants")]
    public class TenantService : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private ExtensionDataObject extensionDataField;

        private string applicationUniqueIDField;

        private string codeField;

        private System.DateTime creationDateField;

        private string dataField;

        private string descriptionField;

        private SylaVan.Core.Tenants.Domain[] domainsField;

        private System.DateTime expirationDateField;

        private string idField;

        private bool isLiveField;

        private System.DateTime lastUpdateDateField;

        private string linkField;

        private string nameField;

        private string ownerTenantIDField;

        private int statusField;

        private int typeField;

        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string applicationUniqueID {
            get {
                return this.applicationUniqueIDField;
            }
            set {
                this.applicationUniqueIDField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SylaVan.Core.Tenants.Domain[] domains {
            get {
                return this.domainsField;
            }
            set {
                this.domainsField = value;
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
        public System.DateTime lastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ownerTenantID {
            get {
                return this.ownerTenantIDField;
            }
            set {
                this.ownerTenantIDField = value;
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
    }
}
