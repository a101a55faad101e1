using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F40 {
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsignmentMasterLevelType23 {
        
        private string containerIndicatorField;
        
        private ReceptacleType[] receptacleField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private CarrierType03 carrierField;
        
        private ConsigneeType consigneeField;
        
        private ConsignorType consignorField;
        
        private PlaceOfLoadingType placeOfLoadingField;
        
        private PassiveBorderTransportMeansType03[] passiveBorderTransportMeansField;
        
        private TransportDocumentMasterLevelType transportDocumentMasterLevelField;
        
        private TransportEquipmentType[] transportEquipmentField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        private PlaceOfUnloadingType placeOfUnloadingField;
        

        [XmlElement(DataType="token")]
        public string containerIndicator {
            get {
                return this.containerIndicatorField;
            }
            set {
                this.containerIndicatorField = value;
            }
        }
        
        [XmlElement("receptacle")]
        public ReceptacleType[] receptacle {
            get {
                return this.receptacleField;
            }
            set {
                this.receptacleField = value;
            }
        }
        
        [XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        [XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        public CarrierType03 carrier {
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
        
        public PlaceOfLoadingType placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        [XmlElement("passiveBorderTransportMeans")]
        public PassiveBorderTransportMeansType03[] passiveBorderTransportMeans {
            get {
                return this.passiveBorderTransportMeansField;
            }
            set {
                this.passiveBorderTransportMeansField = value;
            }
        }
        
        public TransportDocumentMasterLevelType transportDocumentMasterLevel {
            get {
                return this.transportDocumentMasterLevelField;
            }
            set {
                this.transportDocumentMasterLevelField = value;
            }
        }
        
        [XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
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
        
        public PlaceOfUnloadingType placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class CountriesOfRoutingOfMeansOfTransportType {
        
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
        
        [XmlElement(DataType="token")]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class EstimatedDateAndTimeOfArrivalType {
        
        private System.DateTime itemField;
        
        [XmlElement("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class EstimatedDateAndTimeOfDepartureType {
        
        private System.DateTime itemField;
        
        [XmlElement("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ActualDateAndTimeOfDepartureType {
        
        private System.DateTime itemField;
        
        [XmlElement("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ActiveBorderTransportMeansType02 {
        
        private string typeOfMeansOfTransportField;
        
        private string modeOfTransportField;
        
        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;
        
        private string conveyanceReferenceNumberField;
        
        private CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransportField;
        
        [XmlElement(DataType="token")]
        public string typeOfMeansOfTransport {
            get {
                return this.typeOfMeansOfTransportField;
            }
            set {
                this.typeOfMeansOfTransportField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string ModeOfTransport {
            get {
                return this.modeOfTransportField;
            }
            set {
                this.modeOfTransportField = value;
            }
        }
        
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture {
            get {
                return this.actualDateAndTimeOfDepartureField;
            }
            set {
                this.actualDateAndTimeOfDepartureField = value;
            }
        }
        
        public EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDeparture {
            get {
                return this.estimatedDateAndTimeOfDepartureField;
            }
            set {
                this.estimatedDateAndTimeOfDepartureField = value;
            }
        }
        
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival {
            get {
                return this.estimatedDateAndTimeOfArrivalField;
            }
            set {
                this.estimatedDateAndTimeOfArrivalField = value;
            }
        }
        
        public string conveyanceReferenceNumber {
            get {
                return this.conveyanceReferenceNumberField;
            }
            set {
                this.conveyanceReferenceNumberField = value;
            }
        }
        
        [XmlElement("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransport {
            get {
                return this.countriesOfRoutingOfMeansOfTransportField;
            }
            set {
                this.countriesOfRoutingOfMeansOfTransportField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class RepresentativeType03 {
        
        private string nameField;
        
        private string identificationNumberField;
        
        private string statusField;
        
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
        
        [XmlElement(DataType="token")]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        
        [XmlElement("communication")]
        public CommunicationType[] communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
    }
}
