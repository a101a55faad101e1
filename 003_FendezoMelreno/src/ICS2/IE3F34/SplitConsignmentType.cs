namespace Fendezo.Melreno.ICS2.IE3F34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class SplitConsignmentType {
        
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
