namespace Fendezo.Melreno.ICS2.IE3F30 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    [System.Xml.Serialization.XmlRootAttribute("IE3F30", Namespace="urn:wco:datamodel:eu:ics2:2", IsNullable=false)]
    public class IE3F30Type : ICS2MessageBase {
        
        private string lRNField;
        
        private DocumentIssueDateType documentIssueDateField;
        
        private string specificCircumstanceIndicatorField;
        
        private string reEntryIndicatorField;
        
        private SplitConsignmentType03 splitConsignmentField;
        
        private RepresentativeType representativeField;
        
        private ActiveBorderTransportMeansType17 activeBorderTransportMeansField;
        
        private ConsignmentMasterLevelType93 consignmentMasterLevelField;
        
        private DeclarantType declarantField;
        
        private CustomsOfficeOfFirstEntryType customsOfficeOfFirstEntryField;
        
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
        
        public SplitConsignmentType03 splitConsignment {
            get {
                return this.splitConsignmentField;
            }
            set {
                this.splitConsignmentField = value;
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
        
        public ActiveBorderTransportMeansType17 activeBorderTransportMeans {
            get {
                return this.activeBorderTransportMeansField;
            }
            set {
                this.activeBorderTransportMeansField = value;
            }
        }
        
        public ConsignmentMasterLevelType93 consignmentMasterLevel {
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
        
        public CustomsOfficeOfFirstEntryType customsOfficeOfFirstEntry {
            get {
                return this.customsOfficeOfFirstEntryField;
            }
            set {
                this.customsOfficeOfFirstEntryField = value;
            }
        }
    }
}
