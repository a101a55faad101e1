namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_SEAINFSLIType {
        
        private string seaNumSLI2Field;
        
        private SEAIDSIDType[] sEAIDSIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaNumSLI2 {
            get {
                return this.seaNumSLI2Field;
            }
            set {
                this.seaNumSLI2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SEAIDSID")]
        public SEAIDSIDType[] SEAIDSID {
            get {
                return this.sEAIDSIDField;
            }
            set {
                this.sEAIDSIDField = value;
            }
        }
    }
}
