namespace Fendezo.Melreno.Ncts.CC051B {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE051_TRACONSEC029Type {
        
        private string nameTRACONSEC033Field;
        
        private string strNumTRACONSEC035Field;
        
        private string posCodTRACONSEC034Field;
        
        private string citTRACONSEC030Field;
        
        private string couCodTRACONSEC031Field;
        
        private string tRACONSEC029LNGField;
        
        private string tINTRACONSEC036Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NameTRACONSEC033 {
            get {
                return this.nameTRACONSEC033Field;
            }
            set {
                this.nameTRACONSEC033Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrNumTRACONSEC035 {
            get {
                return this.strNumTRACONSEC035Field;
            }
            set {
                this.strNumTRACONSEC035Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRACONSEC034 {
            get {
                return this.posCodTRACONSEC034Field;
            }
            set {
                this.posCodTRACONSEC034Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitTRACONSEC030 {
            get {
                return this.citTRACONSEC030Field;
            }
            set {
                this.citTRACONSEC030Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodTRACONSEC031 {
            get {
                return this.couCodTRACONSEC031Field;
            }
            set {
                this.couCodTRACONSEC031Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TRACONSEC029LNG {
            get {
                return this.tRACONSEC029LNGField;
            }
            set {
                this.tRACONSEC029LNGField = value;
            }
        }
        
        public string TINTRACONSEC036 {
            get {
                return this.tINTRACONSEC036Field;
            }
            set {
                this.tINTRACONSEC036Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameTRACONSEC033Specified {
            get {
                return this.nameTRACONSEC033Specified;
            }
            set {
                this.nameTRACONSEC033Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrNumTRACONSEC035Specified {
            get {
                return this.strNumTRACONSEC035Specified;
            }
            set {
                this.strNumTRACONSEC035Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodTRACONSEC034Specified {
            get {
                return this.posCodTRACONSEC034Specified;
            }
            set {
                this.posCodTRACONSEC034Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitTRACONSEC030Specified {
            get {
                return this.citTRACONSEC030Specified;
            }
            set {
                this.citTRACONSEC030Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouCodTRACONSEC031Specified {
            get {
                return this.couCodTRACONSEC031Specified;
            }
            set {
                this.couCodTRACONSEC031Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TRACONSEC029LNGSpecified {
            get {
                return this.tRACONSEC029LNGSpecified;
            }
            set {
                this.tRACONSEC029LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINTRACONSEC036Specified {
            get {
                return this.tINTRACONSEC036Specified;
            }
            set {
                this.tINTRACONSEC036Specified = value;
            }
        }

        private bool nameTRACONSEC033Specified = true;

        private bool strNumTRACONSEC035Specified = true;

        private bool posCodTRACONSEC034Specified = true;

        private bool citTRACONSEC030Specified = true;

        private bool couCodTRACONSEC031Specified = true;

        private bool tRACONSEC029LNGSpecified = true;

        private bool tINTRACONSEC036Specified = true;
    }
}
