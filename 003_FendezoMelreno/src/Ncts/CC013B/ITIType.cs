using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC013B {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class ITIType {
        
        private string couOfRouCodITI1Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfRouCodITI1 {
            get {
                return this.couOfRouCodITI1Field;
            }
            set {
                this.couOfRouCodITI1Field = value;
            }
        }
    }
}
