namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_TRADESTRDType {
        
        private string namTRD7Field;
        
        private string strAndNumTRD22Field;
        
        private string posCodTRD23Field;
        
        private string citTRD24Field;
        
        private string couTRD25Field;
        
        private string nADLNGRDField;
        
        private string tINTRD59Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamTRD7 {
            get {
                return this.namTRD7Field;
            }
            set {
                this.namTRD7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumTRD22 {
            get {
                return this.strAndNumTRD22Field;
            }
            set {
                this.strAndNumTRD22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRD23 {
            get {
                return this.posCodTRD23Field;
            }
            set {
                this.posCodTRD23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitTRD24 {
            get {
                return this.citTRD24Field;
            }
            set {
                this.citTRD24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouTRD25 {
            get {
                return this.couTRD25Field;
            }
            set {
                this.couTRD25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGRD {
            get {
                return this.nADLNGRDField;
            }
            set {
                this.nADLNGRDField = value;
            }
        }
        
        /// <remarks/>
        public string TINTRD59 {
            get {
                return this.tINTRD59Field;
            }
            set {
                this.tINTRD59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamTRD7Specified {
            get {
                return this.namTRD7Specified;
            }
            set {
                this.namTRD7Specified = value;
            }
        }
        
        private bool namTRD7Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumTRD22Specified {
            get {
                return this.strAndNumTRD22Specified;
            }
            set {
                this.strAndNumTRD22Specified = value;
            }
        }
        
        private bool strAndNumTRD22Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodTRD23Specified {
            get {
                return this.posCodTRD23Specified;
            }
            set {
                this.posCodTRD23Specified = value;
            }
        }
        
        private bool posCodTRD23Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitTRD24Specified {
            get {
                return this.citTRD24Specified;
            }
            set {
                this.citTRD24Specified = value;
            }
        }
        
        private bool citTRD24Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouTRD25Specified {
            get {
                return this.couTRD25Specified;
            }
            set {
                this.couTRD25Specified = value;
            }
        }
        
        private bool couTRD25Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGRDSpecified {
            get {
                return this.nADLNGRDSpecified;
            }
            set {
                this.nADLNGRDSpecified = value;
            }
        }
        
        private bool nADLNGRDSpecified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINTRD59Specified {
            get {
                return this.tINTRD59Specified;
            }
            set {
                this.tINTRD59Specified = value;
            }
        }
        
        private bool tINTRD59Specified = true;
    }
}
