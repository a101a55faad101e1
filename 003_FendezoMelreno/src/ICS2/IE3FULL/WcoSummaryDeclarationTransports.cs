using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3FULL
{
   
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class CommodityType07
    {

        private string descriptionOfGoodsField;

        private string cusCodeField;

        private CommodityCodeType commodityCodeField;

        private DangerousGoodsType02[] dangerousGoodsField;

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("dangerousGoods")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class CommodityCodeType
    {

        private string harmonizedSystemSubHeadingCodeField;

        private string combinedNomenclatureCodeField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class DangerousGoodsType02
    {

        private string uNNumberField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class GoodsItemType71
    {
        private decimal goodsItemNumberField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CommodityType07 commodityField;

        private WeightType weightField;

        private PackagingType08[] packagingField;

        private TransportEquipmentType14[] transportEquipmentField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("additionalInformation")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("packaging")]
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

        /// <remarks/>
        [XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType14[] transportEquipment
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class SupportingDocumentsType
    {

        private string referenceNumberField;

        private string typeField;

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class AdditionalInformationType02
    {

        private string codeField;

        private string textField;

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class AdditionalSupplyChainActorType06
    {

        private string identificationNumberField;

        private string roleField;

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class WeightType
    {

        private decimal grossMassField;

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class PlaceOfAcceptanceType03
    {

        private string locationField;

        private string uNLOCODEField;

        private AddressType05 addressField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class ConsignmentHouseLevelType79
    {

        private string containerIndicatorField;

        private decimal totalGrossMassField;

        private PlaceOfAcceptanceType03 placeOfAcceptanceField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private ConsigneeType consigneeField;

        private GoodsItemType71[] goodsItemField;

        private ConsignorType consignorField;

        private TransportChargesType02 transportChargesField;

        private PlaceOfDeliveryType03 placeOfDeliveryField;

        private GoodsShipmentType02 goodsShipmentField;

        private CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignmentField;

        private NotifyPartyType07 notifyPartyField;

        private PassiveBorderTransportMeansType04[] passiveBorderTransportMeansField;

        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;

        private TransportEquipmentType13[] transportEquipmentField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("goodsItem")]
        public GoodsItemType71[] goodsItem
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("countriesOfRoutingOfConsignment")]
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

        /// <remarks/>
        public NotifyPartyType07 notifyParty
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

        /// <remarks/>
        [XmlElementAttribute("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType04[] passiveBorderTransportMeans
        {
            get
            {
                return this.passiveBorderTransportMeansField;
            }
            set
            {
                this.passiveBorderTransportMeansField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType13[] transportEquipment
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class AdditionalInformationType
    {

        private string codeField;

        private string textField;

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class ConsigneeType
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class ConsignorType
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class TransportChargesType02
    {

        private string methodOfPaymentField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class PlaceOfDeliveryType02
    {

        private string locationField;

        private string uNLOCODEField;

        private AddressType05 addressField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class TransportEquipmentType12
    {

        private string containerSizeAndTypeField;

        private string containerPackedStatusField;

        private string containerSupplierTypeField;

        private string containerIdentificationNumberField;

        private decimal numberOfSealsField;

        private bool numberOfSealsFieldSpecified;

        private SealType02[] sealField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerSizeAndType
        {
            get
            {
                return this.containerSizeAndTypeField;
            }
            set
            {
                this.containerSizeAndTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerPackedStatus
        {
            get
            {
                return this.containerPackedStatusField;
            }
            set
            {
                this.containerPackedStatusField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerSupplierType
        {
            get
            {
                return this.containerSupplierTypeField;
            }
            set
            {
                this.containerSupplierTypeField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public decimal numberOfSeals
        {
            get
            {
                return this.numberOfSealsField;
            }
            set
            {
                this.numberOfSealsField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool numberOfSealsSpecified
        {
            get
            {
                return this.numberOfSealsFieldSpecified;
            }
            set
            {
                this.numberOfSealsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("seal")]
        public SealType02[] seal
        {
            get
            {
                return this.sealField;
            }
            set
            {
                this.sealField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class PackagingType07
    {

        private string shippingMarksField;

        private decimal numberOfPackagesField;

        private bool numberOfPackagesFieldSpecified;

        private string typeOfPackagesField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlIgnoreAttribute()]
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

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class CommodityType06
    {

        private string descriptionOfGoodsField;

        private string cusCodeField;

        private CommodityCodeType commodityCodeField;

        private DangerousGoodsType02[] dangerousGoodsField;

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("dangerousGoods")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class GoodsItemType61
    {
        private decimal goodsItemNumberField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CommodityType06 commodityField;

        private WeightType weightField;

        private PackagingType07[] packagingField;

        private TransportEquipmentType12[] transportEquipmentField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("additionalInformation")]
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

        /// <remarks/>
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

        /// <remarks/>
        public CommodityType06 commodity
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("packaging")]
        public PackagingType07[] packaging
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

        /// <remarks/>
        [XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType12[] transportEquipment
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class CarrierType07
    {

        private string nameField;

        private string identificationNumberField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class PlaceOfAcceptanceType02
    {

        private string locationField;

        private string uNLOCODEField;

        private AddressType05 addressField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
}
