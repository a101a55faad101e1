using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Fendezo.Melreno.ICS2.IE3F10
{
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public class TransportEquipmentType07 {
    
    private string containerSizeAndTypeField;
    
    private string containerPackedStatusField;
    
    private string containerSupplierTypeField;
    
    private string containerIdentificationNumberField;
    
    private decimal numberOfSealsField;
    
    private bool numberOfSealsFieldSpecified;
    
    private SealType[] sealField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string containerSizeAndType {
        get {
            return this.containerSizeAndTypeField;
        }
        set {
            this.containerSizeAndTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string containerPackedStatus {
        get {
            return this.containerPackedStatusField;
        }
        set {
            this.containerPackedStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string containerSupplierType {
        get {
            return this.containerSupplierTypeField;
        }
        set {
            this.containerSupplierTypeField = value;
        }
    }
    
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
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberOfSealsSpecified {
        get {
            return this.numberOfSealsFieldSpecified;
        }
        set {
            this.numberOfSealsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("seal")]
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
