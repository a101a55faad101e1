namespace Fendezo.Melreno.ICS2.IE3F34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsignmentHouseLevelType02 {
        
        private string containerIndicatorField;
        
        private decimal totalGrossMassField;
        
        private PlaceOfAcceptanceType02 placeOfAcceptanceField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType[] additionalInformationField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private ConsigneeType consigneeField;
        
        private GoodsItemType02[] goodsItemField;
        
        private ConsignorType consignorField;
        
        private TransportChargesType transportChargesField;
        
        private PlaceOfDeliveryType02 placeOfDeliveryField;
        
        private CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignmentField;
        
        private PassiveBorderTransportMeansType[] passiveBorderTransportMeansField;
        
        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;
        
        private TransportEquipmentType03[] transportEquipmentField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string containerIndicator {
            get {
                return this.containerIndicatorField;
            }
            set {
                this.containerIndicatorField = value;
            }
        }
        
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
        public PlaceOfAcceptanceType02 placeOfAcceptance {
            get {
                return this.placeOfAcceptanceField;
            }
            set {
                this.placeOfAcceptanceField = value;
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
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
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
        public GoodsItemType02[] goodsItem {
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
        public TransportChargesType transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        /// <remarks/>
        public PlaceOfDeliveryType02 placeOfDelivery {
            get {
                return this.placeOfDeliveryField;
            }
            set {
                this.placeOfDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignment {
            get {
                return this.countriesOfRoutingOfConsignmentField;
            }
            set {
                this.countriesOfRoutingOfConsignmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType[] passiveBorderTransportMeans {
            get {
                return this.passiveBorderTransportMeansField;
            }
            set {
                this.passiveBorderTransportMeansField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType03[] transportEquipment {
            get {
                return this.transportEquipmentField;
            }
            set {
                this.transportEquipmentField = value;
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
}
