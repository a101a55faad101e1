using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC051C
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ncts.dgtaxud.ec", IsNullable=false)]
    public partial class description
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string value { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class ContactPersonType03
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string phoneNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eMailAddress { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class RepresentativeType03
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificationNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class AddressType14
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string streetAndNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postcode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string country { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class HolderOfTheTransitProcedureType13
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificationNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIRHolderIdentificationNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AddressType14 Address { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class CustomsOfficeOfDepartureType05
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenceNumber { get; set; }
    }
}
