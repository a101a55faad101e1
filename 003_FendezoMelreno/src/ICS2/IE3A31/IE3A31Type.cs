using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A31
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [XmlRoot("IE3A31", Namespace = "urn:wco:datamodel:eu:ics2:2",
    IsNullable = false)]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class IE3A31Type : ICS2MessageBase
    {

        private DocumentIssueDateType documentIssueDateField;

        private string referralRequestReferenceField;

        private string mRNField;

        private string specificCircumstanceIndicatorField;

        private string reEntryIndicatorField;

        private SplitConsignmentType02 splitConsignmentField;

        private RepresentativeType representativeField;

        private ActiveBorderTransportMeansType20 activeBorderTransportMeansField;

        private ConsignmentMasterLevelType130 consignmentMasterLevelField;

        private DeclarantType declarantField;

        private CustomsOfficeOfFirstEntryType customsOfficeOfFirstEntryField;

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

        [XmlElement(DataType = "token")]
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

        [XmlElement(DataType = "token")]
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

        public SplitConsignmentType02 splitConsignment
        {
            get
            {
                return this.splitConsignmentField;
            }
            set
            {
                this.splitConsignmentField = value;
            }
        }

        public RepresentativeType representative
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

        public ActiveBorderTransportMeansType20 activeBorderTransportMeans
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

        public ConsignmentMasterLevelType130 consignmentMasterLevel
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

        public DeclarantType declarant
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
    }
}
