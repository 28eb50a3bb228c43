namespace SylaVan.Core.WebServices.Proxies {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Web.Services;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITenantManager")]
    public interface ITenantManager {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/Register", ReplyAction="http://tempuri.org/ITenantManager/RegisterResponse")]
        SylaVan.Core.Tenants.TenantStatus Register(SylaVan.Core.Tenants.Tenant tenant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/DeployServices", ReplyAction="http://tempuri.org/ITenantManager/DeployServicesResponse")]
        SylaVan.Core.WebServices.Proxies.TenantDataResponse DeployServices(SylaVan.Core.WebServices.Proxies.TenantData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/GetServices", ReplyAction="http://tempuri.org/ITenantManager/GetServicesResponse")]
        SylaVan.Core.Tenants.TenantServices GetServices(string tenantID, string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/IsDomainAvailable", ReplyAction="http://tempuri.org/ITenantManager/IsDomainAvailableResponse")]
        bool IsDomainAvailable(string tenantID, string userName, string password, string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/SaveService", ReplyAction="http://tempuri.org/ITenantManager/SaveServiceResponse")]
        SylaVan.Core.Tenants.TenantStatus SaveService(string tenantID, string userName, string password, SylaVan.Core.Tenants.TenantService service);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITenantManager/Unregister", ReplyAction="http://tempuri.org/ITenantManager/UnregisterResponse")]
        SylaVan.Core.Tenants.TenantStatus Unregister(string tenantID, string userName, string password);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ExecuteCompletedEventHandler(object sender, ExecuteCompletedEventArgs e);
}
