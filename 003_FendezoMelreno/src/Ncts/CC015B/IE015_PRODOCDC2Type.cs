namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_PRODOCDC2Type {
        
        private string docTypDC21Field;
        
        private string docRefDC23Field;
        
        private string docRefDCLNGField;
        
        private string comOfInfDC25Field;
        
        private string comOfInfDC25LNGField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocTypDC21 {
            get {
                return this.docTypDC21Field;
            }
            set {
                this.docTypDC21Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDC23 {
            get {
                return this.docRefDC23Field;
            }
            set {
                this.docRefDC23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDCLNG {
            get {
                return this.docRefDCLNGField;
            }
            set {
                this.docRefDCLNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComOfInfDC25 {
            get {
                return this.comOfInfDC25Field;
            }
            set {
                this.comOfInfDC25Field = value;
            }
        }
        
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
