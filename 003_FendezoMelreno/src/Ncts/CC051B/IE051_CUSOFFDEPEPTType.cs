namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE051_CUSOFFDEPEPTType {
        
        private string refNumEPT1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumEPT1 {
            get {
                return this.refNumEPT1Field;
            }
            set {
                this.refNumEPT1Field = value;
            }
        }
    }
}
