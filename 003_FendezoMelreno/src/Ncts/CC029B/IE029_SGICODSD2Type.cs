namespace Fendezo.Melreno.Ncts.CC029B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE029_SGICODSD2Type {
        
        private SensitiveGoodsCode senGooCodSD22Field;

        private bool senGooCodSD22FieldSpecified;

        private decimal senQuaSD23Field;

        public SensitiveGoodsCode SenGooCodSD22 {
            get {
                return this.senGooCodSD22Field;
            }
            set {
                this.senGooCodSD22Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenGooCodSD22Specified {
            get {
                return this.senGooCodSD22FieldSpecified;
            }
            set {
                this.senGooCodSD22FieldSpecified = value;
            }
        }

        public decimal SenQuaSD23 {
            get {
                return this.senQuaSD23Field;
            }
            set {
                this.senQuaSD23Field = value;
            }
        }
    }
}
