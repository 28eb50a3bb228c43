#pragma warning disable 1591

namespace SylaVan.Core.WebServices.Proxies.MasterService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_MasterService", Namespace="http://tempuri.org/")]
    public class MasterService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ExecuteOperationCompleted;

        /// <remarks/>
        public MasterService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["SylaVan.WebServices.MasterService.URL"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:8088/packages/sys/v3.0.25/UI/Web/Services/MasterService.svc";
            }
        }
        
        public event ExecuteCompletedEventHandler ExecuteCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MasterService/Execute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult Execute([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ServiceData data) {
            object[] results = this.Invoke("Execute", new object[] {
                        data});
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecute(ServiceData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Execute", new object[] {
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceResult EndExecute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteAsync(ServiceData data) {
            this.ExecuteAsync(data, null);
        }
        
        /// <remarks/>
        public void ExecuteAsync(ServiceData data, object userState) {
            if ((this.ExecuteOperationCompleted == null)) {
                this.ExecuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteOperationCompleted);
            }
            this.InvokeAsync("Execute", new object[] {
                        data}, this.ExecuteOperationCompleted, userState);
        }
        
        private void OnExecuteOperationCompleted(object arg) {
            if ((this.ExecuteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteCompleted(this, new ExecuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.WebServices")]
    public class ServiceData {
        
        private int accountIDField;
        
        private bool accountIDFieldSpecified;
        
        private string applicationGuidField;
        
        private int applicationIDField;
        
        private bool applicationIDFieldSpecified;
        
        private int contextIDField;
        
        private bool contextIDFieldSpecified;
        
        private string dataField;
        
        private System.Data.DataSet inputDataSetField;
        
        private SqlDataSource inputDataSourceField;
        
        private string parametersField;
        
        private string passwordField;
        
        private string storedProcedureNameField;
        
        private string taskNameField;
        
        private string userNameField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountIDSpecified {
            get {
                return this.accountIDFieldSpecified;
            }
            set {
                this.accountIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ApplicationGuid {
            get {
                return this.applicationGuidField;
            }
            set {
                this.applicationGuidField = value;
            }
        }
        
        /// <remarks/>
        public int ApplicationID {
            get {
                return this.applicationIDField;
            }
            set {
                this.applicationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationIDSpecified {
            get {
                return this.applicationIDFieldSpecified;
            }
            set {
                this.applicationIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ContextID {
            get {
                return this.contextIDField;
            }
            set {
                this.contextIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContextIDSpecified {
            get {
                return this.contextIDFieldSpecified;
            }
            set {
                this.contextIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet InputDataSet {
            get {
                return this.inputDataSetField;
            }
            set {
                this.inputDataSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SqlDataSource InputDataSource {
            get {
                return this.inputDataSourceField;
            }
            set {
                this.inputDataSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StoredProcedureName {
            get {
                return this.storedProcedureNameField;
            }
            set {
                this.storedProcedureNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
