using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A16
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [XmlRootAttribute("IE3A16", Namespace = "urn:wco:datamodel:eu:ics2:2", IsNullable = false)]
    public class IE3A16Type : ICS2MessageBase
    {

        private DocumentIssueDateType documentIssueDateField;

        private string referralRequestReferenceField;

        private string mRNField;

        private string specificCircumstanceIndicatorField;

        private AddressedMemberStateType addressedMemberStateField;

        private RepresentativeType02 representativeField;

        private ConsignmentMasterLevelType114 consignmentMasterLevelField;

        private DeclarantType02 declarantField;

        public DocumentIssueDateType documentIssueDate
        {
            get
            {
                return this.documentIssueDateField;
            }
            set
            {
                this.documentIssueDateField = value;
            }
        }

        public string referralRequestReference
        {
            get
            {
                return this.referralRequestReferenceField;
            }
            set
            {
                this.referralRequestReferenceField = value;
            }
        }

        public string MRN
        {
            get
            {
                return this.mRNField;
            }
            set
            {
                this.mRNField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string SpecificCircumstanceIndicator
        {
            get
            {
                return this.specificCircumstanceIndicatorField;
            }
            set
            {
                this.specificCircumstanceIndicatorField = value;
            }
        }

        public AddressedMemberStateType addressedMemberState
        {
            get
            {
                return this.addressedMemberStateField;
            }
            set
            {
                this.addressedMemberStateField = value;
            }
        }

        public RepresentativeType02 representative
        {
            get
            {
                return this.representativeField;
            }
            set
            {
                this.representativeField = value;
            }
        }

        public ConsignmentMasterLevelType114 consignmentMasterLevel
        {
            get
            {
                return this.consignmentMasterLevelField;
            }
            set
            {
                this.consignmentMasterLevelField = value;
            }
        }

        public DeclarantType02 declarant
        {
            get
            {
                return this.declarantField;
            }
            set
            {
                this.declarantField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class DocumentIssueDateType
    {

        private System.DateTime itemField;

        [XmlElementAttribute("DateTime")]
        public System.DateTime Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class DeclarantType02
    {

        private string nameField;

        private string identificationNumberField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AddressType
    {

        private string cityField;

        private string countryField;

        private string subDivisionField;

        private string streetField;

        private string postCodeField;

        private string streetAdditionalLineField;

        private string numberField;

        private string poBoxField;

        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string subDivision
        {
            get
            {
                return this.subDivisionField;
            }
            set
            {
                this.subDivisionField = value;
            }
        }

        public string street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
            }
        }

        public string postCode
        {
            get
            {
                return this.postCodeField;
            }
            set
            {
                this.postCodeField = value;
            }
        }

        public string streetAdditionalLine
        {
            get
            {
                return this.streetAdditionalLineField;
            }
            set
            {
                this.streetAdditionalLineField = value;
            }
        }

        public string number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public string poBox
        {
            get
            {
                return this.poBoxField;
            }
            set
            {
                this.poBoxField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommunicationType
    {

        private string identifierField;

        private string typeField;

        public string identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ReferenceNumberUCRType
    {

        private string referenceNumberUCRField;

        public string referenceNumberUCR
        {
            get
            {
                return this.referenceNumberUCRField;
            }
            set
            {
                this.referenceNumberUCRField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportDocumentHouseLevelType02
    {

        private string documentNumberField;

        private string typeField;

        public string documentNumber
        {
            get
            {
                return this.documentNumberField;
            }
            set
            {
                this.documentNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class SellerType02
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class BuyerType02
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class GoodsShipmentType02
    {

        private BuyerType02 buyerField;

        private SellerType02 sellerField;

        public BuyerType02 buyer
        {
            get
            {
                return this.buyerField;
            }
            set
            {
                this.buyerField = value;
            }
        }

        public SellerType02 seller
        {
            get
            {
                return this.sellerField;
            }
            set
            {
                this.sellerField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CarrierType08
    {

        private string identificationNumberField;

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportDocumentMasterLevelType03
    {

        private string documentNumberField;

        private string typeField;

        public string documentNumber
        {
            get
            {
                return this.documentNumberField;
            }
            set
            {
                this.documentNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalSupplyChainActorType06
    {

        private string identificationNumberField;

        private string roleField;

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string role
        {
            get
            {
                return this.roleField;
            }
            set
            {
                this.roleField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType
    {

        private string codeField;

        private string textField;

        [XmlElementAttribute(DataType = "token")]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class SupportingDocumentsType
    {

        private string referenceNumberField;

        private string typeField;

        public string referenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentHouseLevelType96
    {

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private TransportDocumentMasterLevelType03 transportDocumentMasterLevelField;

        private CarrierType08 carrierField;

        private GoodsShipmentType02 goodsShipmentField;

        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        [XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments
        {
            get
            {
                return this.supportingDocumentsField;
            }
            set
            {
                this.supportingDocumentsField = value;
            }
        }

        [XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType[] additionalInformation
        {
            get
            {
                return this.additionalInformationField;
            }
            set
            {
                this.additionalInformationField = value;
            }
        }

        [XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
        {
            get
            {
                return this.additionalSupplyChainActorField;
            }
            set
            {
                this.additionalSupplyChainActorField = value;
            }
        }

        public TransportDocumentMasterLevelType03 transportDocumentMasterLevel
        {
            get
            {
                return this.transportDocumentMasterLevelField;
            }
            set
            {
                this.transportDocumentMasterLevelField = value;
            }
        }

        public CarrierType08 carrier
        {
            get
            {
                return this.carrierField;
            }
            set
            {
                this.carrierField = value;
            }
        }

        public GoodsShipmentType02 goodsShipment
        {
            get
            {
                return this.goodsShipmentField;
            }
            set
            {
                this.goodsShipmentField = value;
            }
        }

        public TransportDocumentHouseLevelType02 transportDocumentHouseLevel
        {
            get
            {
                return this.transportDocumentHouseLevelField;
            }
            set
            {
                this.transportDocumentHouseLevelField = value;
            }
        }

        public ReferenceNumberUCRType referenceNumberUCR
        {
            get
            {
                return this.referenceNumberUCRField;
            }
            set
            {
                this.referenceNumberUCRField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType114
    {

        private ConsignmentHouseLevelType96 consignmentHouseLevelField;

        public ConsignmentHouseLevelType96 consignmentHouseLevel
        {
            get
            {
                return this.consignmentHouseLevelField;
            }
            set
            {
                this.consignmentHouseLevelField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class RepresentativeType02
    {

        private string nameField;

        private string identificationNumberField;

        private string statusField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AddressedMemberStateType
    {

        private string countryField;

        [XmlElementAttribute(DataType = "token")]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
    }
}
