using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A17 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.Xml.Serialization.XmlRootAttribute("IE3A17", Namespace="urn:wco:datamodel:eu:ics2:3", IsNullable=false)]
    public partial class IE3A17Type : ICS2MessageBase {
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string referralRequestReferenceField;
        
        private string mRNField;
        
        private string specificCircumstanceIndicatorField;
        
        private AddressedMemberStateType addressedMemberStateField;
        
        private RepresentativeType07 representativeField;
        
        private ConsignmentMasterLevelType22 consignmentMasterLevelField;
        
        private DeclarantType02 declarantField;
        
        public DocumentIssueDateType documentIssueDate {
            get {
                return this.documentIssueDateField;
            }
            set {
                this.documentIssueDateField = value;
            }
        }
        
        public string referralRequestReference {
            get {
                return this.referralRequestReferenceField;
            }
            set {
                this.referralRequestReferenceField = value;
            }
        }
        
        public string MRN {
            get {
                return this.mRNField;
            }
            set {
                this.mRNField = value;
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
        
        public RepresentativeType07 representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        public ConsignmentMasterLevelType22 consignmentMasterLevel {
            get {
                return this.consignmentMasterLevelField;
            }
            set {
                this.consignmentMasterLevelField = value;
            }
        }
        
        public DeclarantType02 declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }

        public override int ReleaseVersion { get { return 3; } }
    }
}
