namespace SylaVan.Core.WebServices.Proxies.MasterService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// What MasterService.Execute answers: the data set the task returned and its messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Core.WebServices")]
    public class ServiceResult {
        
        private System.Data.DataSet outputDataSetField;
        
        private string messagesField;
        
        private bool hasExceptionsField;
        
        private bool hasExceptionsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataSet OutputDataSet {
            get {
                return this.outputDataSetField;
            }
            set {
                this.outputDataSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
            }
        }
        
        /// <remarks/>
        public bool HasExceptions {
            get {
                return this.hasExceptionsField;
            }
            set {
                this.hasExceptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasExceptionsSpecified {
            get {
                return this.hasExceptionsFieldSpecified;
            }
            set {
                this.hasExceptionsFieldSpecified = value;
            }
        }
    }
}
