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
    public partial class ReceptacleType {
        
        private string receptacleIdentificationNumberField;
        
        public string receptacleIdentificationNumber {
            get {
                return this.receptacleIdentificationNumberField;
            }
            set {
                this.receptacleIdentificationNumberField = value;
            }
        }
    }
}
