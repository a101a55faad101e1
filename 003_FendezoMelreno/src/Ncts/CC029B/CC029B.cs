namespace Fendezo.Melreno.Ncts.CC029B {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE029_CUSOFFTRARNSType {
        
        private string refNumRNS1Field;
        
        private string arrTimTRACUS085Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRNS1 {
            get {
                return this.refNumRNS1Field;
            }
            set {
                this.refNumRNS1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ArrTimTRACUS085 {
            get {
                return this.arrTimTRACUS085Field;
            }
            set {
                this.arrTimTRACUS085Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE029_CUSOFFDEPEPTType {
        
        private string refNumEPT1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumEPT1 {
            get {
                return this.refNumEPT1Field;
            }
            set {
                this.refNumEPT1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE029_TRAAUTCONTRAType {
        
        private string tINTRA59Field;
        
        /// <remarks/>
        public string TINTRA59 {
            get {
                return this.tINTRA59Field;
            }
            set {
                this.tINTRA59Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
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
        
        private bool nADLNGCESpecified = true;
        
        private bool tINCE159Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCE17 {
            get {
                return this.namCE17Field;
            }
            set {
                this.namCE17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCE122 {
            get {
                return this.strAndNumCE122Field;
            }
            set {
                this.strAndNumCE122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCE123 {
            get {
                return this.posCodCE123Field;
            }
            set {
                this.posCodCE123Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCE124 {
            get {
                return this.citCE124Field;
            }
            set {
                this.citCE124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCE125 {
            get {
                return this.couCE125Field;
            }
            set {
                this.couCE125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCE {
            get {
                return this.nADLNGCEField;
            }
            set {
                this.nADLNGCEField = value;
            }
        }
        
        /// <remarks/>
        public string TINCE159 {
            get {
                return this.tINCE159Field;
            }
            set {
                this.tINCE159Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCESpecified {
            get {
                return this.nADLNGCESpecified;
            }
            set {
                this.nADLNGCESpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCE159Specified {
            get {
                return this.tINCE159Specified;
            }
            set {
                this.tINCE159Specified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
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
        
        private bool nADLNGCOSpecified = true;
        
        private bool tINCO159Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCO17 {
            get {
                return this.namCO17Field;
            }
            set {
                this.namCO17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCO122 {
            get {
                return this.strAndNumCO122Field;
            }
            set {
                this.strAndNumCO122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCO123 {
            get {
                return this.posCodCO123Field;
            }
            set {
                this.posCodCO123Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCO124 {
            get {
                return this.citCO124Field;
            }
            set {
                this.citCO124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCO125 {
            get {
                return this.couCO125Field;
            }
            set {
                this.couCO125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCO {
            get {
                return this.nADLNGCOField;
            }
            set {
                this.nADLNGCOField = value;
            }
        }
        
        /// <remarks/>
        public string TINCO159 {
            get {
                return this.tINCO159Field;
            }
            set {
                this.tINCO159Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCOSpecified {
            get {
                return this.nADLNGCOSpecified;
            }
            set {
                this.nADLNGCOSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCO159Specified {
            get {
                return this.tINCO159Specified;
            }
            set {
                this.tINCO159Specified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE029_TRAPRIPC1Type {
        
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;
        
        private bool namPC17Specified = true;
        
        private bool strAndNumPC122Specified = true;
        
        private bool posCodPC123Specified = true;
        
        private bool citPC124Specified = true;
        
        private bool couPC125Specified = true;
        
        private bool nADLNGPCSpecified = true;
        
        private bool tINPC159Specified = true;
        
        private bool hITPC126Specified = true;
        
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
        public bool NamPC17Specified {
            get {
                return this.namPC17Specified;
            }
            set {
                this.namPC17Specified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumPC122Specified {
            get {
                return this.strAndNumPC122Specified;
            }
            set {
                this.strAndNumPC122Specified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodPC123Specified {
            get {
                return this.posCodPC123Specified;
            }
            set {
                this.posCodPC123Specified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitPC124Specified {
            get {
                return this.citPC124Specified;
            }
            set {
                this.citPC124Specified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouPC125Specified {
            get {
                return this.couPC125Specified;
            }
            set {
                this.couPC125Specified = value;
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
    }
}
