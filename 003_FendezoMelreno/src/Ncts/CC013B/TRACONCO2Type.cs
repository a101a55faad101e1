namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class TRACONCO2Type {
        
        private string namCO27Field;
        
        private string strAndNumCO222Field;
        
        private string posCodCO223Field;
        
        private string citCO224Field;
        
        private string couCO225Field;
        
        private string nADLNGGTCOField;
        
        private string tINCO259Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCO27 {
            get {
                return this.namCO27Field;
            }
            set {
                this.namCO27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCO222 {
            get {
                return this.strAndNumCO222Field;
            }
            set {
                this.strAndNumCO222Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCO223 {
            get {
                return this.posCodCO223Field;
            }
            set {
                this.posCodCO223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCO224 {
            get {
                return this.citCO224Field;
            }
            set {
                this.citCO224Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCO225 {
            get {
                return this.couCO225Field;
            }
            set {
                this.couCO225Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGGTCO {
            get {
                return this.nADLNGGTCOField;
            }
            set {
                this.nADLNGGTCOField = value;
            }
        }
        
        public string TINCO259 {
            get {
                return this.tINCO259Field;
            }
            set {
                this.tINCO259Field = value;
            }
        }
    }
}
