using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F22
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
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

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportDocumentHouseLevelType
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

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class SupplementaryDeclarantType02
    {
        private string identificationNumberField;
        private string supplementaryFilingTypeField;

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

        [XmlElement(DataType = "token")]
        public string supplementaryFilingType
        {
            get
            {
                return this.supplementaryFilingTypeField;
            }
            set
            {
                this.supplementaryFilingTypeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class NotifyPartyType02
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

        [XmlElement(DataType = "token")]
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

        [XmlElement("communication")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CountriesOfRoutingOfConsignmentType03
    {
        private decimal sequenceNumberField;
        private string countryField;

        public decimal sequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        [XmlElement(DataType = "token")]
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

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfDeliveryType03
    {
        private string locationField;
        private string uNLOCODEField;
        private AddressType05 addressField;

        public string location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public string UNLOCODE
        {
            get
            {
                return this.uNLOCODEField;
            }
            set
            {
                this.uNLOCODEField = value;
            }
        }

        public AddressType05 address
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
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AddressType05
    {
        private string countryField;

        [XmlElement(DataType = "token")]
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

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportChargesType02
    {
        private string methodOfPaymentField;

        [XmlElement(DataType = "token")]
        public string methodOfPayment
        {
            get
            {
                return this.methodOfPaymentField;
            }
            set
            {
                this.methodOfPaymentField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignorType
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

        [XmlElement(DataType = "token")]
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

        [XmlElement("communication")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportEquipmentType
    {
        private string containerIdentificationNumberField;

        public string containerIdentificationNumber
        {
            get
            {
                return this.containerIdentificationNumberField;
            }
            set
            {
                this.containerIdentificationNumberField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType08
    {
        private string shippingMarksField;
        private decimal numberOfPackagesField;
        private bool numberOfPackagesFieldSpecified;
        private string typeOfPackagesField;

        public string shippingMarks
        {
            get
            {
                return this.shippingMarksField;
            }
            set
            {
                this.shippingMarksField = value;
            }
        }

        public decimal numberOfPackages
        {
            get
            {
                return this.numberOfPackagesField;
            }
            set
            {
                this.numberOfPackagesField = value;
            }
        }

        [XmlIgnore]
        public bool numberOfPackagesSpecified
        {
            get
            {
                return this.numberOfPackagesFieldSpecified;
            }
            set
            {
                this.numberOfPackagesFieldSpecified = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string typeOfPackages
        {
            get
            {
                return this.typeOfPackagesField;
            }
            set
            {
                this.typeOfPackagesField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class WeightType
    {
        private decimal grossMassField;

        public decimal grossMass
        {
            get
            {
                return this.grossMassField;
            }
            set
            {
                this.grossMassField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class DangerousGoodsType02
    {
        private string uNNumberField;

        [XmlElement(DataType = "token")]
        public string UNNumber
        {
            get
            {
                return this.uNNumberField;
            }
            set
            {
                this.uNNumberField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommodityCodeType
    {
        private string harmonizedSystemSubHeadingCodeField;
        private string combinedNomenclatureCodeField;

        [XmlElement(DataType = "token")]
        public string harmonizedSystemSubHeadingCode
        {
            get
            {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set
            {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string combinedNomenclatureCode
        {
            get
            {
                return this.combinedNomenclatureCodeField;
            }
            set
            {
                this.combinedNomenclatureCodeField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommodityType07
    {
        private string descriptionOfGoodsField;
        private string cusCodeField;
        private CommodityCodeType commodityCodeField;
        private DangerousGoodsType02[] dangerousGoodsField;

        public string descriptionOfGoods
        {
            get
            {
                return this.descriptionOfGoodsField;
            }
            set
            {
                this.descriptionOfGoodsField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string cusCode
        {
            get
            {
                return this.cusCodeField;
            }
            set
            {
                this.cusCodeField = value;
            }
        }

        public CommodityCodeType commodityCode
        {
            get
            {
                return this.commodityCodeField;
            }
            set
            {
                this.commodityCodeField = value;
            }
        }

        [XmlElement("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods
        {
            get
            {
                return this.dangerousGoodsField;
            }
            set
            {
                this.dangerousGoodsField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType02
    {
        private string codeField;
        private string textField;

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType79
    {
        private decimal goodsItemNumberField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType02[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private CommodityType07 commodityField;
        private WeightType weightField;
        private PackagingType08[] packagingField;
        private TransportEquipmentType[] transportEquipmentField;

        public decimal goodsItemNumber
        {
            get
            {
                return this.goodsItemNumberField;
            }
            set
            {
                this.goodsItemNumberField = value;
            }
        }

        [XmlElement("supportingDocuments")]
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

        [XmlElement("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation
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

        [XmlElement("additionalSupplyChainActor")]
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

        public CommodityType07 commodity
        {
            get
            {
                return this.commodityField;
            }
            set
            {
                this.commodityField = value;
            }
        }

        public WeightType weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        [XmlElement("packaging")]
        public PackagingType08[] packaging
        {
            get
            {
                return this.packagingField;
            }
            set
            {
                this.packagingField = value;
            }
        }

        [XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment
        {
            get
            {
                return this.transportEquipmentField;
            }
            set
            {
                this.transportEquipmentField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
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

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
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

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsigneeType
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

        [XmlElement(DataType = "token")]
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

        [XmlElement("communication")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CarrierType05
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportDocumentMasterLevelType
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

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType
    {
        private string codeField;
        private string textField;

        [XmlElement(DataType = "token")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfAcceptanceType03
    {
        private string locationField;
        private string uNLOCODEField;
        private AddressType05 addressField;

        public string location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public string UNLOCODE
        {
            get
            {
                return this.uNLOCODEField;
            }
            set
            {
                this.uNLOCODEField = value;
            }
        }

        public AddressType05 address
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
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentHouseLevelType92
    {
        private string containerIndicatorField;
        private decimal totalGrossMassField;
        private PlaceOfAcceptanceType03 placeOfAcceptanceField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private TransportDocumentMasterLevelType transportDocumentMasterLevelField;
        private CarrierType05 carrierField;
        private ConsigneeType consigneeField;
        private GoodsItemType79[] goodsItemField;
        private ConsignorType consignorField;
        private TransportChargesType02 transportChargesField;
        private PlaceOfDeliveryType03 placeOfDeliveryField;
        private CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignmentField;
        private NotifyPartyType02 notifyPartyField;
        private SupplementaryDeclarantType02[] supplementaryDeclarantField;
        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;
        private TransportEquipmentType[] transportEquipmentField;
        private ReferenceNumberUCRType referenceNumberUCRField;

        [XmlElement(DataType = "token")]
        public string containerIndicator
        {
            get
            {
                return this.containerIndicatorField;
            }
            set
            {
                this.containerIndicatorField = value;
            }
        }

        public decimal totalGrossMass
        {
            get
            {
                return this.totalGrossMassField;
            }
            set
            {
                this.totalGrossMassField = value;
            }
        }

        public PlaceOfAcceptanceType03 placeOfAcceptance
        {
            get
            {
                return this.placeOfAcceptanceField;
            }
            set
            {
                this.placeOfAcceptanceField = value;
            }
        }

        [XmlElement("supportingDocuments")]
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

        [XmlElement("additionalInformation")]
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

        [XmlElement("additionalSupplyChainActor")]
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

        public TransportDocumentMasterLevelType transportDocumentMasterLevel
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

        public CarrierType05 carrier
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

        public ConsigneeType consignee
        {
            get
            {
                return this.consigneeField;
            }
            set
            {
                this.consigneeField = value;
            }
        }

        [XmlElement("goodsItem")]
        public GoodsItemType79[] goodsItem
        {
            get
            {
                return this.goodsItemField;
            }
            set
            {
                this.goodsItemField = value;
            }
        }

        public ConsignorType consignor
        {
            get
            {
                return this.consignorField;
            }
            set
            {
                this.consignorField = value;
            }
        }

        public TransportChargesType02 transportCharges
        {
            get
            {
                return this.transportChargesField;
            }
            set
            {
                this.transportChargesField = value;
            }
        }

        public PlaceOfDeliveryType03 placeOfDelivery
        {
            get
            {
                return this.placeOfDeliveryField;
            }
            set
            {
                this.placeOfDeliveryField = value;
            }
        }

        [XmlElement("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignment
        {
            get
            {
                return this.countriesOfRoutingOfConsignmentField;
            }
            set
            {
                this.countriesOfRoutingOfConsignmentField = value;
            }
        }

        public NotifyPartyType02 notifyParty
        {
            get
            {
                return this.notifyPartyField;
            }
            set
            {
                this.notifyPartyField = value;
            }
        }

        [XmlElement("supplementaryDeclarant")]
        public SupplementaryDeclarantType02[] supplementaryDeclarant
        {
            get
            {
                return this.supplementaryDeclarantField;
            }
            set
            {
                this.supplementaryDeclarantField = value;
            }
        }

        public TransportDocumentHouseLevelType transportDocumentHouseLevel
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

        [XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment
        {
            get
            {
                return this.transportEquipmentField;
            }
            set
            {
                this.transportEquipmentField = value;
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType08
    {
        private string modeOfTransportField;

        [XmlElement(DataType = "token")]
        public string ModeOfTransport
        {
            get
            {
                return this.modeOfTransportField;
            }
            set
            {
                this.modeOfTransportField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class RepresentativeType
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

        [XmlElement(DataType = "token")]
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

        [XmlElement("communication")]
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
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AddressedMemberStateType
    {
        private string countryField;

        [XmlElement(DataType = "token")]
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
