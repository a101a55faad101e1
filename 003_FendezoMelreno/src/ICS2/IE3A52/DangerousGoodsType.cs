using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A52
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class DangerousGoodsType {

        private string uNNumberField;

        /// <remarks/>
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
