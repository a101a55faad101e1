using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC016A {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE016_HEAHEAType {
        
        private string refNumHEA4Field;
        
        private string typOfDecHEA24Field;
        
        private string decRejDatHEA159Field;
        
        private string decRejReaHEA252Field;
        
        private string decRejReaHEA252LNGField;

        [XmlIgnoreAttribute()]
        public bool DecRejReaHEA252Specified {
            get {
                return this.decRejReaHEA252Specified;
            }
            set {
                this.decRejReaHEA252Specified = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool DecRejReaHEA252LNGSpecified {
            get {
                return this.decRejReaHEA252LNGSpecified;
            }
            set {
                this.decRejReaHEA252LNGSpecified = value;
            }
        }

        private bool decRejReaHEA252Specified = true;

        private bool decRejReaHEA252LNGSpecified = true;
        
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
        public string TypOfDecHEA24 {
            get {
                return this.typOfDecHEA24Field;
            }
            set {
                this.typOfDecHEA24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecRejDatHEA159 {
            get {
                return this.decRejDatHEA159Field;
            }
            set {
                this.decRejDatHEA159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecRejReaHEA252 {
            get {
                return this.decRejReaHEA252Field;
            }
            set {
                this.decRejReaHEA252Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecRejReaHEA252LNG {
            get {
                return this.decRejReaHEA252LNGField;
            }
            set {
                this.decRejReaHEA252LNGField = value;
            }
        }
    }
}
