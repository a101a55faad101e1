namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class REPREPType {
        
        private string namREP5Field;
        
        private string repCapREP18Field;
        
        private string repCapREP18LNGField;
        
        private bool repCapREP18Specified = true;
        
        private bool repCapREP18LNGSpecified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamREP5 {
            get {
                return this.namREP5Field;
            }
            set {
                this.namREP5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RepCapREP18 {
            get {
                return this.repCapREP18Field;
            }
            set {
                this.repCapREP18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RepCapREP18LNG {
            get {
                return this.repCapREP18LNGField;
            }
            set {
                this.repCapREP18LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepCapREP18Specified {
            get {
                return this.repCapREP18Specified;
            }
            set {
                this.repCapREP18Specified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RepCapREP18LNGSpecified {
            get {
                return this.repCapREP18LNGSpecified;
            }
            set {
                this.repCapREP18LNGSpecified = value;
            }
        }
    }
}
