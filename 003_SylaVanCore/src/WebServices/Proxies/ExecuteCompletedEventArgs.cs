namespace SylaVan.Core.WebServices.Proxies {
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Result of an asynchronous MasterService.Execute call (raised by ExecuteCompleted).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MasterService.ServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MasterService.ServiceResult)(this.results[0]));
            }
        }
    }
}
