namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE015_TRACORSECGOO021Type {
        
        private string namTRACORSECGOO025Field;
        
        private string strNumTRACORSECGOO027Field;
        
        private string posCodTRACORSECGOO026Field;
        
        private string citTRACORSECGOO022Field;
        
        private string couCodTRACORSECGOO023Field;
        
        private string tRACORSECGOO021LNGField;
        
        private string tINTRACORSECGOO028Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamTRACORSECGOO025 {
            get {
                return this.namTRACORSECGOO025Field;
            }
            set {
                this.namTRACORSECGOO025Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrNumTRACORSECGOO027 {
            get {
                return this.strNumTRACORSECGOO027Field;
            }
            set {
                this.strNumTRACORSECGOO027Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRACORSECGOO026 {
            get {
                return this.posCodTRACORSECGOO026Field;
            }
            set {
                this.posCodTRACORSECGOO026Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitTRACORSECGOO022 {
            get {
                return this.citTRACORSECGOO022Field;
            }
            set {
                this.citTRACORSECGOO022Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodTRACORSECGOO023 {
            get {
                return this.couCodTRACORSECGOO023Field;
            }
            set {
                this.couCodTRACORSECGOO023Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TRACORSECGOO021LNG {
            get {
                return this.tRACORSECGOO021LNGField;
            }
            set {
                this.tRACORSECGOO021LNGField = value;
            }
        }
        
        public string TINTRACORSECGOO028 {
            get {
                return this.tINTRACORSECGOO028Field;
            }
            set {
                this.tINTRACORSECGOO028Field = value;
            }
        }
    }
}
