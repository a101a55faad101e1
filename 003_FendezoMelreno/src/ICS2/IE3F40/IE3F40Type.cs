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
    [XmlRoot("IE3F40", Namespace="urn:wco:datamodel:eu:ics2:3", IsNullable=false)]
    public partial class IE3F40Type : ICS2MessageBase {
        
        private string lRNField;
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string specificCircumstanceIndicatorField;
        
        private string reEntryIndicatorField;
        
        private RepresentativeType03 representativeField;
        
        private ActiveBorderTransportMeansType06 activeBorderTransportMeansField;
        
        private ConsignmentMasterLevelType09 consignmentMasterLevelField;
        
        private DeclarantType declarantField;
        
        private CustomsOfficeOfFirstEntryType02 customsOfficeOfFirstEntryField;
        
        public string LRN {
            get {
                return this.lRNField;
            }
            set {
                this.lRNField = value;
            }
        }
        
        public DocumentIssueDateType documentIssueDate {
            get {
                return this.documentIssueDateField;
            }
            set {
                this.documentIssueDateField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string SpecificCircumstanceIndicator {
            get {
                return this.specificCircumstanceIndicatorField;
            }
            set {
                this.specificCircumstanceIndicatorField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string reEntryIndicator {
            get {
                return this.reEntryIndicatorField;
            }
            set {
                this.reEntryIndicatorField = value;
            }
        }
        
        public RepresentativeType03 representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        public ActiveBorderTransportMeansType06 activeBorderTransportMeans {
            get {
                return this.activeBorderTransportMeansField;
            }
            set {
                this.activeBorderTransportMeansField = value;
            }
        }
        
        public ConsignmentMasterLevelType09 consignmentMasterLevel {
            get {
                return this.consignmentMasterLevelField;
            }
            set {
                this.consignmentMasterLevelField = value;
            }
        }
        
        public DeclarantType declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        public CustomsOfficeOfFirstEntryType02 customsOfficeOfFirstEntry {
            get {
                return this.customsOfficeOfFirstEntryField;
            }
            set {
                this.customsOfficeOfFirstEntryField = value;
            }
        }

        public override int ReleaseVersion { get { return 3; } }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class DocumentIssueDateType {
        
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
    public partial class CustomsOfficeOfFirstEntryType02 {
        
        private string referenceNumberField;
        
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class DeclarantType {
        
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class AddressType {
        
        private string cityField;
        
        private string countryField;
        
        private string subDivisionField;
        
        private string streetField;
        
        private string postCodeField;
        
        private string streetAdditionalLineField;
        
        private string numberField;
        
        private string poBoxField;
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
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
        
        public string subDivision {
            get {
                return this.subDivisionField;
            }
            set {
                this.subDivisionField = value;
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        public string streetAdditionalLine {
            get {
                return this.streetAdditionalLineField;
            }
            set {
                this.streetAdditionalLineField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string poBox {
            get {
                return this.poBoxField;
            }
            set {
                this.poBoxField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class CommunicationType {
        
        private string identifierField;
        
        private string typeField;
        
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class PlaceOfUnloadingType {
        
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class AddressType02 {
        
        private string countryField;
        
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
    public partial class ReferenceNumberUCRType {
        
        private string referenceNumberUCRField;
        
        public string referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class SealType {
        
        private string identifierField;
        
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class TransportEquipmentType {
        
        private string containerIdentificationNumberField;
        
        private decimal numberOfSealsField;
        
        private bool numberOfSealsFieldSpecified;
        
        private SealType[] sealField;
        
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
        
        [XmlIgnore()]
        public bool numberOfSealsSpecified {
            get {
                return this.numberOfSealsFieldSpecified;
            }
            set {
                this.numberOfSealsFieldSpecified = value;
            }
        }
        
        [XmlElement("seal")]
        public SealType[] seal {
            get {
                return this.sealField;
            }
            set {
                this.sealField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class TransportDocumentMasterLevelType {
        
        private string documentNumberField;
        
        private string typeField;
        
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class PassiveBorderTransportMeansType {
        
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
        
        [XmlElement(DataType="token")]
        public string typeOfIdentification {
            get {
                return this.typeOfIdentificationField;
            }
            set {
                this.typeOfIdentificationField = value;
            }
        }
        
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
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class PlaceOfLoadingType {
        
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsignorType {
        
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
        
        [XmlElement(DataType="token")]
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsigneeType {
        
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
        
        [XmlElement(DataType="token")]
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class CarrierType03 {
        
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
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class AdditionalSupplyChainActorType {
        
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
        
        [XmlElement(DataType="token")]
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class SupportingDocumentsType {
        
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
        
        [XmlElement(DataType="token")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ReceptacleType {
        
        private string receptacleIdentificationNumberField;
        
        public string receptacleIdentificationNumber {
            get {
                return this.receptacleIdentificationNumberField;
            }
            set {
                this.receptacleIdentificationNumberField = value;
            }
        }
    }
}
