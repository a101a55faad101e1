using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A20
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class DangerousGoodsType02 {
        
        private string uNNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UNNumber {
            get {
                return this.uNNumberField;
            }
            set {
                this.uNNumberField = value;
            }
        }
    }
}
