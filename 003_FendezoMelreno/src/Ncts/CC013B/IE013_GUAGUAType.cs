namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_GUAGUAType {
        
        private string guaTypGUA1Field;
        
        private IE013_GUAREFREFType[] gUAREFREFField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GuaTypGUA1 {
            get {
                return this.guaTypGUA1Field;
            }
            set {
                this.guaTypGUA1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GUAREFREF")]
        public IE013_GUAREFREFType[] GUAREFREF {
            get {
                return this.gUAREFREFField;
            }
            set {
                this.gUAREFREFField = value;
            }
        }
    }
}
