using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class SplitConsignmentType02 {
        
        private string splitConsignmentIndicatorField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string splitConsignmentIndicator {
            get {
                return this.splitConsignmentIndicatorField;
            }
            set {
                this.splitConsignmentIndicatorField = value;
            }
        }
    }
}
