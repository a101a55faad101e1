using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Fendezo.Melreno.ICS2.IE3F52
{
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public class SupplementaryDeclarantType {
    
    private string identificationNumberField;
    
    private string supplementaryFilingTypeField;
    
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string supplementaryFilingType {
        get {
            return this.supplementaryFilingTypeField;
        }
        set {
            this.supplementaryFilingTypeField = value;
        }
    }
}
}
