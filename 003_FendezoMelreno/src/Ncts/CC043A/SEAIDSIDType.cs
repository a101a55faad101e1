namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class SEAIDSIDType {
        
        private string seaIdeSID1Field;
        
        private string seaIdeSID1LNGField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaIdeSID1 {
            get {
                return this.seaIdeSID1Field;
            }
            set {
                this.seaIdeSID1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaIdeSID1LNG {
            get {
                return this.seaIdeSID1LNGField;
            }
            set {
                this.seaIdeSID1LNGField = value;
            }
        }
    }
}
