using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A32
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class GoodsItemType81
    {

        private ItemAmountInvoicedType itemAmountInvoicedField;

        private decimal goodsItemNumberField;

        private string typeOfGoodsField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CommodityType commodityField;

        private WeightType weightField;

        private PackagingType packagingField;

        public ItemAmountInvoicedType itemAmountInvoiced
        {
            get
            {
                return this.itemAmountInvoicedField;
            }
            set
            {
                this.itemAmountInvoicedField = value;
            }
        }

        public decimal goodsItemNumber
        {
            get
            {
                return this.goodsItemNumberField;
            }
            set
            {
                this.goodsItemNumberField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string typeOfGoods
        {
            get
            {
                return this.typeOfGoodsField;
            }
            set
            {
                this.typeOfGoodsField = value;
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
        public AdditionalInformationType02[] additionalInformation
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

        public CommodityType commodity
        {
            get
            {
                return this.commodityField;
            }
            set
            {
                this.commodityField = value;
            }
        }

        public WeightType weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }

        public PackagingType packaging
        {
            get
            {
                return this.packagingField;
            }
            set
            {
                this.packagingField = value;
            }
        }
    }
}
