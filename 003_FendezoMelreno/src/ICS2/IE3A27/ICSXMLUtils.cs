namespace Fendezo.Melreno.ICS2.IE3A27 {

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType08 {
        private string shippingMarksField;
        private decimal numberOfPackagesField;
        private bool numberOfPackagesFieldSpecified;
        private string typeOfPackagesField;

        public string shippingMarks {
            get { return shippingMarksField; }
            set { shippingMarksField = value; }
        }

        public decimal numberOfPackages {
            get { return numberOfPackagesField; }
            set { numberOfPackagesField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool numberOfPackagesSpecified {
            get { return numberOfPackagesFieldSpecified; }
            set { numberOfPackagesFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string typeOfPackages {
            get { return typeOfPackagesField; }
            set { typeOfPackagesField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommodityType07 {
        private string descriptionOfGoodsField;
        private string cusCodeField;
        private CommodityCodeType commodityCodeField;
        private DangerousGoodsType02[] dangerousGoodsField;

        public string descriptionOfGoods {
            get { return descriptionOfGoodsField; }
            set { descriptionOfGoodsField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string cusCode {
            get { return cusCodeField; }
            set { cusCodeField = value; }
        }

        public CommodityCodeType commodityCode {
            get { return commodityCodeField; }
            set { commodityCodeField = value; }
        }

        [System.Xml.Serialization.XmlElement("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods {
            get { return dangerousGoodsField; }
            set { dangerousGoodsField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommodityCodeType {
        private string harmonizedSystemSubHeadingCodeField;
        private string combinedNomenclatureCodeField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string harmonizedSystemSubHeadingCode {
            get { return harmonizedSystemSubHeadingCodeField; }
            set { harmonizedSystemSubHeadingCodeField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string combinedNomenclatureCode {
            get { return combinedNomenclatureCodeField; }
            set { combinedNomenclatureCodeField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class DangerousGoodsType02 {
        private string uNNumberField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string UNNumber {
            get { return uNNumberField; }
            set { uNNumberField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType70 {
        private decimal goodsItemNumberField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType02[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private CommodityType07 commodityField;
        private WeightType weightField;
        private PackagingType08[] packagingField;
        private TransportEquipmentType[] transportEquipmentField;

        public decimal goodsItemNumber {
            get { return goodsItemNumberField; }
            set { goodsItemNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get { return supportingDocumentsField; }
            set { supportingDocumentsField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get { return additionalInformationField; }
            set { additionalInformationField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get { return additionalSupplyChainActorField; }
            set { additionalSupplyChainActorField = value; }
        }

        public CommodityType07 commodity {
            get { return commodityField; }
            set { commodityField = value; }
        }

        public WeightType weight {
            get { return weightField; }
            set { weightField = value; }
        }

        [System.Xml.Serialization.XmlElement("packaging")]
        public PackagingType08[] packaging {
            get { return packagingField; }
            set { packagingField = value; }
        }

        [System.Xml.Serialization.XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
            get { return transportEquipmentField; }
            set { transportEquipmentField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class SupportingDocumentsType {
        private string referenceNumberField;
        private string typeField;

        public string referenceNumber {
            get { return referenceNumberField; }
            set { referenceNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string type {
            get { return typeField; }
            set { typeField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType02 {
        private string codeField;
        private string textField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string code {
            get { return codeField; }
            set { codeField = value; }
        }

        public string text {
            get { return textField; }
            set { textField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalSupplyChainActorType06 {
        private string identificationNumberField;
        private string roleField;

        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string role {
            get { return roleField; }
            set { roleField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class WeightType {
        private decimal grossMassField;

        public decimal grossMass {
            get { return grossMassField; }
            set { grossMassField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportEquipmentType {
        private string containerIdentificationNumberField;

        public string containerIdentificationNumber {
            get { return containerIdentificationNumberField; }
            set { containerIdentificationNumberField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfAcceptanceType03 {
        private string locationField;
        private string uNLOCODEField;
        private AddressType05 addressField;

        public string location {
            get { return locationField; }
            set { locationField = value; }
        }

        public string UNLOCODE {
            get { return uNLOCODEField; }
            set { uNLOCODEField = value; }
        }

        public AddressType05 address {
            get { return addressField; }
            set { addressField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentHouseLevelType82 {
        private string containerIndicatorField;
        private decimal totalGrossMassField;
        private PlaceOfAcceptanceType03 placeOfAcceptanceField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private ConsigneeType consigneeField;
        private GoodsItemType70[] goodsItemField;
        private ConsignorType consignorField;
        private TransportChargesType02 transportChargesField;
        private PlaceOfDeliveryType03 placeOfDeliveryField;
        private CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignmentField;
        private NotifyPartyType02 notifyPartyField;
        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;
        private TransportEquipmentType[] transportEquipmentField;
        private ReferenceNumberUCRType referenceNumberUCRField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string containerIndicator {
            get { return containerIndicatorField; }
            set { containerIndicatorField = value; }
        }

        public decimal totalGrossMass {
            get { return totalGrossMassField; }
            set { totalGrossMassField = value; }
        }

        public PlaceOfAcceptanceType03 placeOfAcceptance {
            get { return placeOfAcceptanceField; }
            set { placeOfAcceptanceField = value; }
        }

        [System.Xml.Serialization.XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get { return supportingDocumentsField; }
            set { supportingDocumentsField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalInformation")]
        public AdditionalInformationType[] additionalInformation {
            get { return additionalInformationField; }
            set { additionalInformationField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get { return additionalSupplyChainActorField; }
            set { additionalSupplyChainActorField = value; }
        }

        public ConsigneeType consignee {
            get { return consigneeField; }
            set { consigneeField = value; }
        }

        [System.Xml.Serialization.XmlElement("goodsItem")]
        public GoodsItemType70[] goodsItem {
            get { return goodsItemField; }
            set { goodsItemField = value; }
        }

        public ConsignorType consignor {
            get { return consignorField; }
            set { consignorField = value; }
        }

        public TransportChargesType02 transportCharges {
            get { return transportChargesField; }
            set { transportChargesField = value; }
        }

        public PlaceOfDeliveryType03 placeOfDelivery {
            get { return placeOfDeliveryField; }
            set { placeOfDeliveryField = value; }
        }

        [System.Xml.Serialization.XmlElement("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignment {
            get { return countriesOfRoutingOfConsignmentField; }
            set { countriesOfRoutingOfConsignmentField = value; }
        }

        public NotifyPartyType02 notifyParty {
            get { return notifyPartyField; }
            set { notifyPartyField = value; }
        }

        public TransportDocumentHouseLevelType02 transportDocumentHouseLevel {
            get { return transportDocumentHouseLevelField; }
            set { transportDocumentHouseLevelField = value; }
        }

        [System.Xml.Serialization.XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
            get { return transportEquipmentField; }
            set { transportEquipmentField = value; }
        }

        public ReferenceNumberUCRType referenceNumberUCR {
            get { return referenceNumberUCRField; }
            set { referenceNumberUCRField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType {
        private string codeField;
        private string textField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string code {
            get { return codeField; }
            set { codeField = value; }
        }

        public string text {
            get { return textField; }
            set { textField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsigneeType {
        private string nameField;
        private string identificationNumberField;
        private string typeOfPersonField;
        private AddressType addressField;
        private CommunicationType[] communicationField;

        public string name {
            get { return nameField; }
            set { nameField = value; }
        }

        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string typeOfPerson {
            get { return typeOfPersonField; }
            set { typeOfPersonField = value; }
        }

        public AddressType address {
            get { return addressField; }
            set { addressField = value; }
        }

        [System.Xml.Serialization.XmlElement("communication")]
        public CommunicationType[] communication {
            get { return communicationField; }
            set { communicationField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignorType {
        private string nameField;
        private string identificationNumberField;
        private string typeOfPersonField;
        private AddressType addressField;
        private CommunicationType[] communicationField;

        public string name {
            get { return nameField; }
            set { nameField = value; }
        }

        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string typeOfPerson {
            get { return typeOfPersonField; }
            set { typeOfPersonField = value; }
        }

        public AddressType address {
            get { return addressField; }
            set { addressField = value; }
        }

        [System.Xml.Serialization.XmlElement("communication")]
        public CommunicationType[] communication {
            get { return communicationField; }
            set { communicationField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class TransportChargesType02 {
        private string methodOfPaymentField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string methodOfPayment {
            get { return methodOfPaymentField; }
            set { methodOfPaymentField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfDeliveryType02 {
        private string locationField;
        private string uNLOCODEField;
        private AddressType05 addressField;

        public string location {
            get { return locationField; }
            set { locationField = value; }
        }

        public string UNLOCODE {
            get { return uNLOCODEField; }
            set { uNLOCODEField = value; }
        }

        public AddressType05 address {
            get { return addressField; }
            set { addressField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType07 {
        private string shippingMarksField;
        private decimal numberOfPackagesField;
        private bool numberOfPackagesFieldSpecified;
        private string typeOfPackagesField;

        public string shippingMarks {
            get { return shippingMarksField; }
            set { shippingMarksField = value; }
        }

        public decimal numberOfPackages {
            get { return numberOfPackagesField; }
            set { numberOfPackagesField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool numberOfPackagesSpecified {
            get { return numberOfPackagesFieldSpecified; }
            set { numberOfPackagesFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string typeOfPackages {
            get { return typeOfPackagesField; }
            set { typeOfPackagesField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CommodityType06 {
        private string descriptionOfGoodsField;
        private string cusCodeField;
        private CommodityCodeType commodityCodeField;
        private DangerousGoodsType02[] dangerousGoodsField;

        public string descriptionOfGoods {
            get { return descriptionOfGoodsField; }
            set { descriptionOfGoodsField = value; }
        }

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string cusCode {
            get { return cusCodeField; }
            set { cusCodeField = value; }
        }

        public CommodityCodeType commodityCode {
            get { return commodityCodeField; }
            set { commodityCodeField = value; }
        }

        [System.Xml.Serialization.XmlElement("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods {
            get { return dangerousGoodsField; }
            set { dangerousGoodsField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType59 {
        private decimal goodsItemNumberField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType02[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private CommodityType06 commodityField;
        private WeightType weightField;
        private PackagingType07[] packagingField;
        private TransportEquipmentType[] transportEquipmentField;

        public decimal goodsItemNumber {
            get { return goodsItemNumberField; }
            set { goodsItemNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get { return supportingDocumentsField; }
            set { supportingDocumentsField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get { return additionalInformationField; }
            set { additionalInformationField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get { return additionalSupplyChainActorField; }
            set { additionalSupplyChainActorField = value; }
        }

        public CommodityType06 commodity {
            get { return commodityField; }
            set { commodityField = value; }
        }

        public WeightType weight {
            get { return weightField; }
            set { weightField = value; }
        }

        [System.Xml.Serialization.XmlElement("packaging")]
        public PackagingType07[] packaging {
            get { return packagingField; }
            set { packagingField = value; }
        }

        [System.Xml.Serialization.XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
            get { return transportEquipmentField; }
            set { transportEquipmentField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class CarrierType07 {
        private string nameField;
        private string identificationNumberField;
        private AddressType addressField;
        private CommunicationType[] communicationField;

        public string name {
            get { return nameField; }
            set { nameField = value; }
        }

        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        public AddressType address {
            get { return addressField; }
            set { addressField = value; }
        }

        [System.Xml.Serialization.XmlElement("communication")]
        public CommunicationType[] communication {
            get { return communicationField; }
            set { communicationField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfAcceptanceType02 {
        private string locationField;
        private string uNLOCODEField;
        private AddressType05 addressField;

        public string location {
            get { return locationField; }
            set { locationField = value; }
        }

        public string UNLOCODE {
            get { return uNLOCODEField; }
            set { uNLOCODEField = value; }
        }

        public AddressType05 address {
            get { return addressField; }
            set { addressField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType125 {
        private string containerIndicatorField;
        private decimal totalGrossMassField;
        private PlaceOfAcceptanceType02 placeOfAcceptanceField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private CarrierType07 carrierField;
        private ConsigneeType consigneeField;
        private GoodsItemType59[] goodsItemField;
        private ConsignorType consignorField;
        private TransportChargesType02 transportChargesField;
        private PlaceOfDeliveryType02 placeOfDeliveryField;
        private ConsignmentHouseLevelType82[] consignmentHouseLevelField;
        private PlaceOfLoadingType02 placeOfLoadingField;
        private NotifyPartyType02 notifyPartyField;
        private TransportDocumentMasterLevelType03 transportDocumentMasterLevelField;
        private TransportEquipmentType[] transportEquipmentField;
        private ReferenceNumberUCRType referenceNumberUCRField;
        private PlaceOfUnloadingType02 placeOfUnloadingField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string containerIndicator {
            get { return containerIndicatorField; }
            set { containerIndicatorField = value; }
        }

        public decimal totalGrossMass {
            get { return totalGrossMassField; }
            set { totalGrossMassField = value; }
        }

        public PlaceOfAcceptanceType02 placeOfAcceptance {
            get { return placeOfAcceptanceField; }
            set { placeOfAcceptanceField = value; }
        }

        [System.Xml.Serialization.XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get { return supportingDocumentsField; }
            set { supportingDocumentsField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalInformation")]
        public AdditionalInformationType[] additionalInformation {
            get { return additionalInformationField; }
            set { additionalInformationField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get { return additionalSupplyChainActorField; }
            set { additionalSupplyChainActorField = value; }
        }

        public CarrierType07 carrier {
            get { return carrierField; }
            set { carrierField = value; }
        }

        public ConsigneeType consignee {
            get { return consigneeField; }
            set { consigneeField = value; }
        }

        [System.Xml.Serialization.XmlElement("goodsItem")]
        public GoodsItemType59[] goodsItem {
            get { return goodsItemField; }
            set { goodsItemField = value; }
        }

        public ConsignorType consignor {
            get { return consignorField; }
            set { consignorField = value; }
        }

        public TransportChargesType02 transportCharges {
            get { return transportChargesField; }
            set { transportChargesField = value; }
        }

        public PlaceOfDeliveryType02 placeOfDelivery {
            get { return placeOfDeliveryField; }
            set { placeOfDeliveryField = value; }
        }

        [System.Xml.Serialization.XmlElement("consignmentHouseLevel")]
        public ConsignmentHouseLevelType82[] consignmentHouseLevel {
            get { return consignmentHouseLevelField; }
            set { consignmentHouseLevelField = value; }
        }

        public PlaceOfLoadingType02 placeOfLoading {
            get { return placeOfLoadingField; }
            set { placeOfLoadingField = value; }
        }

        public NotifyPartyType02 notifyParty {
            get { return notifyPartyField; }
            set { notifyPartyField = value; }
        }

        public TransportDocumentMasterLevelType03 transportDocumentMasterLevel {
            get { return transportDocumentMasterLevelField; }
            set { transportDocumentMasterLevelField = value; }
        }

        [System.Xml.Serialization.XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
            get { return transportEquipmentField; }
            set { transportEquipmentField = value; }
        }

        public ReferenceNumberUCRType referenceNumberUCR {
            get { return referenceNumberUCRField; }
            set { referenceNumberUCRField = value; }
        }

        public PlaceOfUnloadingType02 placeOfUnloading {
            get { return placeOfUnloadingField; }
            set { placeOfUnloadingField = value; }
        }
    }
}
