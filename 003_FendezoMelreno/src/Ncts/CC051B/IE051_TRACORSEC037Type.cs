namespace Fendezo.Melreno.Ncts.CC051B {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE051_TRACORSEC037Type {
        
        private string namTRACORSEC041Field;
        
        private string strNumTRACORSEC043Field;
        
        private string posCodTRACORSEC042Field;
        
        private string citTRACORSEC038Field;
        
        private string couCodTRACORSEC039Field;
        
        private string tRACORSEC037LNGField;
        
        private string tINTRACORSEC044Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamTRACORSEC041 {
            get {
                return this.namTRACORSEC041Field;
            }
            set {
                this.namTRACORSEC041Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrNumTRACORSEC043 {
            get {
                return this.strNumTRACORSEC043Field;
            }
            set {
                this.strNumTRACORSEC043Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRACORSEC042 {
            get {
                return this.posCodTRACORSEC042Field;
            }
            set {
                this.posCodTRACORSEC042Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitTRACORSEC038 {
            get {
                return this.citTRACORSEC038Field;
            }
            set {
                this.citTRACORSEC038Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodTRACORSEC039 {
            get {
                return this.couCodTRACORSEC039Field;
            }
            set {
                this.couCodTRACORSEC039Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TRACORSEC037LNG {
            get {
                return this.tRACORSEC037LNGField;
            }
            set {
                this.tRACORSEC037LNGField = value;
            }
        }
        
        public string TINTRACORSEC044 {
            get {
                return this.tINTRACORSEC044Field;
            }
            set {
                this.tINTRACORSEC044Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamTRACORSEC041Specified {
            get {
                return this.namTRACORSEC041Specified;
            }
            set {
                this.namTRACORSEC041Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrNumTRACORSEC043Specified {
            get {
                return this.strNumTRACORSEC043Specified;
            }
            set {
                this.strNumTRACORSEC043Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodTRACORSEC042Specified {
            get {
                return this.posCodTRACORSEC042Specified;
            }
            set {
                this.posCodTRACORSEC042Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitTRACORSEC038Specified {
            get {
                return this.citTRACORSEC038Specified;
            }
            set {
                this.citTRACORSEC038Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouCodTRACORSEC039Specified {
            get {
                return this.couCodTRACORSEC039Specified;
            }
            set {
                this.couCodTRACORSEC039Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TRACORSEC037LNGSpecified {
            get {
                return this.tRACORSEC037LNGSpecified;
            }
            set {
                this.tRACORSEC037LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINTRACORSEC044Specified {
            get {
                return this.tINTRACORSEC044Specified;
            }
            set {
                this.tINTRACORSEC044Specified = value;
            }
        }

        private bool namTRACORSEC041Specified = true;

        private bool strNumTRACORSEC043Specified = true;

        private bool posCodTRACORSEC042Specified = true;

        private bool citTRACORSEC038Specified = true;

        private bool couCodTRACORSEC039Specified = true;

        private bool tRACORSEC037LNGSpecified = true;

        private bool tINTRACORSEC044Specified = true;
    }
}
