namespace SylaVan.Web.SImageBrowser.NavigatorServer {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="", ConfigurationName="NavigatorServer.MasterNavigator")]
    public interface MasterNavigator {
        
        [OperationContractAttribute(AsyncPattern=true, Action="urn:MasterNavigator/GetNavData", ReplyAction="urn:MasterNavigator/GetNavDataResponse")]
        System.IAsyncResult BeginGetNavData(string clientData, System.AsyncCallback callback, object asyncState);
        
        string EndGetNavData(System.IAsyncResult result);
    }
}

namespace SylaVan.Web.SImageBrowser.PmsServer {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="", ConfigurationName="PmsServer.PmsService")]
    public interface PmsService {
        
        [OperationContractAttribute(AsyncPattern=true, Action="urn:PmsService/GetData", ReplyAction="urn:PmsService/GetDataResponse")]
        System.IAsyncResult BeginGetData(string clientData, System.AsyncCallback callback, object asyncState);
        
        string EndGetData(System.IAsyncResult result);
    }
}
