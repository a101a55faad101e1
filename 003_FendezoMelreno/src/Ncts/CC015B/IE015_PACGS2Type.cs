namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE015_PACGS2Type {
        
        private string marNumOfPacGS21Field;
        
        private string marNumOfPacGS21LNGField;
        
        private string kinOfPacGS23Field;
        
        private string numOfPacGS24Field;
        
        private string numOfPieGS25Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21 {
            get {
                return this.marNumOfPacGS21Field;
            }
            set {
                this.marNumOfPacGS21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21LNG {
            get {
                return this.marNumOfPacGS21LNGField;
            }
            set {
                this.marNumOfPacGS21LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KinOfPacGS23 {
            get {
                return this.kinOfPacGS23Field;
            }
            set {
                this.kinOfPacGS23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumOfPacGS24 {
            get {
                return this.numOfPacGS24Field;
            }
            set {
                this.numOfPacGS24Field = value;
            }
        }
        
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
}
