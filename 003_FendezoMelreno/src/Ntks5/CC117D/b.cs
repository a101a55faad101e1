namespace Fendezo.Melreno.Ntks5.CC117D {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class condition {
        private string nameField;

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string name {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class codeList {
        private string nameField;
        private string typeField;

        public codeList() {
            typeField = "technical";
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string name {
            get { return nameField; }
            set { nameField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        [System.ComponentModel.DefaultValue("technical")]
        public string type {
            get { return typeField; }
            set { typeField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot("CC117D", Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class CC117DType : Ntks5MessageBase {
        private string messageSenderField;
        private string messageRecipientField;
        private System.DateTime preparationDateAndTimeField;
        private string messageIdentificationField;
        private MessageTypes messageTypeField;
        private string correlationIdentifierField;
        private TransitOperationType52 transitOperationField;
        private ENSOperationType01 eNSOperationField;
        private CustomsOfficeOfTransitActualType03 customsOfficeOfTransitActualField;
        private HolderOfTheTransitProcedureType08 holderOfTheTransitProcedureField;
        private RepresentativeType02 representativeField;
        private ConsignmentType08 consignmentField;
        private phaseIDtype phaseIDField;
        private bool phaseIDFieldSpecified;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageSender {
            get { return messageSenderField; }
            set { messageSenderField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageRecipient {
            get { return messageRecipientField; }
            set { messageRecipientField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime preparationDateAndTime {
            get { return preparationDateAndTimeField; }
            set { preparationDateAndTimeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageIdentification {
            get { return messageIdentificationField; }
            set { messageIdentificationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageTypes messageType {
            get { return messageTypeField; }
            set { messageTypeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string correlationIdentifier {
            get { return correlationIdentifierField; }
            set { correlationIdentifierField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransitOperationType52 TransitOperation {
            get { return transitOperationField; }
            set { transitOperationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ENSOperationType01 ENSOperation {
            get { return eNSOperationField; }
            set { eNSOperationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomsOfficeOfTransitActualType03 CustomsOfficeOfTransitActual {
            get { return customsOfficeOfTransitActualField; }
            set { customsOfficeOfTransitActualField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolderOfTheTransitProcedureType08 HolderOfTheTransitProcedure {
            get { return holderOfTheTransitProcedureField; }
            set { holderOfTheTransitProcedureField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RepresentativeType02 Representative {
            get { return representativeField; }
            set { representativeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConsignmentType08 Consignment {
            get { return consignmentField; }
            set { consignmentField = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public phaseIDtype PhaseID {
            get { return phaseIDField; }
            set { phaseIDField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool PhaseIDSpecified {
            get { return phaseIDFieldSpecified; }
            set { phaseIDFieldSpecified = value; }
        }
    }

}
