using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType77 {
        
        private decimal goodsItemNumberField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType02[] additionalInformationField;
        
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        
        private CommodityType07 commodityField;
        
        private WeightType weightField;
        
        private PackagingType packagingField;
        
        /// <remarks/>
        public decimal goodsItemNumber {
            get {
                return this.goodsItemNumberField;
            }
            set {
                this.goodsItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        /// <remarks/>
        public CommodityType07 commodity {
            get {
                return this.commodityField;
            }
            set {
                this.commodityField = value;
            }
        }
        
        /// <remarks/>
        public WeightType weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public PackagingType packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
    }
}
