namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCE27 {
            get {
                return this.namCE27Field;
            }
            set {
                this.namCE27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCE222 {
            get {
                return this.strAndNumCE222Field;
            }
            set {
                this.strAndNumCE222Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCE223 {
            get {
                return this.posCodCE223Field;
            }
            set {
                this.posCodCE223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCE224 {
            get {
                return this.citCE224Field;
            }
            set {
                this.citCE224Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCE225 {
            get {
                return this.couCE225Field;
            }
            set {
                this.couCE225Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGGICE {
            get {
                return this.nADLNGGICEField;
            }
            set {
                this.nADLNGGICEField = value;
            }
        }
        
        public string TINCE259 {
            get {
                return this.tINCE259Field;
            }
            set {
                this.tINCE259Field = value;
            }
        }
    }
}
