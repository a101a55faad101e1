namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_SGICODSD2Type {
        
        private SensitiveGoodsCode senGooCodSD22Field;
        
        private bool senGooCodSD22FieldSpecified;
        
        private decimal senQuaSD23Field;

        /// <remarks/>
        public SensitiveGoodsCode SenGooCodSD22 {
            get {
                return this.senGooCodSD22Field;
            }
            set {
                this.senGooCodSD22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenGooCodSD22Specified {
            get {
                return this.senGooCodSD22FieldSpecified;
            }
            set {
                this.senGooCodSD22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal SenQuaSD23 {
            get {
                return this.senQuaSD23Field;
            }
            set {
                this.senQuaSD23Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_PACGS2Type {
        
        private string marNumOfPacGS21Field;
        
        private string marNumOfPacGS21LNGField;
        
        private string kinOfPacGS23Field;
        
        private string numOfPacGS24Field;
        
        private string numOfPieGS25Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21 {
            get {
                return this.marNumOfPacGS21Field;
            }
            set {
                this.marNumOfPacGS21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21LNG {
            get {
                return this.marNumOfPacGS21LNGField;
            }
            set {
                this.marNumOfPacGS21LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KinOfPacGS23 {
            get {
                return this.kinOfPacGS23Field;
            }
            set {
                this.kinOfPacGS23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumOfPacGS24 {
            get {
                return this.numOfPacGS24Field;
            }
            set {
                this.numOfPacGS24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumOfPieGS25 {
            get {
                return this.numOfPieGS25Field;
            }
            set {
                this.numOfPieGS25Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_CONNR2Type {
        
        private string conNumNR21Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConNumNR21 {
            get {
                return this.conNumNR21Field;
            }
            set {
                this.conNumNR21Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class TRACONCE2Type {
        
        private string namCE27Field;
        
        private string strAndNumCE222Field;
        
        private string posCodCE223Field;
        
        private string citCE224Field;
        
        private string couCE225Field;
        
        private string nADLNGGICEField;
        
        private string tINCE259Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCE27 {
            get {
                return this.namCE27Field;
            }
            set {
                this.namCE27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCE222 {
            get {
                return this.strAndNumCE222Field;
            }
            set {
                this.strAndNumCE222Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCE223 {
            get {
                return this.posCodCE223Field;
            }
            set {
                this.posCodCE223Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCE224 {
            get {
                return this.citCE224Field;
            }
            set {
                this.citCE224Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCE225 {
            get {
                return this.couCE225Field;
            }
            set {
                this.couCE225Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGGICE {
            get {
                return this.nADLNGGICEField;
            }
            set {
                this.nADLNGGICEField = value;
            }
        }
        
        /// <remarks/>
        public string TINCE259 {
            get {
                return this.tINCE259Field;
            }
            set {
                this.tINCE259Field = value;
            }
        }
    }
    
    /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCO27 {
            get {
                return this.namCO27Field;
            }
            set {
                this.namCO27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCO222 {
            get {
                return this.strAndNumCO222Field;
            }
            set {
                this.strAndNumCO222Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCO223 {
            get {
                return this.posCodCO223Field;
            }
            set {
                this.posCodCO223Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCO224 {
            get {
                return this.citCO224Field;
            }
            set {
                this.citCO224Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCO225 {
            get {
                return this.couCO225Field;
            }
            set {
                this.couCO225Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGGTCO {
            get {
                return this.nADLNGGTCOField;
            }
            set {
                this.nADLNGGTCOField = value;
            }
        }
        
        /// <remarks/>
        public string TINCO259 {
            get {
                return this.tINCO259Field;
            }
            set {
                this.tINCO259Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_SPEMENMT2Type {
        
        private string addInfCodMT23Field;
        
        private string expFroECMT24Field;
        
        private string expFroCouMT25Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddInfCodMT23 {
            get {
                return this.addInfCodMT23Field;
            }
            set {
                this.addInfCodMT23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ExpFroECMT24 {
            get {
                return this.expFroECMT24Field;
            }
            set {
                this.expFroECMT24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ExpFroCouMT25 {
            get {
                return this.expFroCouMT25Field;
            }
            set {
                this.expFroCouMT25Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_PRODOCDC2Type {
        
        private string docTypDC21Field;
        
        private string docRefDC23Field;
        
        private string docRefDCLNGField;
        
        private string comOfInfDC25Field;
        
        private string comOfInfDC25LNGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocTypDC21 {
            get {
                return this.docTypDC21Field;
            }
            set {
                this.docTypDC21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDC23 {
            get {
                return this.docRefDC23Field;
            }
            set {
                this.docRefDC23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDCLNG {
            get {
                return this.docRefDCLNGField;
            }
            set {
                this.docRefDCLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComOfInfDC25 {
            get {
                return this.comOfInfDC25Field;
            }
            set {
                this.comOfInfDC25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComOfInfDC25LNG {
            get {
                return this.comOfInfDC25LNGField;
            }
            set {
                this.comOfInfDC25LNGField = value;
            }
        }
    }
}
