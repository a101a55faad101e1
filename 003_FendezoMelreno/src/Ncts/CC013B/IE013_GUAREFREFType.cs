namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_GUAREFREFType {
        
        private string guaRefNumGRNREF1Field;
        
        private string othGuaRefREF4Field;
        
        private string accCodREF6Field;
        
        private VALLIMECVLEType vALLIMECVLEField;
        
        private VALLIMNONECLIMType[] vALLIMNONECLIMField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GuaRefNumGRNREF1 {
            get {
                return this.guaRefNumGRNREF1Field;
            }
            set {
                this.guaRefNumGRNREF1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OthGuaRefREF4 {
            get {
                return this.othGuaRefREF4Field;
            }
            set {
                this.othGuaRefREF4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccCodREF6 {
            get {
                return this.accCodREF6Field;
            }
            set {
                this.accCodREF6Field = value;
            }
        }
        
        /// <remarks/>
        public VALLIMECVLEType VALLIMECVLE {
            get {
                return this.vALLIMECVLEField;
            }
            set {
                this.vALLIMECVLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VALLIMNONECLIM")]
        public VALLIMNONECLIMType[] VALLIMNONECLIM {
            get {
                return this.vALLIMNONECLIMField;
            }
            set {
                this.vALLIMNONECLIMField = value;
            }
        }
    }
}
