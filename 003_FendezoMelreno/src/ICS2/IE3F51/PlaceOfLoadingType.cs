using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlaceOfLoadingType {
        
        private string locationField;
        
        private string uNLOCODEField;
        
        private AddressType02 addressField;
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string UNLOCODE {
            get {
                return this.uNLOCODEField;
            }
            set {
                this.uNLOCODEField = value;
            }
        }
        
        public AddressType02 address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
}
