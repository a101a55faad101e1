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
    public class PackagingType02 {
    
    private string shippingMarksField;
    
    private decimal numberOfPackagesField;
    
    private bool numberOfPackagesFieldSpecified;
    
    private string typeOfPackagesField;
    
    public string shippingMarks {
        get {
            return this.shippingMarksField;
        }
        set {
            this.shippingMarksField = value;
        }
    }
    
    public decimal numberOfPackages {
        get {
            return this.numberOfPackagesField;
        }
        set {
            this.numberOfPackagesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberOfPackagesSpecified {
        get {
            return this.numberOfPackagesFieldSpecified;
        }
        set {
            this.numberOfPackagesFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string typeOfPackages {
        get {
            return this.typeOfPackagesField;
        }
        set {
            this.typeOfPackagesField = value;
        }
    }
}
}
