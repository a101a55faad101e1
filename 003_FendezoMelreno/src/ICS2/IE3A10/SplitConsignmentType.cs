using System.Diagnostics;
using System.Xml.Serialization;
namespace Fendezo.Melreno.ICS2.IE3A10 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class SplitConsignmentType {
        
        private string splitConsignmentIndicatorField;
        
        private string previousMRNField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string splitConsignmentIndicator {
            get {
                return this.splitConsignmentIndicatorField;
            }
            set {
                this.splitConsignmentIndicatorField = value;
            }
        }
        
        public string previousMRN {
            get {
                return this.previousMRNField;
            }
            set {
                this.previousMRNField = value;
            }
        }
    }
}
