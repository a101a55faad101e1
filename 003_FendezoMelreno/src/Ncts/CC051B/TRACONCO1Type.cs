namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class TRACONCO1Type {
        
        private string namCO17Field;
        
        private string strAndNumCO122Field;
        
        private string posCodCO123Field;
        
        private string citCO124Field;
        
        private string couCO125Field;
        
        private string nADLNGCOField;
        
        private string tINCO159Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCO17 {
            get {
                return this.namCO17Field;
            }
            set {
                this.namCO17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCO122 {
            get {
                return this.strAndNumCO122Field;
            }
            set {
                this.strAndNumCO122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCO123 {
            get {
                return this.posCodCO123Field;
            }
            set {
                this.posCodCO123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCO124 {
            get {
                return this.citCO124Field;
            }
            set {
                this.citCO124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCO125 {
            get {
                return this.couCO125Field;
            }
            set {
                this.couCO125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCO {
            get {
                return this.nADLNGCOField;
            }
            set {
                this.nADLNGCOField = value;
            }
        }
        public string TINCO159 {
            get {
                return this.tINCO159Field;
            }
            set {
                this.tINCO159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCOSpecified {
            get {
                return this.nADLNGCOSpecified;
            }
            set {
                this.nADLNGCOSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCO159Specified {
            get {
                return this.tINCO159Specified;
            }
            set {
                this.tINCO159Specified = value;
            }
        }
        
        private bool nADLNGCOSpecified = true;
        
        private bool tINCO159Specified = true;
    }
}
