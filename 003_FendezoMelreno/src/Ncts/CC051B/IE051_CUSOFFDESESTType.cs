namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE051_CUSOFFDESESTType {
        
        private string refNumEST1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumEST1 {
            get {
                return this.refNumEST1Field;
            }
            set {
                this.refNumEST1Field = value;
            }
        }
    }
}
