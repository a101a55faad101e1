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
    public class DangerousGoodsType {
    
    private string uNNumberField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string UNNumber {
        get {
            return this.uNNumberField;
        }
        set {
            this.uNNumberField = value;
        }
    }
}
}
