namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class CUSOFFPREOFFRESType {
        
        private string refNumRES1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRES1 {
            get {
                return this.refNumRES1Field;
            }
            set {
                this.refNumRES1Field = value;
            }
        }
    }
}
