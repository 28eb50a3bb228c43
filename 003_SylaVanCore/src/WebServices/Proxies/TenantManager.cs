namespace SylaVan.Core.WebServices.Proxies {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TenantStatus", Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.Tenants")]
    public class TenantStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string addressField;
        
        private string dataField;
        
        private System.DateTime expirationDateField;
        
        private bool isLiveField;
        
        private int lastMasterDomainUniqueNumberField;
        
        private System.DateTime lastUpdateDateField;
        
        private SylaVan.Core.Tenants.Domain[] masterDomainsField;
        
        private string messageField;
        
        private int statusField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isLive {
            get {
                return this.isLiveField;
            }
            set {
                this.isLiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int lastMasterDomainUniqueNumber {
            get {
                return this.lastMasterDomainUniqueNumberField;
            }
            set {
                this.lastMasterDomainUniqueNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime lastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SylaVan.Core.Tenants.Domain[] masterDomains {
            get {
                return this.masterDomainsField;
            }
            set {
                this.masterDomainsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TenantServices", Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.Tenants")]
    public class TenantServices : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SylaVan.Core.Tenants.TenantStatus serverStatusField;
        
        private SylaVan.Core.Tenants.TenantService[] servicesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SylaVan.Core.Tenants.TenantStatus serverStatus {
            get {
                return this.serverStatusField;
            }
            set {
                this.serverStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SylaVan.Core.Tenants.TenantService[] services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
}

namespace SylaVan.Core.WebServices.Proxies {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TenantData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class TenantData {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public bool CopyData;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public bool CopyRules;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public bool CopyUI;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string OwnerTenantID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public SylaVan.Core.Tenants.TenantService[] Services;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long StreamLength;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream Stream;
        
        public TenantData() {
        }
        
        public TenantData(bool CopyData, bool CopyRules, bool CopyUI, string OwnerTenantID, string Password, SylaVan.Core.Tenants.TenantService[] Services, long StreamLength, string UserName, System.IO.Stream Stream) {
            this.CopyData = CopyData;
            this.CopyRules = CopyRules;
            this.CopyUI = CopyUI;
            this.OwnerTenantID = OwnerTenantID;
            this.Password = Password;
            this.Services = Services;
            this.StreamLength = StreamLength;
            this.UserName = UserName;
            this.Stream = Stream;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TenantDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class TenantDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public int Status;
        
        public TenantDataResponse() {
        }
        
        public TenantDataResponse(string Message, int Status) {
            this.Message = Message;
            this.Status = Status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class TenantManagerClient : System.ServiceModel.ClientBase<ITenantManager>, ITenantManager {
        
        public TenantManagerClient() {
        }
        
        public TenantManagerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TenantManagerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TenantManagerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TenantManagerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SylaVan.Core.Tenants.TenantStatus Register(SylaVan.Core.Tenants.Tenant tenant) {
            return base.Channel.Register(tenant);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TenantDataResponse ITenantManager.DeployServices(TenantData request) {
            return base.Channel.DeployServices(request);
        }
        
        public string DeployServices(bool CopyData, bool CopyRules, bool CopyUI, string OwnerTenantID, string Password, SylaVan.Core.Tenants.TenantService[] Services, long StreamLength, string UserName, System.IO.Stream Stream, out int Status) {
            TenantData inValue = new TenantData();
            inValue.CopyData = CopyData;
            inValue.CopyRules = CopyRules;
            inValue.CopyUI = CopyUI;
            inValue.OwnerTenantID = OwnerTenantID;
            inValue.Password = Password;
            inValue.Services = Services;
            inValue.StreamLength = StreamLength;
            inValue.UserName = UserName;
            inValue.Stream = Stream;
            TenantDataResponse retVal = ((ITenantManager)(this)).DeployServices(inValue);
            Status = retVal.Status;
            return retVal.Message;
        }
        
        public SylaVan.Core.Tenants.TenantServices GetServices(string tenantID, string userName, string password) {
            return base.Channel.GetServices(tenantID, userName, password);
        }
        
        public bool IsDomainAvailable(string tenantID, string userName, string password, string domainName) {
            return base.Channel.IsDomainAvailable(tenantID, userName, password, domainName);
        }
        
        public SylaVan.Core.Tenants.TenantStatus SaveService(string tenantID, string userName, string password, SylaVan.Core.Tenants.TenantService service) {
            return base.Channel.SaveService(tenantID, userName, password, service);
        }
        
        public SylaVan.Core.Tenants.TenantStatus Unregister(string tenantID, string userName, string password) {
            return base.Channel.Unregister(tenantID, userName, password);
        }
    }
}
