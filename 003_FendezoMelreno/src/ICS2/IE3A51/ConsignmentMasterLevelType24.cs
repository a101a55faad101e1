using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A51
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsignmentMasterLevelType24 {
        
        private PlaceOfAcceptanceType placeOfAcceptanceField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private CarrierType02 carrierField;
        
        private ConsigneeType consigneeField;
        
        private ConsignorType consignorField;
        
        private TransportChargesType transportChargesField;
        
        private PlaceOfDeliveryType placeOfDeliveryField;
        
        private ConsignmentHouseLevelType16[] consignmentHouseLevelField;
        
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
        public ConsignmentHouseLevelType16[] consignmentHouseLevel {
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
}
