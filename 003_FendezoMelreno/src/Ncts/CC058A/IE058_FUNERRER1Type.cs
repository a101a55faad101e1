namespace Fendezo.Melreno.Ncts.CC058A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE058_FUNERRER1Type {
        
        private FunctionalErrorCodes errTypER11Field;
        
        private string errPoiER12Field;
        
        private string errReaER13Field;
        
        private string oriAttValER14Field;
        
        /// <remarks/>
        public FunctionalErrorCodes ErrTypER11 {
            get {
                return this.errTypER11Field;
            }
            set {
                this.errTypER11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrPoiER12 {
            get {
                return this.errPoiER12Field;
            }
            set {
                this.errPoiER12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrReaER13 {
            get {
                return this.errReaER13Field;
            }
            set {
                this.errReaER13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriAttValER14 {
            get {
                return this.oriAttValER14Field;
            }
            set {
                this.oriAttValER14Field = value;
            }
        }
    }
}
