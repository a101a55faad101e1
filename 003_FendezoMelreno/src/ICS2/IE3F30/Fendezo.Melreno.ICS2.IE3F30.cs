namespace Fendezo.Melreno.ICS2.IE3F30 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class PlaceOfLoadingType02 {
        
        private string locationField;
        
        private string uNLOCODEField;
        
        private AddressType05 addressField;
        
        /// <remarks/>
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string UNLOCODE {
            get {
                return this.uNLOCODEField;
            }
            set {
                this.uNLOCODEField = value;
            }
        }
        
        /// <remarks/>
        public AddressType05 address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ReferenceNumberUCRType {
        
        private string referenceNumberUCRField;
        
        /// <remarks/>
        public string referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class TransportDocumentHouseLevelType {
        
        private string documentNumberField;
        
        private string typeField;
        
        /// <remarks/>
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CountriesOfRoutingOfConsignmentType03 {
        
        private decimal sequenceNumberField;
        
        private string countryField;
        
        /// <remarks/>
        public decimal sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class TransportChargesType02 {
        
        private string methodOfPaymentField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignorType {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string typeOfPersonField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPerson {
            get {
                return this.typeOfPersonField;
            }
            set {
                this.typeOfPersonField = value;
            }
        }
        
        /// <remarks/>
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType {
        
        private decimal numberOfPackagesField;
        
        /// <remarks/>
        public decimal numberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class WeightType {
        
        private decimal grossMassField;
        
        /// <remarks/>
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class DangerousGoodsType02 {
        
        private string uNNumberField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CommodityCodeType {
        
        private string harmonizedSystemSubHeadingCodeField;
        
        private string combinedNomenclatureCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string harmonizedSystemSubHeadingCode {
            get {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CommodityType07 {
        
        private string descriptionOfGoodsField;
        
        private string cusCodeField;
        
        private CommodityCodeType commodityCodeField;
        
        private DangerousGoodsType02[] dangerousGoodsField;
        
        /// <remarks/>
        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string cusCode {
            get {
                return this.cusCodeField;
            }
            set {
                this.cusCodeField = value;
            }
        }
        
        /// <remarks/>
        public CommodityCodeType commodityCode {
            get {
                return this.commodityCodeField;
            }
            set {
                this.commodityCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType02 {
        
        private string codeField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType77 {
        
        private decimal goodsItemNumberField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType02[] additionalInformationField;
        
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        
        private CommodityType07 commodityField;
        
        private WeightType weightField;
        
        private PackagingType packagingField;
        
        /// <remarks/>
        public decimal goodsItemNumber {
            get {
                return this.goodsItemNumberField;
            }
            set {
                this.goodsItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        /// <remarks/>
        public CommodityType07 commodity {
            get {
                return this.commodityField;
            }
            set {
                this.commodityField = value;
            }
        }
        
        /// <remarks/>
        public WeightType weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public PackagingType packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class SupportingDocumentsType {
        
        private string referenceNumberField;
        
        private string typeField;
        
        /// <remarks/>
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalSupplyChainActorType06 {
        
        private string identificationNumberField;
        
        private string roleField;
        
        /// <remarks/>
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsigneeType {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string typeOfPersonField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPerson {
            get {
                return this.typeOfPersonField;
            }
            set {
                this.typeOfPersonField = value;
            }
        }
        
        /// <remarks/>
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class AdditionalInformationType {
        
        private string codeField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentHouseLevelType108 {
        
        private decimal totalGrossMassField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType[] additionalInformationField;
        
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        
        private ConsigneeType consigneeField;
        
        private GoodsItemType77[] goodsItemField;
        
        private ConsignorType consignorField;
        
        private TransportChargesType02 transportChargesField;
        
        private CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignmentField;
        
        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        /// <remarks/>
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        /// <remarks/>
        public ConsigneeType consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("goodsItem")]
        public GoodsItemType77[] goodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        /// <remarks/>
        public ConsignorType consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        /// <remarks/>
        public TransportChargesType02 transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignment {
            get {
                return this.countriesOfRoutingOfConsignmentField;
            }
            set {
                this.countriesOfRoutingOfConsignmentField = value;
            }
        }
        
        /// <remarks/>
        public TransportDocumentHouseLevelType transportDocumentHouseLevel {
            get {
                return this.transportDocumentHouseLevelField;
            }
            set {
                this.transportDocumentHouseLevelField = value;
            }
        }
        
        /// <remarks/>
        public ReferenceNumberUCRType referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CarrierType09 {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        /// <remarks/>
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType93 {
        
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        
        private CarrierType09 carrierField;
        
        private ConsignmentHouseLevelType108[] consignmentHouseLevelField;
        
        private PlaceOfLoadingType02 placeOfLoadingField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        private PlaceOfUnloadingType02 placeOfUnloadingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        /// <remarks/>
        public CarrierType09 carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("consignmentHouseLevel")]
        public ConsignmentHouseLevelType108[] consignmentHouseLevel {
            get {
                return this.consignmentHouseLevelField;
            }
            set {
                this.consignmentHouseLevelField = value;
            }
        }
        
        /// <remarks/>
        public PlaceOfLoadingType02 placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        /// <remarks/>
        public ReferenceNumberUCRType referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
        
        /// <remarks/>
        public PlaceOfUnloadingType02 placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CountriesOfRoutingOfMeansOfTransportType03 {
        
        private decimal sequenceNumberField;
        
        private string countryField;
        
        /// <remarks/>
        public decimal sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class EstimatedDateAndTimeOfArrivalType {
        
        private System.DateTime itemField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActualDateAndTimeOfDepartureType {
        
        private System.DateTime itemField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType17 {
        
        private string modeOfTransportField;
        
        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;
        
        private string conveyanceReferenceNumberField;
        
        private CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransportField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ModeOfTransport {
            get {
                return this.modeOfTransportField;
            }
            set {
                this.modeOfTransportField = value;
            }
        }
        
        /// <remarks/>
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture {
            get {
                return this.actualDateAndTimeOfDepartureField;
            }
            set {
                this.actualDateAndTimeOfDepartureField = value;
            }
        }
        
        /// <remarks/>
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival {
            get {
                return this.estimatedDateAndTimeOfArrivalField;
            }
            set {
                this.estimatedDateAndTimeOfArrivalField = value;
            }
        }
        
        /// <remarks/>
        public string conveyanceReferenceNumber {
            get {
                return this.conveyanceReferenceNumberField;
            }
            set {
                this.conveyanceReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransport {
            get {
                return this.countriesOfRoutingOfMeansOfTransportField;
            }
            set {
                this.countriesOfRoutingOfMeansOfTransportField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class RepresentativeType {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string statusField;
        
        private AddressType addressField;
        
        private CommunicationType[] communicationField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public AddressType address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class SplitConsignmentType03 {
        
        private string splitConsignmentIndicatorField;
        
        private string previousMRNField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string splitConsignmentIndicator {
            get {
                return this.splitConsignmentIndicatorField;
            }
            set {
                this.splitConsignmentIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string previousMRN {
            get {
                return this.previousMRNField;
            }
            set {
                this.previousMRNField = value;
            }
        }
    }
}
