namespace Fendezo.Melreno.ICS2.IE3F22 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using Microsoft.VisualBasic;
    using System.ComponentModel;
    
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    [System.Xml.Serialization.XmlRootAttribute("IE3F22", Namespace="urn:wco:datamodel:eu:ics2:2", IsNullable=false)]
    public partial class IE3F22Type : ICS2MessageBase {
        
        private string lRNField;
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string specificCircumstanceIndicatorField;
        
        private AddressedMemberStateType addressedMemberStateField;
        
        private RepresentativeType representativeField;
        
        private ActiveBorderTransportMeansType08 activeBorderTransportMeansField;
        
        private ConsignmentHouseLevelType92[] consignmentMasterLevelField;
        
        private DeclarantType declarantField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpecificCircumstanceIndicator {
            get {
                return this.specificCircumstanceIndicatorField;
            }
            set {
                this.specificCircumstanceIndicatorField = value;
            }
        }
        
        public AddressedMemberStateType addressedMemberState {
            get {
                return this.addressedMemberStateField;
            }
            set {
                this.addressedMemberStateField = value;
            }
        }
        
        public RepresentativeType representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        public ActiveBorderTransportMeansType08 activeBorderTransportMeans {
            get {
                return this.activeBorderTransportMeansField;
            }
            set {
                this.activeBorderTransportMeansField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("consignmentHouseLevel", IsNullable=false)]
        public ConsignmentHouseLevelType92[] consignmentMasterLevel {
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
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class DocumentIssueDateType {
        
        private System.DateTime itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DateTime")]
        public System.DateTime Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
}
