using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Fendezo.Melreno.ICS2.IE3A54
{
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public class WeightType {
    
    private decimal grossMassField;
    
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
