#pragma warning disable CS1591

namespace Fendezo.Melreno.ICS2.IE3A50 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportEquipmentType04 {
        
        private string containerSizeAndTypeField;
        
        private string containerPackedStatusField;
        
        private string containerSupplierTypeField;
        
        private string containerIdentificationNumberField;
        
        private decimal numberOfSealsField;
        
        private bool numberOfSealsFieldSpecified;
        
        private SealType[] sealField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string containerSizeAndType {
            get {
                return this.containerSizeAndTypeField;
            }
            set {
                this.containerSizeAndTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string containerPackedStatus {
            get {
                return this.containerPackedStatusField;
            }
            set {
                this.containerPackedStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string containerSupplierType {
            get {
                return this.containerSupplierTypeField;
            }
            set {
                this.containerSupplierTypeField = value;
            }
        }
        
        public string containerIdentificationNumber {
            get {
                return this.containerIdentificationNumberField;
            }
            set {
                this.containerIdentificationNumberField = value;
            }
        }
        
        public decimal numberOfSeals {
            get {
                return this.numberOfSealsField;
            }
            set {
                this.numberOfSealsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfSealsSpecified {
            get {
                return this.numberOfSealsFieldSpecified;
            }
            set {
                this.numberOfSealsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("seal")]
        public SealType[] seal {
            get {
                return this.sealField;
            }
            set {
                this.sealField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PassiveBorderTransportMeansType {
        
        private string identificationNumberField;
        
        private string typeOfIdentificationField;
        
        private string typeOfMeansOfTransportField;
        
        private string nationalityField;
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfIdentification {
            get {
                return this.typeOfIdentificationField;
            }
            set {
                this.typeOfIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfMeansOfTransport {
            get {
                return this.typeOfMeansOfTransportField;
            }
            set {
                this.typeOfMeansOfTransportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PackagingType02 {
        
        private string shippingMarksField;
        
        private decimal numberOfPackagesField;
        
        private bool numberOfPackagesFieldSpecified;
        
        private string typeOfPackagesField;
        
        public string shippingMarks {
            get {
                return this.shippingMarksField;
            }
            set {
                this.shippingMarksField = value;
            }
        }
        
        public decimal numberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPackagesSpecified {
            get {
                return this.numberOfPackagesFieldSpecified;
            }
            set {
                this.numberOfPackagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPackages {
            get {
                return this.typeOfPackagesField;
            }
            set {
                this.typeOfPackagesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WeightType {
        
        private decimal grossMassField;
        
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DangerousGoodsType {
        
        private string uNNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UNNumber {
            get {
                return this.uNNumberField;
            }
            set {
                this.uNNumberField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommodityCodeType {
        
        private string harmonizedSystemSubHeadingCodeField;
        
        private string combinedNomenclatureCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string harmonizedSystemSubHeadingCode {
            get {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string combinedNomenclatureCode {
            get {
                return this.combinedNomenclatureCodeField;
            }
            set {
                this.combinedNomenclatureCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommodityType {
        
        private string descriptionOfGoodsField;
        
        private string cusCodeField;
        
        private CommodityCodeType commodityCodeField;
        
        private DangerousGoodsType[] dangerousGoodsField;
        
        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string cusCode {
            get {
                return this.cusCodeField;
            }
            set {
                this.cusCodeField = value;
            }
        }
        
        public CommodityCodeType commodityCode {
            get {
                return this.commodityCodeField;
            }
            set {
                this.commodityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dangerousGoods")]
        public DangerousGoodsType[] dangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdditionalInformationType02 {
        
        private string codeField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GoodsItemType04 {
        
        private decimal goodsItemNumberField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType02[] additionalInformationField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private CommodityType commodityField;
        
        private WeightType weightField;
        
        private PackagingType02[] packagingField;
        
        private PassiveBorderTransportMeansType[] passiveBorderTransportMeansField;
        
        private TransportEquipmentType04[] transportEquipmentField;
        
        public decimal goodsItemNumber {
            get {
                return this.goodsItemNumberField;
            }
            set {
                this.goodsItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        public CommodityType commodity {
            get {
                return this.commodityField;
            }
            set {
                this.commodityField = value;
            }
        }
        
        public WeightType weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("packaging")]
        public PackagingType02[] packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType[] passiveBorderTransportMeans {
            get {
                return this.passiveBorderTransportMeansField;
            }
            set {
                this.passiveBorderTransportMeansField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType04[] transportEquipment {
            get {
                return this.transportEquipmentField;
            }
            set {
                this.transportEquipmentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportingDocumentsType {
        
        private string referenceNumberField;
        
        private string typeField;
        
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdditionalSupplyChainActorType {
        
        private string identificationNumberField;
        
        private string roleField;
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdditionalInformationType {
        
        private string codeField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlaceOfAcceptanceType02 {
        
        private string locationField;
        
        private string uNLOCODEField;
        
        private AddressType02 addressField;
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string UNLOCODE {
            get {
                return this.uNLOCODEField;
            }
            set {
                this.uNLOCODEField = value;
            }
        }
        
        public AddressType02 address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignmentHouseLevelType04 {
        
        private string containerIndicatorField;
        
        private decimal totalGrossMassField;
        
        private PlaceOfAcceptanceType02 placeOfAcceptanceField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType[] additionalInformationField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private GoodsItemType04[] goodsItemField;
        
        private TransportChargesType transportChargesField;
        
        private PlaceOfDeliveryType02 placeOfDeliveryField;
        
        private GoodsShipmentType goodsShipmentField;
        
        private CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignmentField;
        
        private PassiveBorderTransportMeansType[] passiveBorderTransportMeansField;
        
        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;
        
        private TransportEquipmentType05[] transportEquipmentField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string containerIndicator {
            get {
                return this.containerIndicatorField;
            }
            set {
                this.containerIndicatorField = value;
            }
        }
        
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }
        
        public PlaceOfAcceptanceType02 placeOfAcceptance {
            get {
                return this.placeOfAcceptanceField;
            }
            set {
                this.placeOfAcceptanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("goodsItem")]
        public GoodsItemType04[] goodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public TransportChargesType transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        public PlaceOfDeliveryType02 placeOfDelivery {
            get {
                return this.placeOfDeliveryField;
            }
            set {
                this.placeOfDeliveryField = value;
            }
        }
        
        public GoodsShipmentType goodsShipment {
            get {
                return this.goodsShipmentField;
            }
            set {
                this.goodsShipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignment {
            get {
                return this.countriesOfRoutingOfConsignmentField;
            }
            set {
                this.countriesOfRoutingOfConsignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType[] passiveBorderTransportMeans {
            get {
                return this.passiveBorderTransportMeansField;
            }
            set {
                this.passiveBorderTransportMeansField = value;
            }
        }
        
        public TransportDocumentHouseLevelType02 transportDocumentHouseLevel {
            get {
                return this.transportDocumentHouseLevelField;
            }
            set {
                this.transportDocumentHouseLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType05[] transportEquipment {
            get {
                return this.transportEquipmentField;
            }
            set {
                this.transportEquipmentField = value;
            }
        }
        
        public ReferenceNumberUCRType referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransportChargesType {
        
        private string methodOfPaymentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string methodOfPayment {
            get {
                return this.methodOfPaymentField;
            }
            set {
                this.methodOfPaymentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlaceOfDeliveryType {
        
        private string locationField;
        
        private string uNLOCODEField;
        
        private AddressType02 addressField;
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string UNLOCODE {
            get {
                return this.uNLOCODEField;
            }
            set {
                this.uNLOCODEField = value;
            }
        }
        
        public AddressType02 address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignorType {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string typeOfPersonField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPerson {
            get {
                return this.typeOfPersonField;
            }
            set {
                this.typeOfPersonField = value;
            }
        }
        
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsigneeType {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string typeOfPersonField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPerson {
            get {
                return this.typeOfPersonField;
            }
            set {
                this.typeOfPersonField = value;
            }
        }
        
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierType02 {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlaceOfAcceptanceType {
        
        private string locationField;
        
        private string uNLOCODEField;
        
        private AddressType02 addressField;
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string UNLOCODE {
            get {
                return this.uNLOCODEField;
            }
            set {
                this.uNLOCODEField = value;
            }
        }
        
        public AddressType02 address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignmentMasterLevelType06 {
        
        private PlaceOfAcceptanceType placeOfAcceptanceField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private CarrierType02 carrierField;
        
        private ConsigneeType consigneeField;
        
        private ConsignorType consignorField;
        
        private TransportChargesType transportChargesField;
        
        private PlaceOfDeliveryType placeOfDeliveryField;
        
        private ConsignmentHouseLevelType04[] consignmentHouseLevelField;
        
        private PlaceOfLoadingType placeOfLoadingField;
        
        private TransportDocumentMasterLevelType02 transportDocumentMasterLevelField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        private PlaceOfUnloadingType placeOfUnloadingField;
        
        public PlaceOfAcceptanceType placeOfAcceptance {
            get {
                return this.placeOfAcceptanceField;
            }
            set {
                this.placeOfAcceptanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        public CarrierType02 carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        public ConsigneeType consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        public ConsignorType consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        public TransportChargesType transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        public PlaceOfDeliveryType placeOfDelivery {
            get {
                return this.placeOfDeliveryField;
            }
            set {
                this.placeOfDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("consignmentHouseLevel")]
        public ConsignmentHouseLevelType04[] consignmentHouseLevel {
            get {
                return this.consignmentHouseLevelField;
            }
            set {
                this.consignmentHouseLevelField = value;
            }
        }
        
        public PlaceOfLoadingType placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        public TransportDocumentMasterLevelType02 transportDocumentMasterLevel {
            get {
                return this.transportDocumentMasterLevelField;
            }
            set {
                this.transportDocumentMasterLevelField = value;
            }
        }
        
        public ReferenceNumberUCRType referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
        
        public PlaceOfUnloadingType placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CountriesOfRoutingOfMeansOfTransportType {
        
        private decimal sequenceNumberField;
        
        private string countryField;
        
        public decimal sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EstimatedDateAndTimeOfArrivalType {
        
        private System.DateTime itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EstimatedDateAndTimeOfDepartureType {
        
        private System.DateTime itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActualDateAndTimeOfDepartureType {
        
        private System.DateTime itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
