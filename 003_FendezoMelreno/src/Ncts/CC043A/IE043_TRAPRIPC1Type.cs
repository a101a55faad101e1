namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_TRAPRIPC1Type {
        
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamPC17 {
            get {
                return this.namPC17Field;
            }
            set {
                this.namPC17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumPC122 {
            get {
                return this.strAndNumPC122Field;
            }
            set {
                this.strAndNumPC122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodPC123 {
            get {
                return this.posCodPC123Field;
            }
            set {
                this.posCodPC123Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitPC124 {
            get {
                return this.citPC124Field;
            }
            set {
                this.citPC124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouPC125 {
            get {
                return this.couPC125Field;
            }
            set {
                this.couPC125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGPC {
            get {
                return this.nADLNGPCField;
            }
            set {
                this.nADLNGPCField = value;
            }
        }
        
        /// <remarks/>
        public string TINPC159 {
            get {
                return this.tINPC159Field;
            }
            set {
                this.tINPC159Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string HITPC126 {
            get {
                return this.hITPC126Field;
            }
            set {
                this.hITPC126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified {
            get {
                return this.nADLNGPCSpecified;
            }
            set {
                this.nADLNGPCSpecified = value;
            }
        }
        
        private bool nADLNGPCSpecified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified {
            get {
                return this.tINPC159Specified;
            }
            set {
                this.tINPC159Specified = value;
            }
        }
        
        private bool tINPC159Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified {
            get {
                return this.hITPC126Specified;
            }
            set {
                this.hITPC126Specified = value;
            }
        }
        
        private bool hITPC126Specified = true;
    }
}
