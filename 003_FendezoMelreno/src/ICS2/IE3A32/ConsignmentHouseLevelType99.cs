using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A32
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class ConsignmentHouseLevelType99
    {

        private TotalAmountInvoicedType totalAmountInvoicedField;

        private decimal totalGrossMassField;

        private AdditionsAndDeductionsType additionsAndDeductionsField;

        private AdditionalFiscalReferencesType additionalFiscalReferencesField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private ConsigneeType consigneeField;

        private GoodsItemType81[] goodsItemField;

        private ConsignorType consignorField;

        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;

        private ReferenceNumberUCRType referenceNumberUCRField;

        public TotalAmountInvoicedType totalAmountInvoiced
        {
            get
            {
                return this.totalAmountInvoicedField;
            }
            set
            {
                this.totalAmountInvoicedField = value;
            }
        }

        public decimal totalGrossMass
        {
            get
            {
                return this.totalGrossMassField;
            }
            set
            {
                this.totalGrossMassField = value;
            }
        }

        public AdditionsAndDeductionsType additionsAndDeductions
        {
            get
            {
                return this.additionsAndDeductionsField;
            }
            set
            {
                this.additionsAndDeductionsField = value;
            }
        }

        public AdditionalFiscalReferencesType additionalFiscalReferences
        {
            get
            {
                return this.additionalFiscalReferencesField;
            }
            set
            {
                this.additionalFiscalReferencesField = value;
            }
        }

        [XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments
        {
            get
            {
                return this.supportingDocumentsField;
            }
            set
            {
                this.supportingDocumentsField = value;
            }
        }

        [XmlElement("additionalInformation")]
        public AdditionalInformationType[] additionalInformation
        {
            get
            {
                return this.additionalInformationField;
            }
            set
            {
                this.additionalInformationField = value;
            }
        }

        [XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
        {
            get
            {
                return this.additionalSupplyChainActorField;
            }
            set
            {
                this.additionalSupplyChainActorField = value;
            }
        }

        public ConsigneeType consignee
        {
            get
            {
                return this.consigneeField;
            }
            set
            {
                this.consigneeField = value;
            }
        }

        [XmlElement("goodsItem")]
        public GoodsItemType81[] goodsItem
        {
            get
            {
                return this.goodsItemField;
            }
            set
            {
                this.goodsItemField = value;
            }
        }

        public ConsignorType consignor
        {
            get
            {
                return this.consignorField;
            }
            set
            {
                this.consignorField = value;
            }
        }

        public TransportDocumentHouseLevelType02 transportDocumentHouseLevel
        {
            get
            {
                return this.transportDocumentHouseLevelField;
            }
            set
            {
                this.transportDocumentHouseLevelField = value;
            }
        }

        public ReferenceNumberUCRType referenceNumberUCR
        {
            get
            {
                return this.referenceNumberUCRField;
            }
            set
            {
                this.referenceNumberUCRField = value;
            }
        }
    }
}
