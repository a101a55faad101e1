namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE051_RESOFCON534Type {
        
        private string desTOC2Field;
        
        private string desTOC2LNGField;

        private string conInd424Field;

        private string poiToTheAttTOC5Field;
        
        private string corValTOC4Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesTOC2 {
            get {
                return this.desTOC2Field;
            }
            set {
                this.desTOC2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesTOC2LNG {
            get {
                return this.desTOC2LNGField;
            }
            set {
                this.desTOC2LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConInd424 {
            get {
                return this.conInd424Field;
            }
            set {
                this.conInd424Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PoiToTheAttTOC5 {
            get {
                return this.poiToTheAttTOC5Field;
            }
            set {
                this.poiToTheAttTOC5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CorValTOC4 {
            get {
                return this.corValTOC4Field;
            }
            set {
                this.corValTOC4Field = value;
            }
        }
    }
}
