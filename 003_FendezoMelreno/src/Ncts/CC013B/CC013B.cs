namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CUSBROINFType {
        
        private string namNFO101Field;
        
        private string strNumNFO103Field;
        
        private string posCodNFO105Field;
        
        private string citNFO104Field;
        
        private string counNFO102Field;

        private string nADLNGNFOField;
        
        private string tinNFO100Field;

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

        private bool nADLNGNFOSpecified = true;
    }
}
