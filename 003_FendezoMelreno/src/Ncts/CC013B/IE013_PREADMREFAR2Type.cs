namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_PREADMREFAR2Type {
        
        private string preDocTypAR21Field;
        
        private string preDocRefAR26Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PreDocTypAR21 {
            get {
                return this.preDocTypAR21Field;
            }
            set {
                this.preDocTypAR21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PreDocRefAR26 {
            get {
                return this.preDocRefAR26Field;
            }
            set {
                this.preDocRefAR26Field = value;
            }
        }
    }
}
