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
    public class PassiveBorderTransportMeansType02 {
    
    private string identificationNumberField;
    
    private string typeOfIdentificationField;
    
    private string typeOfMeansOfTransportField;
    
    private string nationalityField;
    
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string typeOfIdentification {
        get {
            return this.typeOfIdentificationField;
        }
        set {
            this.typeOfIdentificationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string typeOfMeansOfTransport {
        get {
            return this.typeOfMeansOfTransportField;
        }
        set {
            this.typeOfMeansOfTransportField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string nationality {
        get {
            return this.nationalityField;
        }
        set {
            this.nationalityField = value;
        }
    }
}
}
