namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_SPEMENMT2Type {
        
        private string addInfMT21Field;
        
        private string addInfMT21LNGField;
        
        private string addInfCodMT23Field;
        
        private string expFroECMT24Field;
        
        private string expFroCouMT25Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddInfMT21 {
            get {
                return this.addInfMT21Field;
            }
            set {
                this.addInfMT21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddInfMT21LNG {
            get {
                return this.addInfMT21LNGField;
            }
            set {
                this.addInfMT21LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddInfCodMT23 {
            get {
                return this.addInfCodMT23Field;
            }
            set {
                this.addInfCodMT23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ExpFroECMT24 {
            get {
                return this.expFroECMT24Field;
            }
            set {
                this.expFroECMT24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ExpFroCouMT25 {
            get {
                return this.expFroCouMT25Field;
            }
            set {
                this.expFroCouMT25Field = value;
            }
        }
    }
}
