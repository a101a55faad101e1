using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A12
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType07
    {
        private string shippingMarksField;

        private decimal numberOfPackagesField;

        private bool numberOfPackagesFieldSpecified;

        private string typeOfPackagesField;

        public string shippingMarks
        {
            get => this.shippingMarksField;
            set => this.shippingMarksField = value;
        }
        
        public decimal numberOfPackages
        {
            get => this.numberOfPackagesField;
            set => this.numberOfPackagesField = value;
        }
        
        [XmlIgnore()]
        public bool numberOfPackagesSpecified
        {
            get => this.numberOfPackagesFieldSpecified;
            set => this.numberOfPackagesFieldSpecified = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfPackages
        {
            get => this.typeOfPackagesField;
            set => this.typeOfPackagesField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class WeightType
    {
        private decimal grossMassField;

        public decimal grossMass
        {
            get => this.grossMassField;
            set => this.grossMassField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class DangerousGoodsType02
    {
        private string uNNumberField;

        [XmlElement(DataType="token")]
        public string UNNumber
        {
            get => this.uNNumberField;
            set => this.uNNumberField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CommodityCodeType
    {
        private string harmonizedSystemSubHeadingCodeField;

        private string combinedNomenclatureCodeField;

        [XmlElement(DataType="token")]
        public string harmonizedSystemSubHeadingCode
        {
            get => this.harmonizedSystemSubHeadingCodeField;
            set => this.harmonizedSystemSubHeadingCodeField = value;
        }
        
        [XmlElement(DataType="token")]
        public string combinedNomenclatureCode
        {
            get => this.combinedNomenclatureCodeField;
            set => this.combinedNomenclatureCodeField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CommodityType06
    {
        private string descriptionOfGoodsField;

        private string cusCodeField;

        private CommodityCodeType commodityCodeField;

        private DangerousGoodsType02[] dangerousGoodsField;

        public string descriptionOfGoods
        {
            get => this.descriptionOfGoodsField;
            set => this.descriptionOfGoodsField = value;
        }
        
        [XmlElement(DataType="token")]
        public string cusCode
        {
            get => this.cusCodeField;
            set => this.cusCodeField = value;
        }
        
        public CommodityCodeType commodityCode
        {
            get => this.commodityCodeField;
            set => this.commodityCodeField = value;
        }
        
        [XmlElement("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods
        {
            get => this.dangerousGoodsField;
            set => this.dangerousGoodsField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType02
    {
        private string codeField;

        private string textField;

        [XmlElement(DataType="token")]
        public string code
        {
            get => this.codeField;
            set => this.codeField = value;
        }
        
        public string text
        {
            get => this.textField;
            set => this.textField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType60
    {
        private decimal goodsItemNumberField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CommodityType06 commodityField;

        private WeightType weightField;

        private PackagingType07[] packagingField;

        private TransportEquipmentType06[] transportEquipmentField;

        public decimal goodsItemNumber
        {
            get => this.goodsItemNumberField;
            set => this.goodsItemNumberField = value;
        }
        
        [XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments
        {
            get => this.supportingDocumentsField;
            set => this.supportingDocumentsField = value;
        }
        
        [XmlElement("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation
        {
            get => this.additionalInformationField;
            set => this.additionalInformationField = value;
        }
        
        [XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
        {
            get => this.additionalSupplyChainActorField;
            set => this.additionalSupplyChainActorField = value;
        }
        
        public CommodityType06 commodity
        {
            get => this.commodityField;
            set => this.commodityField = value;
        }
        
        public WeightType weight
        {
            get => this.weightField;
            set => this.weightField = value;
        }
        
        [XmlElement("packaging")]
        public PackagingType07[] packaging
        {
            get => this.packagingField;
            set => this.packagingField = value;
        }
        
        [XmlElement("transportEquipment")]
        public TransportEquipmentType06[] transportEquipment
        {
            get => this.transportEquipmentField;
            set => this.transportEquipmentField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class SupportingDocumentsType
    {
        private string referenceNumberField;

        private string typeField;

        public string referenceNumber
        {
            get => this.referenceNumberField;
            set => this.referenceNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string type
        {
            get => this.typeField;
            set => this.typeField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalSupplyChainActorType06
    {
        private string identificationNumberField;

        private string roleField;

        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string role
        {
            get => this.roleField;
            set => this.roleField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsigneeType
    {
        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfPerson
        {
            get => this.typeOfPersonField;
            set => this.typeOfPersonField = value;
        }
        
        public AddressType address
        {
            get => this.addressField;
            set => this.addressField = value;
        }
        
        [XmlElement("communication")]
        public CommunicationType[] communication
        {
            get => this.communicationField;
            set => this.communicationField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CarrierType07
    {
        private string nameField;

        private string identificationNumberField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        public AddressType address
        {
            get => this.addressField;
            set => this.addressField = value;
        }
        
        [XmlElement("communication")]
        public CommunicationType[] communication
        {
            get => this.communicationField;
            set => this.communicationField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType
    {
        private string codeField;

        private string textField;

        [XmlElement(DataType="token")]
        public string code
        {
            get => this.codeField;
            set => this.codeField = value;
        }
        
        public string text
        {
            get => this.textField;
            set => this.textField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfAcceptanceType02
    {
        private string locationField;

        private string uNLOCODEField;

        private AddressType05 addressField;

        public string location
        {
            get => this.locationField;
            set => this.locationField = value;
        }
        
        public string UNLOCODE
        {
            get => this.uNLOCODEField;
            set => this.uNLOCODEField = value;
        }
        
        public AddressType05 address
        {
            get => this.addressField;
            set => this.addressField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType123
    {
        private string containerIndicatorField;

        private decimal totalGrossMassField;

        private PlaceOfAcceptanceType02 placeOfAcceptanceField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CarrierType07 carrierField;

        private ConsigneeType consigneeField;

        private GoodsItemType60[] goodsItemField;

        private ConsignorType consignorField;

        private TransportChargesType02 transportChargesField;

        private PlaceOfDeliveryType02 placeOfDeliveryField;

        private PlaceOfLoadingType02 placeOfLoadingField;

        private NotifyPartyType07 notifyPartyField;

        private SupplementaryDeclarantType02 supplementaryDeclarantField;

        private TransportDocumentMasterLevelType03 transportDocumentMasterLevelField;

        private TransportEquipmentType05[] transportEquipmentField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        private PlaceOfUnloadingType02 placeOfUnloadingField;

        [XmlElement(DataType="token")]
        public string containerIndicator
        {
            get => this.containerIndicatorField;
            set => this.containerIndicatorField = value;
        }
        
        public decimal totalGrossMass
        {
            get => this.totalGrossMassField;
            set => this.totalGrossMassField = value;
        }
        
        public PlaceOfAcceptanceType02 placeOfAcceptance
        {
            get => this.placeOfAcceptanceField;
            set => this.placeOfAcceptanceField = value;
        }
        
        [XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments
        {
            get => this.supportingDocumentsField;
            set => this.supportingDocumentsField = value;
        }
        
        [XmlElement("additionalInformation")]
        public AdditionalInformationType[] additionalInformation
        {
            get => this.additionalInformationField;
            set => this.additionalInformationField = value;
        }
        
        [XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
        {
            get => this.additionalSupplyChainActorField;
            set => this.additionalSupplyChainActorField = value;
        }
        
        public CarrierType07 carrier
        {
            get => this.carrierField;
            set => this.carrierField = value;
        }
        
        public ConsigneeType consignee
        {
            get => this.consigneeField;
            set => this.consigneeField = value;
        }
        
        [XmlElement("goodsItem")]
        public GoodsItemType60[] goodsItem
        {
            get => this.goodsItemField;
            set => this.goodsItemField = value;
        }
        
        public ConsignorType consignor
        {
            get => this.consignorField;
            set => this.consignorField = value;
        }
        
        public TransportChargesType02 transportCharges
        {
            get => this.transportChargesField;
            set => this.transportChargesField = value;
        }
        
        public PlaceOfDeliveryType02 placeOfDelivery
        {
            get => this.placeOfDeliveryField;
            set => this.placeOfDeliveryField = value;
        }
        
        public PlaceOfLoadingType02 placeOfLoading
        {
            get => this.placeOfLoadingField;
            set => this.placeOfLoadingField = value;
        }
        
        public NotifyPartyType07 notifyParty
        {
            get => this.notifyPartyField;
            set => this.notifyPartyField = value;
        }
        
        public SupplementaryDeclarantType02 supplementaryDeclarant
        {
            get => this.supplementaryDeclarantField;
            set => this.supplementaryDeclarantField = value;
        }
        
        public TransportDocumentMasterLevelType03 transportDocumentMasterLevel
        {
            get => this.transportDocumentMasterLevelField;
            set => this.transportDocumentMasterLevelField = value;
        }
        
        [XmlElement("transportEquipment")]
        public TransportEquipmentType05[] transportEquipment
        {
            get => this.transportEquipmentField;
            set => this.transportEquipmentField = value;
        }
        
        public ReferenceNumberUCRType referenceNumberUCR
        {
            get => this.referenceNumberUCRField;
            set => this.referenceNumberUCRField = value;
        }
        
        public PlaceOfUnloadingType02 placeOfUnloading
        {
            get => this.placeOfUnloadingField;
            set => this.placeOfUnloadingField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CountriesOfRoutingOfMeansOfTransportType03
    {
        private decimal sequenceNumberField;

        private string countryField;

        public decimal sequenceNumber
        {
            get => this.sequenceNumberField;
            set => this.sequenceNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string country
        {
            get => this.countryField;
            set => this.countryField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class EstimatedDateAndTimeOfArrivalType
    {
        private System.DateTime itemField;

        [XmlElement("DateTime")]
        public System.DateTime Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class EstimatedDateAndTimeOfDepartureType
    {
        private System.DateTime itemField;

        [XmlElement("DateTime")]
        public System.DateTime Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActualDateAndTimeOfDepartureType
    {
        private System.DateTime itemField;

        [XmlElement("DateTime")]
        public System.DateTime Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType22
    {
        private string identificationNumberField;

        private string typeOfIdentificationField;

        private string typeOfMeansOfTransportField;

        private string nationalityField;

        private string modeOfTransportField;

        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;

        private CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransportField;

        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfIdentification
        {
            get => this.typeOfIdentificationField;
            set => this.typeOfIdentificationField = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfMeansOfTransport
        {
            get => this.typeOfMeansOfTransportField;
            set => this.typeOfMeansOfTransportField = value;
        }
        
        [XmlElement(DataType="token")]
        public string nationality
        {
            get => this.nationalityField;
            set => this.nationalityField = value;
        }
        
        [XmlElement(DataType="token")]
        public string ModeOfTransport
        {
            get => this.modeOfTransportField;
            set => this.modeOfTransportField = value;
        }
        
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture
        {
            get => this.actualDateAndTimeOfDepartureField;
            set => this.actualDateAndTimeOfDepartureField = value;
        }
        
        public EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDeparture
        {
            get => this.estimatedDateAndTimeOfDepartureField;
            set => this.estimatedDateAndTimeOfDepartureField = value;
        }
        
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival
        {
            get => this.estimatedDateAndTimeOfArrivalField;
            set => this.estimatedDateAndTimeOfArrivalField = value;
        }
        
        [XmlElement("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransport
        {
            get => this.countriesOfRoutingOfMeansOfTransportField;
            set => this.countriesOfRoutingOfMeansOfTransportField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class RepresentativeType02
    {
        private string nameField;

        private string identificationNumberField;

        private string statusField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string status
        {
            get => this.statusField;
            set => this.statusField = value;
        }
        
        public AddressType address
        {
            get => this.addressField;
            set => this.addressField = value;
        }
        
        [XmlElement("communication")]
        public CommunicationType[] communication
        {
            get => this.communicationField;
            set => this.communicationField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class SplitConsignmentType03
    {
        private string splitConsignmentIndicatorField;

        private string previousMRNField;

        [XmlElement(DataType="token")]
        public string splitConsignmentIndicator
        {
            get => this.splitConsignmentIndicatorField;
            set => this.splitConsignmentIndicatorField = value;
        }
        
        public string previousMRN
        {
            get => this.previousMRNField;
            set => this.previousMRNField = value;
        }
    }
}
