namespace Fendezo.Melreno.Mdas.IE551LT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace= "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r10/IE551LT.xsd")]
    public class IE551LTHeader {
        
        private IE551LTHeaderExporter exporterField;
        
        private IE551LTHeaderConsignee consigneeField;
        
        private IE551LTHeaderDeclarant declarantField;
        
        private IE551LTHeaderSecondDeclarant secondDeclarantField;
        
        private IE551LTHeaderRepresentativeStatus representativeStatusField;
        
        private IE551LTHeaderSecondRepresentativeStatus secondRepresentativeStatusField;
        
        private IE551LTHeaderIdentityAtDepartureListItem[] identityAtDepartureListItemField;
        
        private IE551LTHeaderDeliveryTerms deliveryTermsField;
        
        private IE551LTHeaderIdentityCrossingBorderListItem[] identityCrossingBorderListItemField;
        
        private IE551LTHeaderItinerary[] itineraryField;
        
        private IE551LTHeaderTransactionData transactionDataField;
        
        private IE551LTHeaderValueAdjustmentSummary[] valueAdjustmentSummaryField;
        
        private IE551LTHeaderPostponedPayment[] postponedPaymentField;
        
        private IE551LTHeaderAdditionalPayment[] additionalPaymentField;
        
        private IE551LTHeaderWarehouse warehouseField;
        
        private IE551LTHeaderGoodsItem[] goodsItemField;
        
        private IE551LTHeaderExportCustomsOffice exportCustomsOfficeField;
        
        private IE551LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;
        
        private IE551LTHeaderExitCustomsOffice exitCustomsOfficeField;
        
        private IE551LTHeaderControlResult controlResultField;
        
        private IE551LTHeaderResultOfControl[] resultOfControlField;
        
        private IE551LTHeaderSealsInfo sealsInfoField;
        
        private string mrnField;
        
        private string lrnField;
        
        private string typeOfDeclaration1Field;
        
        private string typeOfDeclaration2Field;
        
        private decimal totalNumberOfItemsField;
        
        private decimal totalNumberOfPackagesField;
        
        private bool totalNumberOfPackagesFieldSpecified;
        
        private string commercialReferenceNumberField;
        
        private string countryOfExportCodeField;
        
        private string countryOfDestinationCodeField;
        
        private string identityAtDepartureField;
        
        private string identityAtDepartureLNGField;
        
        private bool containerisedIndicatorField;
        
        private string identityCrossingBorderField;
        
        private string identityCrossingBorderLNGField;

        private string nationalityCrossingBorderField;
        
        private string typeOfTransportCrossingBorderField;
        
        private string transportModeAtBorderField;
        
        private string inlandTransportModeField;
        
        private string agreedLocationOfGoodsCodeField;
        
        private string agreedLocationOfGoodsField;
        
        private string agreedLocationOfGoodsLNGField;
        
        private string authorisedLocationOfGoodsCodeField;
        
        private string customsSubPlaceField;
        
        private decimal totalGrossMassField;
        
        private bool totalGrossMassFieldSpecified;
        
        private decimal grandTotalTaxesAmountField;
        
        private bool grandTotalTaxesAmountFieldSpecified;
        
        private string apportionmentModeField;
        
        private string eadLanguageCodeField;
        
        private string dialogLanguageAtDepartureField;
        
        private string specificCircumstanceField;
        
        private string transportChargesField;
        
        private bool securityField;
        
        private bool storingFlagField;
        
        private bool storingFlagFieldSpecified;
        
        private System.DateTime declarationDateField;
        
        private System.DateTime customsDebtDateField;
        
        private bool customsDebtDateFieldSpecified;
        
        private string declarationPlaceField;
        
        private string declarationPlaceLNGField;
        
        private string declarationPersonField;
        
        private string noReleaseMotivationField;
        
        private string noReleaseMotivationLNGField;
        
        private string noReleaseMotivationCodeField;
        
        private bool customsValueCheckedField;
        
        private bool customsValueCheckedFieldSpecified;
        
        /// <remarks/>
        public IE551LTHeaderExporter Exporter {
            get {
                return this.exporterField;
            }
            set {
                this.exporterField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderDeclarant Declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderSecondDeclarant SecondDeclarant {
            get {
                return this.secondDeclarantField;
            }
            set {
                this.secondDeclarantField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderRepresentativeStatus RepresentativeStatus {
            get {
                return this.representativeStatusField;
            }
            set {
                this.representativeStatusField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderSecondRepresentativeStatus SecondRepresentativeStatus {
            get {
                return this.secondRepresentativeStatusField;
            }
            set {
                this.secondRepresentativeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityAtDepartureListItem")]
        public IE551LTHeaderIdentityAtDepartureListItem[] IdentityAtDepartureListItem {
            get {
                return this.identityAtDepartureListItemField;
            }
            set {
                this.identityAtDepartureListItemField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderDeliveryTerms DeliveryTerms {
            get {
                return this.deliveryTermsField;
            }
            set {
                this.deliveryTermsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityCrossingBorderListItem")]
        public IE551LTHeaderIdentityCrossingBorderListItem[] IdentityCrossingBorderListItem {
            get {
                return this.identityCrossingBorderListItemField;
            }
            set {
                this.identityCrossingBorderListItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Itinerary")]
        public IE551LTHeaderItinerary[] Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderTransactionData TransactionData {
            get {
                return this.transactionDataField;
            }
            set {
                this.transactionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustmentSummary")]
        public IE551LTHeaderValueAdjustmentSummary[] ValueAdjustmentSummary {
            get {
                return this.valueAdjustmentSummaryField;
            }
            set {
                this.valueAdjustmentSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostponedPayment")]
        public IE551LTHeaderPostponedPayment[] PostponedPayment {
            get {
                return this.postponedPaymentField;
            }
            set {
                this.postponedPaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalPayment")]
        public IE551LTHeaderAdditionalPayment[] AdditionalPayment {
            get {
                return this.additionalPaymentField;
            }
            set {
                this.additionalPaymentField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IE551LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderExportCustomsOffice ExportCustomsOffice {
            get {
                return this.exportCustomsOfficeField;
            }
            set {
                this.exportCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderPresentationCustomsOffice PresentationCustomsOffice {
            get {
                return this.presentationCustomsOfficeField;
            }
            set {
                this.presentationCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderExitCustomsOffice ExitCustomsOffice {
            get {
                return this.exitCustomsOfficeField;
            }
            set {
                this.exitCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderControlResult ControlResult {
            get {
                return this.controlResultField;
            }
            set {
                this.controlResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultOfControl")]
        public IE551LTHeaderResultOfControl[] ResultOfControl {
            get {
                return this.resultOfControlField;
            }
            set {
                this.resultOfControlField = value;
            }
        }
        
        /// <remarks/>
        public IE551LTHeaderSealsInfo SealsInfo {
            get {
                return this.sealsInfoField;
            }
            set {
                this.sealsInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn {
            get {
                return this.mrnField;
            }
            set {
                this.mrnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn {
            get {
                return this.lrnField;
            }
            set {
                this.lrnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration1 {
            get {
                return this.typeOfDeclaration1Field;
            }
            set {
                this.typeOfDeclaration1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration2 {
            get {
                return this.typeOfDeclaration2Field;
            }
            set {
                this.typeOfDeclaration2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfItems {
            get {
                return this.totalNumberOfItemsField;
            }
            set {
                this.totalNumberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfPackagesSpecified {
            get {
                return this.totalNumberOfPackagesFieldSpecified;
            }
            set {
                this.totalNumberOfPackagesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commercialReferenceNumber {
            get {
                return this.commercialReferenceNumberField;
            }
            set {
                this.commercialReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfExportCode {
            get {
                return this.countryOfExportCodeField;
            }
            set {
                this.countryOfExportCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfDestinationCode {
            get {
                return this.countryOfDestinationCodeField;
            }
            set {
                this.countryOfDestinationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDeparture {
            get {
                return this.identityAtDepartureField;
            }
            set {
                this.identityAtDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDepartureLNG {
            get {
                return this.identityAtDepartureLNGField;
            }
            set {
                this.identityAtDepartureLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool containerisedIndicator {
            get {
                return this.containerisedIndicatorField;
            }
            set {
                this.containerisedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityCrossingBorder {
            get {
                return this.identityCrossingBorderField;
            }
            set {
                this.identityCrossingBorderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityCrossingBorderLNG {
            get {
                return this.identityCrossingBorderLNGField;
            }
            set {
                this.identityCrossingBorderLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationalityCrossingBorder {
            get {
                return this.nationalityCrossingBorderField;
            }
            set {
                this.nationalityCrossingBorderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfTransportCrossingBorder {
            get {
                return this.typeOfTransportCrossingBorderField;
            }
            set {
                this.typeOfTransportCrossingBorderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportModeAtBorder {
            get {
                return this.transportModeAtBorderField;
            }
            set {
                this.transportModeAtBorderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inlandTransportMode {
            get {
                return this.inlandTransportModeField;
            }
            set {
                this.inlandTransportModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsCode {
            get {
                return this.agreedLocationOfGoodsCodeField;
            }
            set {
                this.agreedLocationOfGoodsCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoods {
            get {
                return this.agreedLocationOfGoodsField;
            }
            set {
                this.agreedLocationOfGoodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsLNG {
            get {
                return this.agreedLocationOfGoodsLNGField;
            }
            set {
                this.agreedLocationOfGoodsLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authorisedLocationOfGoodsCode {
            get {
                return this.authorisedLocationOfGoodsCodeField;
            }
            set {
                this.authorisedLocationOfGoodsCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customsSubPlace {
            get {
                return this.customsSubPlaceField;
            }
            set {
                this.customsSubPlaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossMassSpecified {
            get {
                return this.totalGrossMassFieldSpecified;
            }
            set {
                this.totalGrossMassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal grandTotalTaxesAmount {
            get {
                return this.grandTotalTaxesAmountField;
            }
            set {
                this.grandTotalTaxesAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grandTotalTaxesAmountSpecified {
            get {
                return this.grandTotalTaxesAmountFieldSpecified;
            }
            set {
                this.grandTotalTaxesAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apportionmentMode {
            get {
                return this.apportionmentModeField;
            }
            set {
                this.apportionmentModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eadLanguageCode {
            get {
                return this.eadLanguageCodeField;
            }
            set {
                this.eadLanguageCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dialogLanguageAtDeparture {
            get {
                return this.dialogLanguageAtDepartureField;
            }
            set {
                this.dialogLanguageAtDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specificCircumstance {
            get {
                return this.specificCircumstanceField;
            }
            set {
                this.specificCircumstanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool storingFlag {
            get {
                return this.storingFlagField;
            }
            set {
                this.storingFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storingFlagSpecified {
            get {
                return this.storingFlagFieldSpecified;
            }
            set {
                this.storingFlagFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime declarationDate {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime customsDebtDate {
            get {
                return this.customsDebtDateField;
            }
            set {
                this.customsDebtDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customsDebtDateSpecified {
            get {
                return this.customsDebtDateFieldSpecified;
            }
            set {
                this.customsDebtDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlace {
            get {
                return this.declarationPlaceField;
            }
            set {
                this.declarationPlaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlaceLNG {
            get {
                return this.declarationPlaceLNGField;
            }
            set {
                this.declarationPlaceLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPerson {
            get {
                return this.declarationPersonField;
            }
            set {
                this.declarationPersonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivation {
            get {
                return this.noReleaseMotivationField;
            }
            set {
                this.noReleaseMotivationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivationLNG {
            get {
                return this.noReleaseMotivationLNGField;
            }
            set {
                this.noReleaseMotivationLNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivationCode {
            get {
                return this.noReleaseMotivationCodeField;
            }
            set {
                this.noReleaseMotivationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool customsValueChecked {
            get {
                return this.customsValueCheckedField;
            }
            set {
                this.customsValueCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customsValueCheckedSpecified {
            get {
                return this.customsValueCheckedFieldSpecified;
            }
            set {
                this.customsValueCheckedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExporterSpecified { 
            get {
                return this.exporterSpecified;
            }
            set {
                this.exporterSpecified = value;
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
        public bool SecondDeclarantSpecified { 
            get {
                return this.secondDeclarantSpecified;
            }
            set {
                this.secondDeclarantSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondRepresentativeStatusSpecified { 
            get {
                return this.secondRepresentativeStatusSpecified;
            }
            set {
                this.secondRepresentativeStatusSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityAtDepartureListItemSpecified { 
            get {
                return this.identityAtDepartureListItemSpecified;
            }
            set {
                this.identityAtDepartureListItemSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTermsSpecified { 
            get {
                return this.deliveryTermsSpecified;
            }
            set {
                this.deliveryTermsSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityCrossingBorderListItemSpecified { 
            get {
                return this.identityCrossingBorderListItemSpecified;
            }
            set {
                this.identityCrossingBorderListItemSpecified = value;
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
        public bool TransactionDataSpecified { 
            get {
                return this.transactionDataSpecified;
            }
            set {
                this.transactionDataSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAdjustmentSummarySpecified { 
            get {
                return this.valueAdjustmentSummarySpecified;
            }
            set {
                this.valueAdjustmentSummarySpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostponedPaymentSpecified { 
            get {
                return this.postponedPaymentSpecified;
            }
            set {
                this.postponedPaymentSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalPaymentSpecified { 
            get {
                return this.additionalPaymentSpecified;
            }
            set {
                this.additionalPaymentSpecified = value;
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
        public bool PresentationCustomsOfficeSpecified { 
            get {
                return this.presentationCustomsOfficeSpecified;
            }
            set {
                this.presentationCustomsOfficeSpecified = value;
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
        
        private bool exporterSpecified = true;
        
        private bool consigneeSpecified = true;
        
        private bool secondDeclarantSpecified = true;
        
        private bool secondRepresentativeStatusSpecified = true;
        
        private bool identityAtDepartureListItemSpecified = true;
        
        private bool deliveryTermsSpecified = true;
        
        private bool identityCrossingBorderListItemSpecified = true;
        
        private bool itinerarySpecified = true;
        
        private bool transactionDataSpecified = true;
        
        private bool valueAdjustmentSummarySpecified = true;
        
        private bool postponedPaymentSpecified = true;
        
        private bool additionalPaymentSpecified = true;
        
        private bool warehouseSpecified = true;
        
        private bool presentationCustomsOfficeSpecified = true;
        
        private bool sealsInfoSpecified = true;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace= "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r10/IE551LT.xsd")]
    public class IE551LTHeaderExporter {
        
        private string tinField;
        
        private string nameField;
        
        private string streetAndNumberField;
        
        private string postalCodeField;
        
        private string cityField;
        
        private string countryCodeField;
        
        private string nadLNGField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tin {
            get {
                return this.tinField;
            }
            set {
                this.tinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streetAndNumber {
            get {
                return this.streetAndNumberField;
            }
            set {
                this.streetAndNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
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
