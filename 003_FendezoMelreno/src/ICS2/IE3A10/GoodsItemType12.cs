using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace Fendezo.Melreno.ICS2.IE3A10 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class GoodsItemType12 {
        
        private decimal goodsItemNumberField;
        
        private SupportingDocumentsType[] supportingDocumentsField;
        
        private AdditionalInformationType02[] additionalInformationField;
        
        private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
        
        private CommodityType02 commodityField;
        
        private WeightType weightField;
        
        private PackagingType02[] packagingField;
        
        private TransportEquipmentType06[] transportEquipmentField;
        
        public decimal goodsItemNumber {
            get {
                return this.goodsItemNumberField;
            }
            set {
                this.goodsItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get {
                return this.supportingDocumentsField;
            }
            set {
                this.supportingDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        public CommodityType02 commodity {
            get {
                return this.commodityField;
            }
            set {
                this.commodityField = value;
            }
        }
        
        public WeightType weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("packaging")]
        public PackagingType02[] packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
        public TransportEquipmentType06[] transportEquipment {
            get {
                return this.transportEquipmentField;
            }
            set {
                this.transportEquipmentField = value;
            }
        }
    }
}
