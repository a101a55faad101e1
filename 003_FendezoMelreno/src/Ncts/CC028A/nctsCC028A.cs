namespace Fendezo.Melreno.Ncts.CC028A
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public class description {
        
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
    public class IE028_CUSOFFDEPEPTType {
        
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
    public class IE028_TRAPRIPC1Type {
        
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;
        
        private bool namPC17SpecifiedField = true;
        
        private bool strAndNumPC122SpecifiedField = true;
        
        private bool posCodPC123SpecifiedField = true;
        
        private bool citPC124SpecifiedField = true;
        
        private bool couPC125SpecifiedField = true;
        
        private bool nADLNGPCSpecifiedField = true;
        
        private bool tINPC159SpecifiedField = true;
        
        private bool hITPC126SpecifiedField = true;
        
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
                return this.namPC17SpecifiedField;
            }
            set {
                this.namPC17SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumPC122Specified {
            get {
                return this.strAndNumPC122SpecifiedField;
            }
            set {
                this.strAndNumPC122SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodPC123Specified {
            get {
                return this.posCodPC123SpecifiedField;
            }
            set {
                this.posCodPC123SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitPC124Specified {
            get {
                return this.citPC124SpecifiedField;
            }
            set {
                this.citPC124SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouPC125Specified {
            get {
                return this.couPC125SpecifiedField;
            }
            set {
                this.couPC125SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified {
            get {
                return this.nADLNGPCSpecifiedField;
            }
            set {
                this.nADLNGPCSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified {
            get {
                return this.tINPC159SpecifiedField;
            }
            set {
                this.tINPC159SpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified {
            get {
                return this.hITPC126SpecifiedField;
            }
            set {
                this.hITPC126SpecifiedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE028_HEAHEAType {
        
        private string refNumHEA4Field;
        
        private string docNumHEA5Field;
        
        private string accDatHEA158Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumHEA4 {
            get {
                return this.refNumHEA4Field;
            }
            set {
                this.refNumHEA4Field = value;
            }
        }
        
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
        public string AccDatHEA158 {
            get {
                return this.accDatHEA158Field;
            }
            set {
                this.accDatHEA158Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public class rule {
        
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
    public class condition {
        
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
    public class codeList {
        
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
