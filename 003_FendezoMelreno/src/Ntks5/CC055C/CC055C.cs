using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC055C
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
    public partial class InvalidGuaranteeReasonType01
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sequenceNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class GuaranteeReferenceType07
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sequenceNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GRN { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("InvalidGuaranteeReason", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InvalidGuaranteeReasonType01[] InvalidGuaranteeReason { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class AddressType02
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
    public partial class HolderOfTheTransitProcedureType07
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificationNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AddressType02 Address { get; set; }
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ncts.dgtaxud.ec", IsNullable=false)]
    public partial class rule
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ncts.dgtaxud.ec", IsNullable=false)]
    public partial class condition
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name { get; set; }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRootAttribute("CC055C", Namespace="http://ncts.dgtaxud.ec", IsNullable=false)]
    public class CC055CType : Ntks5MessageBase
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string messageSender { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string messageRecipient { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime preparationDateAndTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string messageIdentification { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageTypes messageType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string correlationIdentifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransitOperationType60 TransitOperation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomsOfficeOfDepartureType05 CustomsOfficeOfDeparture { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolderOfTheTransitProcedureType07 HolderOfTheTransitProcedure { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("GuaranteeReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GuaranteeReferenceType07[] GuaranteeReference { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public phaseIDtype PhaseID { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhaseIDSpecified { get; set; }
    }
}
