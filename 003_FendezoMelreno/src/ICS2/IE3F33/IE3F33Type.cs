namespace Fendezo.Melreno.ICS2.IE3F33 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    [System.Xml.Serialization.XmlRootAttribute("IE3F33", Namespace="urn:wco:datamodel:eu:ics2:2", IsNullable=false)]
    public partial class IE3F33Type : ICS2MessageBase {
        
        private string lRNField;
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string specificCircumstanceIndicatorField;
        
        private AddressedMemberStateType addressedMemberStateField;
        
        private RepresentativeType representativeField;
        
        private ActiveBorderTransportMeansType08 activeBorderTransportMeansField;

        private ConsignmentHouseLevelType93[] consignmentMasterLevelField;
        
        private DeclarantType declarantField;
        
        /// <remarks/>
        public string LRN {
            get {
                return this.lRNField;
            }
            set {
                this.lRNField = value;
            }
        }
        
        /// <remarks/>
        public DocumentIssueDateType documentIssueDate {
            get {
                return this.documentIssueDateField;
            }
            set {
                this.documentIssueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpecificCircumstanceIndicator {
            get {
                return this.specificCircumstanceIndicatorField;
            }
            set {
                this.specificCircumstanceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public AddressedMemberStateType addressedMemberState {
            get {
                return this.addressedMemberStateField;
            }
            set {
                this.addressedMemberStateField = value;
            }
        }
        
        /// <remarks/>
        public RepresentativeType representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        /// <remarks/>
        public ActiveBorderTransportMeansType08 activeBorderTransportMeans {
            get {
                return this.activeBorderTransportMeansField;
            }
            set {
                this.activeBorderTransportMeansField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("consignmentHouseLevel", IsNullable=false)]
        public ConsignmentHouseLevelType93[] consignmentMasterLevel {
            get {
                return this.consignmentMasterLevelField;
            }
            set {
                this.consignmentMasterLevelField = value;
            }
        }
        
        /// <remarks/>
        public DeclarantType declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
    }
}
