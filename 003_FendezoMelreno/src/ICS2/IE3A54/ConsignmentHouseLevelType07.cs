using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Fendezo.Melreno.ICS2.IE3A54
{
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public class ConsignmentHouseLevelType07 {
    
    private string containerIndicatorField;
    
    private decimal totalGrossMassField;
    
    private PlaceOfAcceptanceType02 placeOfAcceptanceField;
    
    private SupportingDocumentsType[] supportingDocumentsField;
    
    private AdditionalInformationType[] additionalInformationField;
    
    private AdditionalSupplyChainActorType[] additionalSupplyChainActorField;
    
    private TransportDocumentMasterLevelType02 transportDocumentMasterLevelField;
    
    private CarrierType04 carrierField;
    
    private ConsigneeType consigneeField;
    
    private GoodsItemType08[] goodsItemField;
    
    private ConsignorType consignorField;
    
    private TransportChargesType transportChargesField;
    
    private PlaceOfDeliveryType02 placeOfDeliveryField;
    
    private CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignmentField;
    
    private PassiveBorderTransportMeansType02[] passiveBorderTransportMeansField;
    
    private SupplementaryDeclarantType[] supplementaryDeclarantField;
    
    private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;
    
    private TransportEquipmentType07[] transportEquipmentField;
    
    private ReferenceNumberUCRType referenceNumberUCRField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string containerIndicator {
        get {
            return this.containerIndicatorField;
        }
        set {
            this.containerIndicatorField = value;
        }
    }
    
    public decimal totalGrossMass {
        get {
            return this.totalGrossMassField;
        }
        set {
            this.totalGrossMassField = value;
        }
    }
    
    public PlaceOfAcceptanceType02 placeOfAcceptance {
        get {
            return this.placeOfAcceptanceField;
        }
        set {
            this.placeOfAcceptanceField = value;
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
    public AdditionalInformationType[] additionalInformation {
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
    
    public TransportDocumentMasterLevelType02 transportDocumentMasterLevel {
        get {
            return this.transportDocumentMasterLevelField;
        }
        set {
            this.transportDocumentMasterLevelField = value;
        }
    }
    
    public CarrierType04 carrier {
        get {
            return this.carrierField;
        }
        set {
            this.carrierField = value;
        }
    }
    
    public ConsigneeType consignee {
        get {
            return this.consigneeField;
        }
        set {
            this.consigneeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("goodsItem")]
    public GoodsItemType08[] goodsItem {
        get {
            return this.goodsItemField;
        }
        set {
            this.goodsItemField = value;
        }
    }
    
    public ConsignorType consignor {
        get {
            return this.consignorField;
        }
        set {
            this.consignorField = value;
        }
    }
    
    public TransportChargesType transportCharges {
        get {
            return this.transportChargesField;
        }
        set {
            this.transportChargesField = value;
        }
    }
    
    public PlaceOfDeliveryType02 placeOfDelivery {
        get {
            return this.placeOfDeliveryField;
        }
        set {
            this.placeOfDeliveryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfConsignment")]
    public CountriesOfRoutingOfConsignmentType[] countriesOfRoutingOfConsignment {
        get {
            return this.countriesOfRoutingOfConsignmentField;
        }
        set {
            this.countriesOfRoutingOfConsignmentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("passiveBorderTransportMeans")]
    public PassiveBorderTransportMeansType02[] passiveBorderTransportMeans {
        get {
            return this.passiveBorderTransportMeansField;
        }
        set {
            this.passiveBorderTransportMeansField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("supplementaryDeclarant")]
    public SupplementaryDeclarantType[] supplementaryDeclarant {
        get {
            return this.supplementaryDeclarantField;
        }
        set {
            this.supplementaryDeclarantField = value;
        }
    }
    
    public TransportDocumentHouseLevelType02 transportDocumentHouseLevel {
        get {
            return this.transportDocumentHouseLevelField;
        }
        set {
            this.transportDocumentHouseLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("transportEquipment")]
    public TransportEquipmentType07[] transportEquipment {
        get {
            return this.transportEquipmentField;
        }
        set {
            this.transportEquipmentField = value;
        }
    }
    
    public ReferenceNumberUCRType referenceNumberUCR {
        get {
            return this.referenceNumberUCRField;
        }
        set {
            this.referenceNumberUCRField = value;
        }
    }
}
}
