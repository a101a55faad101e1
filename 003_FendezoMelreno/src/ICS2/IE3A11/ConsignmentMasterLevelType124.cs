using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A11
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType124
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
}
