namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class TRACONCE1Type {
        
        private string namCE17Field;
        
        private string strAndNumCE122Field;
        
        private string posCodCE123Field;
        
        private string citCE124Field;
        
        private string couCE125Field;
        
        private string nADLNGCEField;
        
        private string tINCE159Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCE17 {
            get {
                return this.namCE17Field;
            }
            set {
                this.namCE17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCE122 {
            get {
                return this.strAndNumCE122Field;
            }
            set {
                this.strAndNumCE122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCE123 {
            get {
                return this.posCodCE123Field;
            }
            set {
                this.posCodCE123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCE124 {
            get {
                return this.citCE124Field;
            }
            set {
                this.citCE124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCE125 {
            get {
                return this.couCE125Field;
            }
            set {
                this.couCE125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCE {
            get {
                return this.nADLNGCEField;
            }
            set {
                this.nADLNGCEField = value;
            }
        }
        public string TINCE159 {
            get {
                return this.tINCE159Field;
            }
            set {
                this.tINCE159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCESpecified {
            get {
                return this.nADLNGCESpecified;
            }
            set {
                this.nADLNGCESpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCE159Specified {
            get {
                return this.tINCE159Specified;
            }
            set {
                this.tINCE159Specified = value;
            }
        }
        
        private bool nADLNGCESpecified = true;
        
        private bool tINCE159Specified = true;
    }
}
