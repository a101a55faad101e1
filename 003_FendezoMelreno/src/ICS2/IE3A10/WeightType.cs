using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A10
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class WeightType {

        private decimal grossMassField;

        /// <remarks/>
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
    }
}
