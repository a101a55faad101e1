using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F50 {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.Xml.Serialization.XmlRootAttribute("IE3F50", Namespace="urn:wco:datamodel:eu:ics2:3", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE3F50Type : ICS2MessageBase {
        
        private string lRNField;
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string specificCircumstanceIndicatorField;
        
        private string reEntryIndicatorField;
        
        private RepresentativeType03 representativeField;
        
        private ActiveBorderTransportMeansType06 activeBorderTransportMeansField;
        
        private ConsignmentMasterLevelType25 consignmentMasterLevelField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpecificCircumstanceIndicator {
            get {
                return this.specificCircumstanceIndicatorField;
            }
            set {
                this.specificCircumstanceIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
        
        public ConsignmentMasterLevelType25 consignmentMasterLevel {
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

        public override int ReleaseVersion => 3;
    }
}
