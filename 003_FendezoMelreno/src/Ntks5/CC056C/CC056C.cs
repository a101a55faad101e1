using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5.CC056C
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ncts.dgtaxud.ec")]
    public partial class TransitOperationType16
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LRN { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MRN { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string businessRejectionType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime rejectionDateAndTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectionCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rejectionReason { get; set; }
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
    [System.Xml.Serialization.XmlRootAttribute("CC056C", Namespace="http://ncts.dgtaxud.ec", IsNullable=false)]
    public class CC056CType : Ntks5MessageBase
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
        public TransitOperationType16 TransitOperation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomsOfficeOfDepartureType05 CustomsOfficeOfDeparture { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolderOfTheTransitProcedureType15 HolderOfTheTransitProcedure { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RepresentativeType01 Representative { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FunctionalError", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FunctionalErrorType02[] FunctionalError { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public phaseIDtype PhaseID { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhaseIDSpecified { get; set; }
    }
}
