using System.Linq;

namespace Fendezo.Melreno.Ntks5.CC060C
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class description
    {
        private string valueField;

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class RequestedDocumentType
    {
        private string sequenceNumberField;
        private string documentTypeField;
        private string descriptionField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string sequenceNumber
        {
            get { return sequenceNumberField; }
            set { sequenceNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string documentType
        {
            get { return documentTypeField; }
            set { documentTypeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class TypeOfControlsType
    {
        private string sequenceNumberField;
        private string typeField;
        private string textField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string sequenceNumber
        {
            get { return sequenceNumberField; }
            set { sequenceNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string text
        {
            get { return textField; }
            set { textField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class RepresentativeType06
    {
        private string identificationNumberField;
        private string statusField;
        private ContactPersonType03 contactPersonField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string identificationNumber
        {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string status
        {
            get { return statusField; }
            set { statusField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson
        {
            get { return contactPersonField; }
            set { contactPersonField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class ContactPersonType03
    {
        private string nameField;
        private string phoneNumberField;
        private string eMailAddressField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string phoneNumber
        {
            get { return phoneNumberField; }
            set { phoneNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string eMailAddress
        {
            get { return eMailAddressField; }
            set { eMailAddressField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class AddressType14
    {
        private string streetAndNumberField;
        private string postcodeField;
        private string cityField;
        private string countryField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string streetAndNumber
        {
            get { return streetAndNumberField; }
            set { streetAndNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string postcode
        {
            get { return postcodeField; }
            set { postcodeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string city
        {
            get { return cityField; }
            set { cityField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string country
        {
            get { return countryField; }
            set { countryField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class HolderOfTheTransitProcedureType23
    {
        private string identificationNumberField;
        private string tIRHolderIdentificationNumberField;
        private string nameField;
        private AddressType14 addressField;
        private ContactPersonType03 contactPersonField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string identificationNumber
        {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TIRHolderIdentificationNumber
        {
            get { return tIRHolderIdentificationNumberField; }
            set { tIRHolderIdentificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AddressType14 Address
        {
            get { return addressField; }
            set { addressField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson
        {
            get { return contactPersonField; }
            set { contactPersonField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfDepartureType05
    {
        private string referenceNumberField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string referenceNumber
        {
            get { return referenceNumberField; }
            set { referenceNumberField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class TransitOperationType20
    {
        private string lRNField;
        private string mRNField;
        private System.DateTime controlNotificationDateAndTimeField;
        private string notificationTypeField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string LRN
        {
            get { return lRNField; }
            set { lRNField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string MRN
        {
            get { return mRNField; }
            set { mRNField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime controlNotificationDateAndTime
        {
            get { return controlNotificationDateAndTimeField; }
            set { controlNotificationDateAndTimeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string notificationType
        {
            get { return notificationTypeField; }
            set { notificationTypeField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class rule
    {
        private string nameField;

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string name
        {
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
    public class condition
    {
        private string nameField;

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string name
        {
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
    public class codeList
    {
        private string nameField;
        private string typeField;

        public codeList()
        {
            typeField = "technical";
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        [System.ComponentModel.DefaultValue("technical")]
        public string type
        {
            get { return typeField; }
            set { typeField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot("CC060C", Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class CC060CType : Ntks5RequestedDocumentsBase
    {
        private string messageSenderField;
        private string messageRecipientField;
        private System.DateTime preparationDateAndTimeField;
        private string messageIdentificationField;
        private MessageTypes messageTypeField;
        private string correlationIdentifierField;
        private TransitOperationType20 transitOperationField;
        private CustomsOfficeOfDepartureType05 customsOfficeOfDepartureField;
        private HolderOfTheTransitProcedureType23 holderOfTheTransitProcedureField;
        private RepresentativeType06 representativeField;
        private TypeOfControlsType[] typeOfControlsField;
        private RequestedDocumentType[] requestedDocumentField;
        private phaseIDtype phaseIDField;
        private bool phaseIDFieldSpecified;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageSender
        {
            get { return messageSenderField; }
            set { messageSenderField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageRecipient
        {
            get { return messageRecipientField; }
            set { messageRecipientField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime preparationDateAndTime
        {
            get { return preparationDateAndTimeField; }
            set { preparationDateAndTimeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string messageIdentification
        {
            get { return messageIdentificationField; }
            set { messageIdentificationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessageTypes messageType
        {
            get { return messageTypeField; }
            set { messageTypeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string correlationIdentifier
        {
            get { return correlationIdentifierField; }
            set { correlationIdentifierField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransitOperationType20 TransitOperation
        {
            get { return transitOperationField; }
            set { transitOperationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomsOfficeOfDepartureType05 CustomsOfficeOfDeparture
        {
            get { return customsOfficeOfDepartureField; }
            set { customsOfficeOfDepartureField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HolderOfTheTransitProcedureType23 HolderOfTheTransitProcedure
        {
            get { return holderOfTheTransitProcedureField; }
            set { holderOfTheTransitProcedureField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RepresentativeType06 Representative
        {
            get { return representativeField; }
            set { representativeField = value; }
        }

        [System.Xml.Serialization.XmlElement("TypeOfControls", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TypeOfControlsType[] TypeOfControls
        {
            get { return typeOfControlsField; }
            set { typeOfControlsField = value; }
        }

        [System.Xml.Serialization.XmlElement("RequestedDocument", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RequestedDocumentType[] RequestedDocument
        {
            get { return requestedDocumentField; }
            set { requestedDocumentField = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public phaseIDtype PhaseID
        {
            get { return phaseIDField; }
            set { phaseIDField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool PhaseIDSpecified
        {
            get { return phaseIDFieldSpecified; }
            set { phaseIDFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override System.Collections.Generic.List<int> RequestedDocumentNumbers
        {
            get
            {
                return RequestedDocument?.Select(item => int.Parse(item.sequenceNumber)).ToList() ?? new System.Collections.Generic.List<int>();
            }
        }
        public override string AdditionalText => Fendezo.Melreno.Imdas.IMdasSupMessageBase.GetNotificationText(GetValue("TransitOperation.notificationType")?.ToString() ?? "Būtini papildomi duomenys arba kontrolė");

        public string Notification
        {
            get
            {
                var sb = new System.Text.StringBuilder();
                var notificationText = Fendezo.Melreno.Imdas.IMdasSupMessageBase.GetNotificationText(GetValue("TransitOperation.notificationType")?.ToString() ?? "");
                sb.AppendLine(notificationText);

                var requestedDocumentText = GetValue("RequestedDocumentsText")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(RequestedDocumentsText))
                {
                    sb.AppendLine(requestedDocumentText);
                }

                var typeOfControlsText = GetValue("TypeOfControls.text")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(typeOfControlsText))
                {
                    sb.AppendLine(typeOfControlsText);
                }

                return sb.ToString();
            }
        }

        public string RequestedDocumentsText
        {
            get
            {
                if (RequestedDocument == null)
                {
                    return "";
                }
                return string.Join(", ", RequestedDocument.Select(item => (item.documentType ?? "").Trim()).Where(item => !string.IsNullOrWhiteSpace(item)));
            }
        }
    }
}
