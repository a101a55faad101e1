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
    [XmlRoot("IE3A11", Namespace="urn:wco:datamodel:eu:ics2:2", IsNullable=false)]
    public class IE3A11Type : ICS2MessageBase
    {
        private DocumentIssueDateType documentIssueDateField;

        private string referralRequestReferenceField;

        private string mRNField;

        private string specificCircumstanceIndicatorField;

        private string reEntryIndicatorField;

        private SplitConsignmentType03 splitConsignmentField;

        private RepresentativeType02 representativeField;

        private ActiveBorderTransportMeansType22 activeBorderTransportMeansField;

        private ConsignmentMasterLevelType124 consignmentMasterLevelField;

        private DeclarantType02 declarantField;

        private CustomsOfficeOfFirstEntryType03 customsOfficeOfFirstEntryField;

        public DocumentIssueDateType documentIssueDate
        {
            get => this.documentIssueDateField;
            set => this.documentIssueDateField = value;
        }
        
        public string referralRequestReference
        {
            get => this.referralRequestReferenceField;
            set => this.referralRequestReferenceField = value;
        }
        
        public string MRN
        {
            get => this.mRNField;
            set => this.mRNField = value;
        }
        
        [XmlElement(DataType="token")]
        public string SpecificCircumstanceIndicator
        {
            get => this.specificCircumstanceIndicatorField;
            set => this.specificCircumstanceIndicatorField = value;
        }
        
        [XmlElement(DataType="token")]
        public string reEntryIndicator
        {
            get => this.reEntryIndicatorField;
            set => this.reEntryIndicatorField = value;
        }
        
        public SplitConsignmentType03 splitConsignment
        {
            get => this.splitConsignmentField;
            set => this.splitConsignmentField = value;
        }
        
        public RepresentativeType02 representative
        {
            get => this.representativeField;
            set => this.representativeField = value;
        }
        
        public ActiveBorderTransportMeansType22 activeBorderTransportMeans
        {
            get => this.activeBorderTransportMeansField;
            set => this.activeBorderTransportMeansField = value;
        }
        
        public ConsignmentMasterLevelType124 consignmentMasterLevel
        {
            get => this.consignmentMasterLevelField;
            set => this.consignmentMasterLevelField = value;
        }
        
        public DeclarantType02 declarant
        {
            get => this.declarantField;
            set => this.declarantField = value;
        }
        
        public CustomsOfficeOfFirstEntryType03 customsOfficeOfFirstEntry
        {
            get => this.customsOfficeOfFirstEntryField;
            set => this.customsOfficeOfFirstEntryField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class DocumentIssueDateType
    {
        private System.DateTime itemField;

        [XmlElement("DateTime")]
        public System.DateTime Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CustomsOfficeOfFirstEntryType03
    {
        private string referenceNumberField;

        public string referenceNumber
        {
            get => this.referenceNumberField;
            set => this.referenceNumberField = value;
        }
    }
    
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class DeclarantType02
    {
        private string nameField;

        private string identificationNumberField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        public AddressType address
        {
            get => this.addressField;
            set => this.addressField = value;
        }
        
        [XmlElement("communication")]
        public CommunicationType[] communication
        {
            get => this.communicationField;
            set => this.communicationField = value;
        }
    }
}
