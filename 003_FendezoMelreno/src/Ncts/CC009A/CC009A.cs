namespace Fendezo.Melreno.Ncts.CC009A {
    
    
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
    public partial class IE009_CUSOFFDEPEPTType {
        
        private string refNumEPT1Field;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE009_TRAPRIPC1Type {
        
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamPC17 {
            get {
                return this.namPC17Field;
            }
            set {
                this.namPC17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumPC122 {
            get {
                return this.strAndNumPC122Field;
            }
            set {
                this.strAndNumPC122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodPC123 {
            get {
                return this.posCodPC123Field;
            }
            set {
                this.posCodPC123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitPC124 {
            get {
                return this.citPC124Field;
            }
            set {
                this.citPC124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouPC125 {
            get {
                return this.couPC125Field;
            }
            set {
                this.couPC125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGPC {
            get {
                return this.nADLNGPCField;
            }
            set {
                this.nADLNGPCField = value;
            }
        }
        
        public string TINPC159 {
            get {
                return this.tINPC159Field;
            }
            set {
                this.tINPC159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string HITPC126 {
            get {
                return this.hITPC126Field;
            }
            set {
                this.hITPC126Field = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamPC17Specified {
            get {
                return this.namPC17Specified;
            }
            set {
                this.namPC17Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumPC122Specified {
            get {
                return this.strAndNumPC122Specified;
            }
            set {
                this.strAndNumPC122Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodPC123Specified {
            get {
                return this.posCodPC123Specified;
            }
            set {
                this.posCodPC123Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitPC124Specified {
            get {
                return this.citPC124Specified;
            }
            set {
                this.citPC124Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouPC125Specified {
            get {
                return this.couPC125Specified;
            }
            set {
                this.couPC125Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified {
            get {
                return this.nADLNGPCSpecified;
            }
            set {
                this.nADLNGPCSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified {
            get {
                return this.tINPC159Specified;
            }
            set {
                this.tINPC159Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified {
            get {
                return this.hITPC126Specified;
            }
            set {
                this.hITPC126Specified = value;
            }
        }
        private bool namPC17Specified = true;

        private bool strAndNumPC122Specified = true;

        private bool posCodPC123Specified = true;

        private bool citPC124Specified = true;

        private bool couPC125Specified = true;

        private bool nADLNGPCSpecified = true;

        private bool tINPC159Specified = true;

        private bool hITPC126Specified = true;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE009_HEAHEAType {
        
        private string docNumHEA5Field;
        
        private string canDecHEA93Field;
        
        private string datOfCanReqHEA147Field;
        
        private string canIniByCusHEA94Field;
        
        private string datOfCanDecHEA146Field;
        
        private string canJusHEA248Field;
        
        private string canJusHEA248LNGField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocNumHEA5 {
            get {
                return this.docNumHEA5Field;
            }
            set {
                this.docNumHEA5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CanDecHEA93 {
            get {
                return this.canDecHEA93Field;
            }
            set {
                this.canDecHEA93Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatOfCanReqHEA147 {
            get {
                return this.datOfCanReqHEA147Field;
            }
            set {
                this.datOfCanReqHEA147Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CanIniByCusHEA94 {
            get {
                return this.canIniByCusHEA94Field;
            }
            set {
                this.canIniByCusHEA94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatOfCanDecHEA146 {
            get {
                return this.datOfCanDecHEA146Field;
            }
            set {
                this.datOfCanDecHEA146Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CanJusHEA248 {
            get {
                return this.canJusHEA248Field;
            }
            set {
                this.canJusHEA248Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CanJusHEA248LNG {
            get {
                return this.canJusHEA248LNGField;
            }
            set {
                this.canJusHEA248LNGField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanDecHEA93Specified {
            get {
                return this.canDecHEA93Specified;
            }
            set {
                this.canDecHEA93Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatOfCanReqHEA147Specified {
            get {
                return this.datOfCanReqHEA147Specified;
            }
            set {
                this.datOfCanReqHEA147Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanJusHEA248Specified {
            get {
                return this.canJusHEA248Specified;
            }
            set {
                this.canJusHEA248Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanJusHEA248LNGSpecified {
            get {
                return this.canJusHEA248LNGSpecified;
            }
            set {
                this.canJusHEA248LNGSpecified = value;
            }
        }
        private bool canDecHEA93Specified = true;

        private bool datOfCanReqHEA147Specified = true;

        private bool canJusHEA248Specified = true;

        private bool canJusHEA248LNGSpecified = true;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public partial class rule {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public partial class condition {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public partial class codeList {
        
        private string nameField;
        
        private string typeField;
        
        public codeList() {
            this.typeField = "technical";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DefaultValueAttribute("technical")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
