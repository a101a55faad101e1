namespace Fendezo.Melreno.Ncts.CC029B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class CUSOFFRETCOPOCPType {
        
        private string refNumRCP1AField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRCP1A {
            get {
                return this.refNumRCP1AField;
            }
            set {
                this.refNumRCP1AField = value;
            }
        }
    }
}
