using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F40
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignmentHouseLevelType05 {
        
        private string containerIndicatorField;
        
        private decimal totalGrossMassField;
        
        private PlaceOfAcceptanceType02 placeOfAcceptanceField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType[] additionalInformationField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private GoodsItemType06[] goodsItemField;
        
        private TransportChargesType transportChargesField;
        
        private PlaceOfDeliveryType02 placeOfDeliveryField;
        
        private GoodsShipmentType goodsShipmentField;
        
        private CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignmentField;
        
        private PassiveBorderTransportMeansType03[] passiveBorderTransportMeansField;
        
        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;
        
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
        public GoodsItemType06[] goodsItem {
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
        public PassiveBorderTransportMeansType03[] passiveBorderTransportMeans {
            get {
                return this.passiveBorderTransportMeansField;
            }
            set {
                this.passiveBorderTransportMeansField = value;
            }
        }
        
        public TransportDocumentHouseLevelType transportDocumentHouseLevel {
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
}
