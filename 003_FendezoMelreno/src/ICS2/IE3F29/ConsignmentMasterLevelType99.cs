using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsignmentMasterLevelType99
    {

        private string containerIndicatorField;

        private decimal totalGrossMassField;

        private PlaceOfAcceptanceType02 placeOfAcceptanceField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CarrierType09 carrierField;

        private ConsigneeType consigneeField;

        private GoodsItemType62[] goodsItemField;

        private ConsignorType consignorField;

        private TransportChargesType02 transportChargesField;

        private PlaceOfDeliveryType02 placeOfDeliveryField;

        private ConsignmentHouseLevelType84[] consignmentHouseLevelField;

        private PlaceOfLoadingType02 placeOfLoadingField;

        private NotifyPartyType02 notifyPartyField;

        private TransportDocumentMasterLevelType transportDocumentMasterLevelField;

        private TransportEquipmentType[] transportEquipmentField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        private PlaceOfUnloadingType02 placeOfUnloadingField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        public PlaceOfAcceptanceType02 placeOfAcceptance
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

        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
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

        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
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

        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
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

        public CarrierType09 carrier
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

        [System.Xml.Serialization.XmlElementAttribute("goodsItem")]
        public GoodsItemType62[] goodsItem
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

        public PlaceOfDeliveryType02 placeOfDelivery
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

        [System.Xml.Serialization.XmlElementAttribute("consignmentHouseLevel")]
        public ConsignmentHouseLevelType84[] consignmentHouseLevel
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

        public PlaceOfLoadingType02 placeOfLoading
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

        [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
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

        public PlaceOfUnloadingType02 placeOfUnloading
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
