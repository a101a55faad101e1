namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE051_CUSOFFTRARNSType {
        
        private string refNumRNS1Field;
        
        private string arrTimTRACUS085Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRNS1 {
            get {
                return this.refNumRNS1Field;
            }
            set {
                this.refNumRNS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ArrTimTRACUS085 {
            get {
                return this.arrTimTRACUS085Field;
            }
            set {
                this.arrTimTRACUS085Field = value;
            }
        }
    }
}
