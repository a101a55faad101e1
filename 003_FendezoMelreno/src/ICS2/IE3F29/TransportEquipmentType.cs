using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TransportEquipmentType {
        
        private string containerIdentificationNumberField;
        
        public string containerIdentificationNumber {
            get {
                return this.containerIdentificationNumberField;
            }
            set {
                this.containerIdentificationNumberField = value;
            }
        }
    }
}
