namespace Fendezo.Melreno.ICS2.IE3A52
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsignmentMasterLevelType07
    {
        private string containerIndicatorField;

        private PlaceOfAcceptanceType placeOfAcceptanceField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;

        private CarrierType02 carrierField;

        private ConsigneeType consigneeField;

        private GoodsItemType05[] goodsItemField;

        private ConsignorType consignorField;

        private TransportChargesType transportChargesField;

        private PlaceOfDeliveryType placeOfDeliveryField;

        private PlaceOfLoadingType placeOfLoadingField;

        private PassiveBorderTransportMeansType02[] passiveBorderTransportMeansField;

        private SupplementaryDeclarantType supplementaryDeclarantField;

        private TransportDocumentMasterLevelType02 transportDocumentMasterLevelField;

        private TransportEquipmentType02[] transportEquipmentField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        private PlaceOfUnloadingType placeOfUnloadingField;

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
        public PlaceOfAcceptanceType placeOfAcceptance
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
        [XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor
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
        public CarrierType02 carrier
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
        public GoodsItemType05[] goodsItem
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
        public TransportChargesType transportCharges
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
        public PlaceOfDeliveryType placeOfDelivery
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
        public PlaceOfLoadingType placeOfLoading
        {
            get
            {
                return this.placeOfLoadingField;
            }
            set
            {
                this.placeOfLoadingField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType02[] passiveBorderTransportMeans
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
        public SupplementaryDeclarantType supplementaryDeclarant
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

        /// <remarks/>
        public TransportDocumentMasterLevelType02 transportDocumentMasterLevel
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

        /// <remarks/>
        [XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType02[] transportEquipment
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

        /// <remarks/>
        public PlaceOfUnloadingType placeOfUnloading
        {
            get
            {
                return this.placeOfUnloadingField;
            }
            set
            {
                this.placeOfUnloadingField = value;
            }
        }
    }
}
