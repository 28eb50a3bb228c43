namespace SylaVan.Core.WebServices.Proxies {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Domain", Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.Tenants")]
    public class Domain : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string domainNameField;

        private string fullNameField;

        private string idField;

        private bool isFreeDomainField;

        private string ownerServiceIDField;

        private string ownerTenantIDField;

        private string subDomainNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isFreeDomain {
            get {
                return this.isFreeDomainField;
            }
            set {
                this.isFreeDomainField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ownerServiceID {
            get {
                return this.ownerServiceIDField;
            }
            set {
                this.ownerServiceIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ownerTenantID {
            get {
                return this.ownerTenantIDField;
            }
            set {
                this.ownerTenantIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string subDomainName {
            get {
                return this.subDomainNameField;
            }
            set {
                this.subDomainNameField = value;
            }
        }
    }
}
