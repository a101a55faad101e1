using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A11
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class SplitConsignmentType03 {
        
        private string splitConsignmentIndicatorField;
        
        private string previousMRNField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string splitConsignmentIndicator {
            get {
                return this.splitConsignmentIndicatorField;
            }
            set {
                this.splitConsignmentIndicatorField = value;
            }
        }
        
        /// <remarks/>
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
