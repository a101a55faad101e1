using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A11
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class GoodsItemType60
    {
        private decimal goodsItemNumberField;

        private SupportingDocumentsType[] supportingDocumentsField;

        private AdditionalInformationType02[] additionalInformationField;

        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;

        private CommodityType06 commodityField;

        private WeightType weightField;

        private PackagingType07[] packagingField;

        private TransportEquipmentType06[] transportEquipmentField;

        public decimal goodsItemNumber
        {
            get => this.goodsItemNumberField;
            set => this.goodsItemNumberField = value;
        }
        
        [XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments
        {
            get => this.supportingDocumentsField;
            set => this.supportingDocumentsField = value;
        }
        
        [XmlElement("additionalInformation")]
        public AdditionalInformationType02[] additionalInformation
        {
            get => this.additionalInformationField;
            set => this.additionalInformationField = value;
        }
        
        [XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
        {
            get => this.additionalSupplyChainActorField;
            set => this.additionalSupplyChainActorField = value;
        }
        
        public CommodityType06 commodity
        {
            get => this.commodityField;
            set => this.commodityField = value;
        }
        
        public WeightType weight
        {
            get => this.weightField;
            set => this.weightField = value;
        }
        
        [XmlElement("packaging")]
        public PackagingType07[] packaging
        {
            get => this.packagingField;
            set => this.packagingField = value;
        }
        
        [XmlElement("transportEquipment")]
        public TransportEquipmentType06[] transportEquipment
        {
            get => this.transportEquipmentField;
            set => this.transportEquipmentField = value;
        }
    }
}
