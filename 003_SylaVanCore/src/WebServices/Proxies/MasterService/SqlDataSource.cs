namespace SylaVan.Core.WebServices.Proxies.MasterService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The input data source of a MasterService.Execute call: the connection and the select
    /// statement of the data the task reads.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/System.Web.UI.WebControls")]
    public class SqlDataSource {
        
        private string connectionStringField;
        
        private string selectCommandField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConnectionString {
            get {
                return this.connectionStringField;
            }
            set {
                this.connectionStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SelectCommand {
            get {
                return this.selectCommandField;
            }
            set {
                this.selectCommandField = value;
            }
        }
    }
}
