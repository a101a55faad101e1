using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F50
{
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class TransportEquipmentType {
        
        private string containerIdentificationNumberField;
        
        private decimal numberOfSealsField;
        
        private bool numberOfSealsFieldSpecified;
        
        private SealType[] sealField;
        
        public string containerIdentificationNumber {
            get {
                return this.containerIdentificationNumberField;
            }
            set {
                this.containerIdentificationNumberField = value;
            }
        }
        
        public decimal numberOfSeals {
            get {
                return this.numberOfSealsField;
            }
            set {
                this.numberOfSealsField = value;
            }
        }
        
        [XmlIgnore()]
        public bool numberOfSealsSpecified {
            get {
                return this.numberOfSealsFieldSpecified;
            }
            set {
                this.numberOfSealsFieldSpecified = value;
            }
        }
        
        [XmlElement("seal")]
        public SealType[] seal {
            get {
                return this.sealField;
            }
            set {
                this.sealField = value;
            }
        }
    }
}
