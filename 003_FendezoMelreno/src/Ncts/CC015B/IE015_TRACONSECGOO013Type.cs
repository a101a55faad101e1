namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE015_TRACONSECGOO013Type {
        
        private string namTRACONSECGOO017Field;
        
        private string strNumTRACONSECGOO019Field;
        
        private string posCodTRACONSECGOO018Field;
        
        private string cityTRACONSECGOO014Field;
        
        private string couCodTRACONSECGOO015Field;
        
        private string tRACONSECGOO013LNGField;
        
        private string tINTRACONSECGOO020Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamTRACONSECGOO017 {
            get {
                return this.namTRACONSECGOO017Field;
            }
            set {
                this.namTRACONSECGOO017Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrNumTRACONSECGOO019 {
            get {
                return this.strNumTRACONSECGOO019Field;
            }
            set {
                this.strNumTRACONSECGOO019Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRACONSECGOO018 {
            get {
                return this.posCodTRACONSECGOO018Field;
            }
            set {
                this.posCodTRACONSECGOO018Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityTRACONSECGOO014 {
            get {
                return this.cityTRACONSECGOO014Field;
            }
            set {
                this.cityTRACONSECGOO014Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodTRACONSECGOO015 {
            get {
                return this.couCodTRACONSECGOO015Field;
            }
            set {
                this.couCodTRACONSECGOO015Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TRACONSECGOO013LNG {
            get {
                return this.tRACONSECGOO013LNGField;
            }
            set {
                this.tRACONSECGOO013LNGField = value;
            }
        }
        
        public string TINTRACONSECGOO020 {
            get {
                return this.tINTRACONSECGOO020Field;
            }
            set {
                this.tINTRACONSECGOO020Field = value;
            }
        }
    }
}
