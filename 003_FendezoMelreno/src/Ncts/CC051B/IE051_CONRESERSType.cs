namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE051_CONRESERSType {
        
        private string conResCodERS16Field;
        
        private string datLimERS69Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConResCodERS16 {
            get {
                return this.conResCodERS16Field;
            }
            set {
                this.conResCodERS16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatLimERS69 {
            get {
                return this.datLimERS69Field;
            }
            set {
                this.datLimERS69Field = value;
            }
        }
    }
}
