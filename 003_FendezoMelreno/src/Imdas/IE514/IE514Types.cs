using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Imdas.IE514 {

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
public class IE514CTMessageSender {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantCT {
    
    private string nameField;
    
    private string identificationNumberField;
    
    private DeclarantAddressCT addressField;
    
    private DeclarantContactPersonCT[] contactPersonField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeclarantAddressCT Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    [XmlElementAttribute("ContactPerson", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeclarantContactPersonCT[] ContactPerson {
        get {
            return this.contactPersonField;
        }
        set {
            this.contactPersonField = value;
        }
    }
}
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class RepresentativeCT {
    
    private string identificationNumberField;
    
    private string statusField;
    
    private RepresentativeContactPersonCT[] contactPersonField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    [XmlElementAttribute("ContactPerson", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public RepresentativeContactPersonCT[] ContactPerson {
        get {
            return this.contactPersonField;
        }
        set {
            this.contactPersonField = value;
        }
    }
}
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfExportCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantContactPersonCT {
    
    private string sequenceNumberField;
    
    private string nameField;
    
    private string phoneNumberField;
    
    private string eMailAddressField;
    
    public DeclarantContactPersonCT() {
        this.sequenceNumberField = "1";
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string phoneNumber {
        get {
            return this.phoneNumberField;
        }
        set {
            this.phoneNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string eMailAddress {
        get {
            return this.eMailAddressField;
        }
        set {
            this.eMailAddressField = value;
        }
    }
}
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantAddressCT {
    
    private string streetAndNumberField;
    
    private string postcodeField;
    
    private string cityField;
    
    private string countryField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string streetAndNumber {
        get {
            return this.streetAndNumberField;
        }
        set {
            this.streetAndNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string postcode {
        get {
            return this.postcodeField;
        }
        set {
            this.postcodeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string city {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
}
[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE514.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class RepresentativeContactPersonCT {
    
    private string sequenceNumberField;
    
    private string nameField;
    
    private string phoneNumberField;
    
    private string eMailAddressField;
    
    public RepresentativeContactPersonCT() {
        this.sequenceNumberField = "1";
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string phoneNumber {
        get {
            return this.phoneNumberField;
        }
        set {
            this.phoneNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string eMailAddress {
        get {
            return this.eMailAddressField;
        }
        set {
            this.eMailAddressField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
[System.Xml.Serialization.XmlRootAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
public partial class SignatureType {
    
    private System.Xml.XmlElement[] anyField;
    
    private string idField;
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}
}
