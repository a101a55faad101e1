namespace Fendezo.Melreno.Mdas.IE313LT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE313LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE313LT.xsd", IsNullable=false)]
    public partial class IE313LT : Messages.MdasMessageBase {
        
        private IE313LTHeader headerField;
        
        private SignatureType signatureField;
        
        #region Attributes

        private string messageIdField;

        private IE313LTSender senderField;

        #endregion

        public IE313LTHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public IE313LTSender sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }

        [XmlIgnore]
        public override string Id {
            get {
                return messageId;
            }
            set {
                messageId = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE313LT.xsd")]
    public partial class IE313LTHeader {
        
        private IE313LTHeaderConsignor consignorField;
        
        private IE313LTHeaderConsignee consigneeField;

        private IE313LTHeaderNotifyParty notifyPartyField;
        
        private IE313LTHeaderLodgingPerson lodgingPersonField;
        
        private IE313LTHeaderRepresentative representativeField;
        
        private IE313LTHeaderEntryCarrier entryCarrierField;
        
        private IE313LTHeaderItinerary[] itineraryField;
        
        private IE313LTHeaderGoodsItem[] goodsItemField;
        
        private IE313LTHeaderLodgementCustomsOffice lodgementCustomsOfficeField;
        
        private IE313LTHeaderFirstEntryCustomsOffice firstEntryCustomsOfficeField;
        
        private IE313LTHeaderSubsequentEntryCustomsOffice[] subsequentEntryCustomsOfficeField;
        
        private IE313LTHeaderSealsId[] sealsIdField;
        
        #region Attributes
        private string lrnField;

        private decimal totalNumberOfItemsField;

        private decimal totalNumberOfPackagesField;

        private bool totalNumberOfPackagesFieldSpecified;

        private string commercialReferenceNumberField;

        private string identityCrossingBorderField;

        private string identityCrossingBorderLNGField;

        private string nationalityCrossingBorderField;

        private string transportModeAtBorderField;

        private string conveyanceReferenceNumberField;

        private string placeOfLoadingField;

        private string placeOfLoadingLNGField;

        private string placeOfUnloadingField;

        private string placeOfUnloadingLNGField;

        private decimal totalGrossMassField;

        private bool totalGrossMassFieldSpecified;

        private string specificCircumstanceField;

        private string transportChargesField;

        private System.DateTime declarationDateField;

        private string declarationPlaceField;

        private string declarationPlaceLNGField;

        private string declarationPersonField;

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
        public decimal totalNumberOfItems {
            get {
                return this.totalNumberOfItemsField;
            }
            set {
                this.totalNumberOfItemsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfPackagesSpecified {
            get {
                return this.totalNumberOfPackagesFieldSpecified;
            }
            set {
                this.totalNumberOfPackagesFieldSpecified = value;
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
        public string identityCrossingBorder {
            get {
                return this.identityCrossingBorderField;
            }
            set {
                this.identityCrossingBorderField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityCrossingBorderLNG {
            get {
                return this.identityCrossingBorderLNGField;
            }
            set {
                this.identityCrossingBorderLNGField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationalityCrossingBorder {
            get {
                return this.nationalityCrossingBorderField;
            }
            set {
                this.nationalityCrossingBorderField = value;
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
        public string conveyanceReferenceNumber {
            get {
                return this.conveyanceReferenceNumberField;
            }
            set {
                this.conveyanceReferenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string placeOfLoadingLNG {
            get {
                return this.placeOfLoadingLNGField;
            }
            set {
                this.placeOfLoadingLNGField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossMassSpecified {
            get {
                return this.totalGrossMassFieldSpecified;
            }
            set {
                this.totalGrossMassFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specificCircumstance {
            get {
                return this.specificCircumstanceField;
            }
            set {
                this.specificCircumstanceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        #endregion

        #region Elements

        public IE313LTHeaderConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        public IE313LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        public IE313LTHeaderNotifyParty NotifyParty {
            get {
                return this.notifyPartyField;
            }
            set {
                this.notifyPartyField = value;
            }
        }
        
        public IE313LTHeaderLodgingPerson LodgingPerson {
            get {
                return this.lodgingPersonField;
            }
            set {
                this.lodgingPersonField = value;
            }
        }
        
        public IE313LTHeaderRepresentative Representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        public IE313LTHeaderEntryCarrier EntryCarrier {
            get {
                return this.entryCarrierField;
            }
            set {
                this.entryCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Itinerary")]
        public IE313LTHeaderItinerary[] Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IE313LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public IE313LTHeaderLodgementCustomsOffice LodgementCustomsOffice {
            get {
                return this.lodgementCustomsOfficeField;
            }
            set {
                this.lodgementCustomsOfficeField = value;
            }
        }
        
        public IE313LTHeaderFirstEntryCustomsOffice FirstEntryCustomsOffice {
            get {
                return this.firstEntryCustomsOfficeField;
            }
            set {
                this.firstEntryCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubsequentEntryCustomsOffice")]
        public IE313LTHeaderSubsequentEntryCustomsOffice[] SubsequentEntryCustomsOffice {
            get {
                return this.subsequentEntryCustomsOfficeField;
            }
            set {
                this.subsequentEntryCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SealsId")]
        public IE313LTHeaderSealsId[] SealsId {
            get {
                return this.sealsIdField;
            }
            set {
                this.sealsIdField = value;
            }
        }
        #endregion

        #region Specified fields

        private bool consignorSpecified = true;

        private bool consigneeSpecified = true;

        private bool notifyPartySpecified = true;

        private bool representativeSpecified = true;

        private bool entryCarrierSpecified = true;

        private bool itinerarySpecified = true;

        private bool lodgementCustomsOfficeSpecified = true;

        private bool subsequentEntryCustomsOfficeSpecified = true;

        private bool sealsIdSpecified = true;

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
        public bool RepresentativeSpecified {
            get {
                return this.representativeSpecified;
            }
            set {
                this.representativeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryCarrierSpecified {
            get {
                return this.entryCarrierSpecified;
            }
            set {
                this.entryCarrierSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItinerarySpecified {
            get {
                return this.itinerarySpecified;
            }
            set {
                this.itinerarySpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LodgementCustomsOfficeSpecified {
            get {
                return this.lodgementCustomsOfficeSpecified;
            }
            set {
                this.lodgementCustomsOfficeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubsequentEntryCustomsOfficeSpecified {
            get {
                return this.subsequentEntryCustomsOfficeSpecified;
            }
            set {
                this.subsequentEntryCustomsOfficeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SealsIdSpecified {
            get {
                return this.sealsIdSpecified;
            }
            set {
                this.sealsIdSpecified = value;
            }
        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE313LT.xsd")]
    public partial class IE313LTHeaderConsignor {
        #region Attributes
        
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
        #endregion
    }
}
