namespace Fendezo.Melreno.Ncts.CC060A {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE060_HEAHEAType {
        
        private string docNumHEA5Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocNumHEA5 {
            get {
                return this.docNumHEA5Field;
            }
            set {
                this.docNumHEA5Field = value;
            }
        }
    }
}
