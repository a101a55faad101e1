namespace Fendezo.Melreno.Ncts.CC051B {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class RESOFCONROCType {
        
        private string desROC2Field;
        
        private string desROC2LNGField;
        
        private string conIndROC1Field;
        
        private string poiToTheAttROC51Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesROC2 {
            get {
                return this.desROC2Field;
            }
            set {
                this.desROC2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesROC2LNG {
            get {
                return this.desROC2LNGField;
            }
            set {
                this.desROC2LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConIndROC1 {
            get {
                return this.conIndROC1Field;
            }
            set {
                this.conIndROC1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PoiToTheAttROC51 {
            get {
                return this.poiToTheAttROC51Field;
            }
            set {
                this.poiToTheAttROC51Field = value;
            }
        }
    }
}
