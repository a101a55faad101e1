using System;

namespace Fendezo.Melreno.Mdas.IES29LT {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IES29LT.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IES29LTHeader {
        private IES29LTHeaderConsignor consignorField;
    
        private IES29LTHeaderConsignee consigneeField;
    
        private IES29LTHeaderLodgingPerson lodgingPersonField;
    
        private IES29LTHeaderNotifyParty notifyPartyField;
    
        private IES29LTHeaderBaseDocument baseDocumentField;
    
        private IES29LTHeaderIdentityOnArrivalListItem[] identityOnArrivalListItemField;
    
        private IES29LTHeaderWarehouse warehouseField;
    
        private IES29LTHeaderGoodsItem[] goodsItemField;
    
        private IES29LTHeaderPresentationOffice presentationOfficeField;
    
        private IES29LTHeaderControlResult controlResultField;
    
        private IES29LTHeaderSealsInfo sealsInfoField;
    
        private string mrnField;
    
        private string lrnField;
    
        private string commercialReferenceNumberField;
    
        private decimal totalNumberOfItemsField;
    
        private string identityOnArrivalField;
    
        private string identityOnArrivalLNGField;    
        private bool containerisedIndicatorField;
        private string transportModeAtBorderField;
        private string inlandTransportModeField;
        private string agreedLocationOfGoodsCodeField;
        private string authorisedLocationOfGoodsCodeField;
        private string customsSubPlaceField;
        private decimal totalGrossMassField;
        private string placeOfUnloadingField;
        private string placeOfUnloadingLNGField;
        private System.DateTime declarationDateField;
        private string declarationPlaceField;
        private string declarationPlaceLNGField;
        private string declarationPersonField;
        private System.DateTime acceptanceDateField;        
        private System.DateTime releaseDateField;
        private System.DateTime timeLimitField;
        private bool timeLimitFieldSpecified;      
        public IES29LTHeaderConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        public IES29LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        public IES29LTHeaderLodgingPerson LodgingPerson {
            get {
                return this.lodgingPersonField;
            }
            set {
                this.lodgingPersonField = value;
            }
        }
        public IES29LTHeaderNotifyParty NotifyParty {
            get {
                return this.notifyPartyField;
            }
            set {
                this.notifyPartyField = value;
            }
        }
        public IES29LTHeaderBaseDocument BaseDocument {
            get {
                return this.baseDocumentField;
            }
            set {
                this.baseDocumentField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("IdentityOnArrivalListItem")]
        public IES29LTHeaderIdentityOnArrivalListItem[] IdentityOnArrivalListItem {
            get {
                return this.identityOnArrivalListItemField;
            }
            set {
                this.identityOnArrivalListItemField = value;
            }
        }
        public IES29LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IES29LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        public IES29LTHeaderPresentationOffice PresentationOffice {
            get {
                return this.presentationOfficeField;
            }
            set {
                this.presentationOfficeField = value;
            }
        }
        public IES29LTHeaderControlResult ControlResult {
            get {
                return this.controlResultField;
            }
            set {
                this.controlResultField = value;
            }
        }
        public IES29LTHeaderSealsInfo SealsInfo {
            get {
                return this.sealsInfoField;
            }
            set {
                this.sealsInfoField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn {
            get {
                return this.mrnField;
            }
            set {
                this.mrnField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn {
            get {
                return this.lrnField;
            }
            set {
                this.lrnField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commercialReferenceNumber {
            get {
                return this.commercialReferenceNumberField;
            }
            set {
                this.commercialReferenceNumberField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfItems {
            get {
                return this.totalNumberOfItemsField;
            }
            set {
                this.totalNumberOfItemsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityOnArrival {
            get {
                return this.identityOnArrivalField;
            }
            set {
                this.identityOnArrivalField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityOnArrivalLNG {
            get {
                return this.identityOnArrivalLNGField;
            }
            set {
                this.identityOnArrivalLNGField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool containerisedIndicator {
            get {
                return this.containerisedIndicatorField;
            }
            set {
                this.containerisedIndicatorField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportModeAtBorder {
            get {
                return this.transportModeAtBorderField;
            }
            set {
                this.transportModeAtBorderField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inlandTransportMode {
            get {
                return this.inlandTransportModeField;
            }
            set {
                this.inlandTransportModeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsCode {
            get {
                return this.agreedLocationOfGoodsCodeField;
            }
            set {
                this.agreedLocationOfGoodsCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authorisedLocationOfGoodsCode {
            get {
                return this.authorisedLocationOfGoodsCodeField;
            }
            set {
                this.authorisedLocationOfGoodsCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customsSubPlace {
            get {
                return this.customsSubPlaceField;
            }
            set {
                this.customsSubPlaceField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfUnloadingLNG {
            get {
                return this.placeOfUnloadingLNGField;
            }
            set {
                this.placeOfUnloadingLNGField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime declarationDate {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlace {
            get {
                return this.declarationPlaceField;
            }
            set {
                this.declarationPlaceField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlaceLNG {
            get {
                return this.declarationPlaceLNGField;
            }
            set {
                this.declarationPlaceLNGField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPerson {
            get {
                return this.declarationPersonField;
            }
            set {
                this.declarationPersonField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime acceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime releaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime timeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeLimitSpecified {
            get {
                return this.timeLimitFieldSpecified;
            }
            set {
                this.timeLimitFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsignorSpecified {
            get {
                return this.consignorSpecified;
            }
            set {
                this.consignorSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsigneeSpecified {
            get {
                return this.consigneeSpecified;
            }
            set {
                this.consigneeSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotifyPartySpecified {
            get {
                return this.notifyPartySpecified;
            }
            set {
                this.notifyPartySpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseDocumentSpecified {
            get {
                return this.baseDocumentSpecified;
            }
            set {
                this.baseDocumentSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityOnArrivalListItemSpecified {
            get {
                return this.identityOnArrivalListItemSpecified;
            }
            set {
                this.identityOnArrivalListItemSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarehouseSpecified {
            get {
                return this.warehouseSpecified;
            }
            set {
                this.warehouseSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SealsInfoSpecified {
            get {
                return this.sealsInfoSpecified;
            }
            set {
                this.sealsInfoSpecified = value;
            }
        }

        private bool consignorSpecified = true;        
        private bool consigneeSpecified = true;        
        private bool notifyPartySpecified = true;        
        private bool baseDocumentSpecified = true;        
        private bool identityOnArrivalListItemSpecified = true;        
        private bool warehouseSpecified = true;        
        private bool sealsInfoSpecified = true;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IES29LT.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IES29LTHeaderConsignor {
        private string tinField;
        private string nameField;
        private string streetAndNumberField;
        private string postalCodeField;
        private string cityField;
        private string countryCodeField;
        private string nadLNGField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tin {
            get {
                return this.tinField;
            }
            set {
                this.tinField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streetAndNumber {
            get {
                return this.streetAndNumberField;
            }
            set {
                this.streetAndNumberField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nadLNG {
            get {
                return this.nadLNGField;
            }
            set {
                this.nadLNGField = value;
            }
        }
    }
}
