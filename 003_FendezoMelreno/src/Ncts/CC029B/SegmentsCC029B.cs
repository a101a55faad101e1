namespace Fendezo.Melreno.Ncts.CC029B {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public partial class description {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class CUSBROINFType {
        
        private string namNFO101Field;
        
        private string strNumNFO103Field;
        
        private string posCodNFO105Field;
        
        private string citNFO104Field;
        
        private string counNFO102Field;
        
        private string nADLNGNFOField;
        
        private string tinNFO100Field;
        
        private bool nADLNGNFOSpecified = true;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamNFO101 {
            get {
                return this.namNFO101Field;
            }
            set {
                this.namNFO101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrNumNFO103 {
            get {
                return this.strNumNFO103Field;
            }
            set {
                this.strNumNFO103Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodNFO105 {
            get {
                return this.posCodNFO105Field;
            }
            set {
                this.posCodNFO105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitNFO104 {
            get {
                return this.citNFO104Field;
            }
            set {
                this.citNFO104Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CounNFO102 {
            get {
                return this.counNFO102Field;
            }
            set {
                this.counNFO102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGNFO {
            get {
                return this.nADLNGNFOField;
            }
            set {
                this.nADLNGNFOField = value;
            }
        }
        
        public string TinNFO100 {
            get {
                return this.tinNFO100Field;
            }
            set {
                this.tinNFO100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGNFOSpecified {
            get {
                return this.nADLNGNFOSpecified;
            }
            set {
                this.nADLNGNFOSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_TRACONSEC029Type {
        
        private string nameTRACONSEC033Field;
        
        private string strNumTRACONSEC035Field;
        
        private string posCodTRACONSEC034Field;
        
        private string citTRACONSEC030Field;
        
        private string couCodTRACONSEC031Field;
        
        private string tRACONSEC029LNGField;
        
        private string tINTRACONSEC036Field;
        
        private bool nameTRACONSEC033Specified = true;
        
        private bool strNumTRACONSEC035Specified = true;
        
        private bool posCodTRACONSEC034Specified = true;
        
        private bool citTRACONSEC030Specified = true;
        
        private bool couCodTRACONSEC031Specified = true;
        
        private bool tRACONSEC029LNGSpecified = true;
        
        private bool tINTRACONSEC036Specified = true;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_TRACORSEC037Type {
        
        private string namTRACORSEC041Field;
        
        private string strNumTRACORSEC043Field;
        
        private string posCodTRACORSEC042Field;
        
        private string citTRACORSEC038Field;
        
        private string couCodTRACORSEC039Field;
        
        private string tRACORSEC037LNGField;
        
        private string tINTRACORSEC044Field;
        
        private bool namTRACORSEC041Specified = true;
        
        private bool strNumTRACORSEC043Specified = true;
        
        private bool posCodTRACORSEC042Specified = true;
        
        private bool citTRACORSEC038Specified = true;
        
        private bool couCodTRACORSEC039Specified = true;
        
        private bool tRACORSEC037LNGSpecified = true;
        
        private bool tINTRACORSEC044Specified = true;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_CARTRA100Type {
        
        private string namCARTRA121Field;
        
        private string strAndNumCARTRA254Field;
        
        private string posCodCARTRA121Field;
        
        private string citCARTRA789Field;
        
        private string couCodCARTRA587Field;
        
        private string nADCARTRA121Field;
        
        private string tINCARTRA254Field;
        
        private bool namCARTRA121Specified = true;
        
        private bool strAndNumCARTRA254Specified = true;
        
        private bool posCodCARTRA121Specified = true;
        
        private bool citCARTRA789Specified = true;
        
        private bool couCodCARTRA587Specified = true;
        
        private bool nADCARTRA121Specified = true;
        
        private bool tINCARTRA254Specified = true;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCARTRA121 {
            get {
                return this.namCARTRA121Field;
            }
            set {
                this.namCARTRA121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCARTRA254 {
            get {
                return this.strAndNumCARTRA254Field;
            }
            set {
                this.strAndNumCARTRA254Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCARTRA121 {
            get {
                return this.posCodCARTRA121Field;
            }
            set {
                this.posCodCARTRA121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCARTRA789 {
            get {
                return this.citCARTRA789Field;
            }
            set {
                this.citCARTRA789Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodCARTRA587 {
            get {
                return this.couCodCARTRA587Field;
            }
            set {
                this.couCodCARTRA587Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADCARTRA121 {
            get {
                return this.nADCARTRA121Field;
            }
            set {
                this.nADCARTRA121Field = value;
            }
        }
        
        public string TINCARTRA254 {
            get {
                return this.tINCARTRA254Field;
            }
            set {
                this.tINCARTRA254Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamCARTRA121Specified {
            get {
                return this.namCARTRA121Specified;
            }
            set {
                this.namCARTRA121Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumCARTRA254Specified {
            get {
                return this.strAndNumCARTRA254Specified;
            }
            set {
                this.strAndNumCARTRA254Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodCARTRA121Specified {
            get {
                return this.posCodCARTRA121Specified;
            }
            set {
                this.posCodCARTRA121Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitCARTRA789Specified {
            get {
                return this.citCARTRA789Specified;
            }
            set {
                this.citCARTRA789Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouCodCARTRA587Specified {
            get {
                return this.couCodCARTRA587Specified;
            }
            set {
                this.couCodCARTRA587Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADCARTRA121Specified {
            get {
                return this.nADCARTRA121Specified;
            }
            set {
                this.nADCARTRA121Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCARTRA254Specified {
            get {
                return this.tINCARTRA254Specified;
            }
            set {
                this.tINCARTRA254Specified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class ITIType {
        
        private string couOfRouCodITI1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfRouCodITI1 {
            get {
                return this.couOfRouCodITI1Field;
            }
            set {
                this.couOfRouCodITI1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_TRACONSECGOO013Type {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_TRACORSECGOO021Type {
        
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
