namespace Fendezo.Melreno.Ncts.CC005A {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE005_HEAHEAType {
        
        private string docNumHEA5Field;
        
        private string amdDatHEA599Field;
        
        private string ameRejDatHEA603Field;
        
        private string ameRejMotCodHEA604Field;
        
        private string ameRejMotTexHEA605Field;
        
        private string ameRejMotTexHEA605LNGField;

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
        public string AmdDatHEA599 {
            get {
                return this.amdDatHEA599Field;
            }
            set {
                this.amdDatHEA599Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AmeRejDatHEA603 {
            get {
                return this.ameRejDatHEA603Field;
            }
            set {
                this.ameRejDatHEA603Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AmeRejMotCodHEA604 {
            get {
                return this.ameRejMotCodHEA604Field;
            }
            set {
                this.ameRejMotCodHEA604Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AmeRejMotTexHEA605 {
            get {
                return this.ameRejMotTexHEA605Field;
            }
            set {
                this.ameRejMotTexHEA605Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AmeRejMotTexHEA605LNG {
            get {
                return this.ameRejMotTexHEA605LNGField;
            }
            set {
                this.ameRejMotTexHEA605LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmeRejMotCodHEA604Specified {
            get {
                return this.ameRejMotCodHEA604Specified;
            }
            set {
                this.ameRejMotCodHEA604Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmeRejMotTexHEA605Specified {
            get {
                return this.ameRejMotTexHEA605Specified;
            }
            set {
                this.ameRejMotTexHEA605Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmeRejMotTexHEA605LNGSpecified {
            get {
                return this.ameRejMotTexHEA605LNGSpecified;
            }
            set {
                this.ameRejMotTexHEA605LNGSpecified = value;
            }
        }

        private bool ameRejMotCodHEA604Specified = true;

        private bool ameRejMotTexHEA605Specified = true;

        private bool ameRejMotTexHEA605LNGSpecified = true;
    }
}
