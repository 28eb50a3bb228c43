// Report Definition Language 2005 type, in the form xsd.exe generates from ReportDefinition.xsd
// (the same generated set as Rdl2008.cs); only the elements that SylaVan.Core writes.
namespace Rdl {
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    public partial class TableRowType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Height", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("TableCells", typeof(TableCellsType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
