using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public partial class GoodsItemType06
    {
        private decimal goodsItemNumberField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;

        private CommodityType commodityField;

        private PackagingType[] packagingField;

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("supportingDocuments")]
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

        /// <remarks/>
        [XmlElementAttribute("additionalInformation")]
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

        /// <remarks/>
        [XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor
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

        /// <remarks/>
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

        /// <remarks/>
        [XmlElementAttribute("packaging")]
        public PackagingType[] packaging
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
