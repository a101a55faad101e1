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
    public class PlaceOfDeliveryType02 {
    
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
