namespace Fendezo.Melreno.ICS2.IE3A51
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    [XmlRootAttribute("IE3A51", Namespace = "urn:wco:datamodel:eu:ics2:3", IsNullable = false)]
    public partial class IE3A51Type : ICS2MessageBase
    {
        private DocumentIssueDateType documentIssueDateField;

        private string referralRequestReferenceField;

        private string mRNField;

        private string specificCircumstanceIndicatorField;

        private string reEntryIndicatorField;

        private RepresentativeType02 representativeField;

        private ActiveBorderTransportMeansType05 activeBorderTransportMeansField;

        private ConsignmentMasterLevelType24 consignmentMasterLevelField;

        private DeclarantType02 declarantField;

        private CustomsOfficeOfFirstEntryType customsOfficeOfFirstEntryField;

        /// <remarks/>
        public DocumentIssueDateType documentIssueDate
        {
            get
            {
                return this.documentIssueDateField;
            }
            set
            {
                this.documentIssueDateField = value;
            }
        }

        /// <remarks/>
        public string referralRequestReference
        {
            get
            {
                return this.referralRequestReferenceField;
            }
            set
            {
                this.referralRequestReferenceField = value;
            }
        }

        /// <remarks/>
        public string MRN
        {
            get
            {
                return this.mRNField;
            }
            set
            {
                this.mRNField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string SpecificCircumstanceIndicator
        {
            get
            {
                return this.specificCircumstanceIndicatorField;
            }
            set
            {
                this.specificCircumstanceIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string reEntryIndicator
        {
            get
            {
                return this.reEntryIndicatorField;
            }
            set
            {
                this.reEntryIndicatorField = value;
            }
        }

        /// <remarks/>
        public RepresentativeType02 representative
        {
            get
            {
                return this.representativeField;
            }
            set
            {
                this.representativeField = value;
            }
        }

        /// <remarks/>
        public ActiveBorderTransportMeansType05 activeBorderTransportMeans
        {
            get
            {
                return this.activeBorderTransportMeansField;
            }
            set
            {
                this.activeBorderTransportMeansField = value;
            }
        }

        /// <remarks/>
        public ConsignmentMasterLevelType24 consignmentMasterLevel
        {
            get
            {
                return this.consignmentMasterLevelField;
            }
            set
            {
                this.consignmentMasterLevelField = value;
            }
        }

        /// <remarks/>
        public DeclarantType02 declarant
        {
            get
            {
                return this.declarantField;
            }
            set
            {
                this.declarantField = value;
            }
        }

        /// <remarks/>
        public CustomsOfficeOfFirstEntryType customsOfficeOfFirstEntry
        {
            get
            {
                return this.customsOfficeOfFirstEntryField;
            }
            set
            {
                this.customsOfficeOfFirstEntryField = value;
            }
        }

        public override int ReleaseVersion
        {
            get
            {
                return 3;
            }
        }
    }
}
