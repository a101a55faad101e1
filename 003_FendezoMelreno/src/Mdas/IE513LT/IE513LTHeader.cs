namespace Fendezo.Melreno.Mdas.IE513LT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r9/IE513LT.xsd")]
    public partial class IE513LTHeader {
        
        private IE513LTHeaderExporter exporterField;

        private IE513LTHeaderConsignee consigneeField;

        private IE513LTHeaderDeclarant declarantField;

        private IE513LTHeaderSecondDeclarant secondDeclarantField;

        private IE513LTHeaderRepresentativeStatus representativeStatusField;

        private IE513LTHeaderSecondRepresentativeStatus secondRepresentativeStatusField;

        private IE513LTHeaderIdentityAtDepartureListItem[] identityAtDepartureListItemField;

        private IE513LTHeaderDeliveryTerms deliveryTermsField;

        private IE513LTHeaderIdentityCrossingBorderListItem[] identityCrossingBorderListItemField;

        private IE513LTHeaderItinerary[] itineraryField;

        private IE513LTHeaderTransactionData transactionDataField;

        private IE513LTHeaderValueAdjustmentSummary[] valueAdjustmentSummaryField;

        private IE513LTHeaderPostponedPayment[] postponedPaymentField;

        private IE513LTHeaderWarehouse warehouseField;

        private IE513LTHeaderGoodsItem[] goodsItemField;

        private IE513LTHeaderExportCustomsOffice exportCustomsOfficeField;

        private IE513LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;

        private IE513LTHeaderExitCustomsOffice exitCustomsOfficeField;

        private IE513LTHeaderControlResult controlResultField;

        private IE513LTHeaderSealsInfo sealsInfoField;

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

        private System.DateTime dateOfAmendmentField;

        private System.DateTime customsDebtDateField;

        private bool customsDebtDateFieldSpecified;

        private string amendmentPlaceField;

        private string amendmentPlaceLNGField;

        private string amendmentPersonField;

        public IE513LTHeaderExporter Exporter {
            get {
                return this.exporterField;
            }
            set {
                this.exporterField = value;
            }
        }
        
        public IE513LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }

        public IE513LTHeaderDeclarant Declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        public IE513LTHeaderSecondDeclarant SecondDeclarant {
            get {
                return this.secondDeclarantField;
            }
            set {
                this.secondDeclarantField = value;
            }
        }
        
        public IE513LTHeaderRepresentativeStatus RepresentativeStatus {
            get {
                return this.representativeStatusField;
            }
            set {
                this.representativeStatusField = value;
            }
        }
        
        public IE513LTHeaderSecondRepresentativeStatus SecondRepresentativeStatus {
            get {
                return this.secondRepresentativeStatusField;
            }
            set {
                this.secondRepresentativeStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityAtDepartureListItem")]
        public IE513LTHeaderIdentityAtDepartureListItem[] IdentityAtDepartureListItem {
            get {
                return this.identityAtDepartureListItemField;
            }
            set {
                this.identityAtDepartureListItemField = value;
            }
        }
        
        public IE513LTHeaderDeliveryTerms DeliveryTerms {
            get {
                return this.deliveryTermsField;
            }
            set {
                this.deliveryTermsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityCrossingBorderListItem")]
        public IE513LTHeaderIdentityCrossingBorderListItem[] IdentityCrossingBorderListItem {
            get {
                return this.identityCrossingBorderListItemField;
            }
            set {
                this.identityCrossingBorderListItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Itinerary")]
        public IE513LTHeaderItinerary[] Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        public IE513LTHeaderTransactionData TransactionData {
            get {
                return this.transactionDataField;
            }
            set {
                this.transactionDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustmentSummary")]
        public IE513LTHeaderValueAdjustmentSummary[] ValueAdjustmentSummary {
            get {
                return this.valueAdjustmentSummaryField;
            }
            set {
                this.valueAdjustmentSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PostponedPayment")]
        public IE513LTHeaderPostponedPayment[] PostponedPayment {
            get {
                return this.postponedPaymentField;
            }
            set {
                this.postponedPaymentField = value;
            }
        }
        
        public IE513LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IE513LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public IE513LTHeaderExportCustomsOffice ExportCustomsOffice {
            get {
                return this.exportCustomsOfficeField;
            }
            set {
                this.exportCustomsOfficeField = value;
            }
        }
        
        public IE513LTHeaderPresentationCustomsOffice PresentationCustomsOffice {
            get {
                return this.presentationCustomsOfficeField;
            }
            set {
                this.presentationCustomsOfficeField = value;
            }
        }
        
        public IE513LTHeaderExitCustomsOffice ExitCustomsOffice {
            get {
                return this.exitCustomsOfficeField;
            }
            set {
                this.exitCustomsOfficeField = value;
            }
        }
        
        public IE513LTHeaderControlResult ControlResult {
            get {
                return this.controlResultField;
            }
            set {
                this.controlResultField = value;
            }
        }
        
        public IE513LTHeaderSealsInfo SealsInfo {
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
        public string typeOfDeclaration1 {
            get {
                return this.typeOfDeclaration1Field;
            }
            set {
                this.typeOfDeclaration1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration2 {
            get {
                return this.typeOfDeclaration2Field;
            }
            set {
                this.typeOfDeclaration2Field = value;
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
        public string countryOfExportCode {
            get {
                return this.countryOfExportCodeField;
            }
            set {
                this.countryOfExportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfDestinationCode {
            get {
                return this.countryOfDestinationCodeField;
            }
            set {
                this.countryOfDestinationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDeparture {
            get {
                return this.identityAtDepartureField;
            }
            set {
                this.identityAtDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDepartureLNG {
            get {
                return this.identityAtDepartureLNGField;
            }
            set {
                this.identityAtDepartureLNGField = value;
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
        public string typeOfTransportCrossingBorder {
            get {
                return this.typeOfTransportCrossingBorderField;
            }
            set {
                this.typeOfTransportCrossingBorderField = value;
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
        public string agreedLocationOfGoods {
            get {
                return this.agreedLocationOfGoodsField;
            }
            set {
                this.agreedLocationOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsLNG {
            get {
                return this.agreedLocationOfGoodsLNGField;
            }
            set {
                this.agreedLocationOfGoodsLNGField = value;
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
        public decimal grandTotalTaxesAmount {
            get {
                return this.grandTotalTaxesAmountField;
            }
            set {
                this.grandTotalTaxesAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grandTotalTaxesAmountSpecified {
            get {
                return this.grandTotalTaxesAmountFieldSpecified;
            }
            set {
                this.grandTotalTaxesAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apportionmentMode {
            get {
                return this.apportionmentModeField;
            }
            set {
                this.apportionmentModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eadLanguageCode {
            get {
                return this.eadLanguageCodeField;
            }
            set {
                this.eadLanguageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dialogLanguageAtDeparture {
            get {
                return this.dialogLanguageAtDepartureField;
            }
            set {
                this.dialogLanguageAtDepartureField = value;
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
        public bool security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool storingFlag {
            get {
                return this.storingFlagField;
            }
            set {
                this.storingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storingFlagSpecified {
            get {
                return this.storingFlagFieldSpecified;
            }
            set {
                this.storingFlagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dateOfAmendment {
            get {
                return this.dateOfAmendmentField;
            }
            set {
                this.dateOfAmendmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime customsDebtDate {
            get {
                return this.customsDebtDateField;
            }
            set {
                this.customsDebtDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customsDebtDateSpecified {
            get {
                return this.customsDebtDateFieldSpecified;
            }
            set {
                this.customsDebtDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amendmentPlace {
            get {
                return this.amendmentPlaceField;
            }
            set {
                this.amendmentPlaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amendmentPlaceLNG {
            get {
                return this.amendmentPlaceLNGField;
            }
            set {
                this.amendmentPlaceLNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amendmentPerson {
            get {
                return this.amendmentPersonField;
            }
            set {
                this.amendmentPersonField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExporterSpecified {
            get {
                return exporterSpecified;
            }
            set {
                exporterSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsigneeSpecified {
            get {
                return consigneeSpecified;
            }
            set {
                consigneeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondDeclarantSpecified {
            get {
                return secondDeclarantSpecified;
            }
            set {
                secondDeclarantSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondRepresentativeStatusSpecified {
            get {
                return secondRepresentativeStatusSpecified;
            }
            set {
                secondRepresentativeStatusSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityAtDepartureListItemSpecified {
            get {
                return identityAtDepartureListItemSpecified;
            }
            set {
                identityAtDepartureListItemSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTermsSpecified {
            get {
                return deliveryTermsSpecified;
            }
            set {
                deliveryTermsSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityCrossingBorderListItemSpecified {
            get {
                return identityCrossingBorderListItemSpecified;
            }
            set {
                identityCrossingBorderListItemSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItinerarySpecified {
            get {
                return itinerarySpecified;
            }
            set {
                itinerarySpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionDataSpecified {
            get {
                return transactionDataSpecified;
            }
            set {
                transactionDataSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAdjustmentSummarySpecified {
            get {
                return valueAdjustmentSummarySpecified;
            }
            set {
                valueAdjustmentSummarySpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostponedPaymentSpecified {
            get {
                return postponedPaymentSpecified;
            }
            set {
                postponedPaymentSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarehouseSpecified {
            get {
                return warehouseSpecified;
            }
            set {
                warehouseSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentationCustomsOfficeSpecified {
            get {
                return presentationCustomsOfficeSpecified;
            }
            set {
                presentationCustomsOfficeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlResultSpecified {
            get {
                return controlResultSpecified;
            }
            set {
                controlResultSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SealsInfoSpecified {
            get {
                return sealsInfoSpecified;
            }
            set {
                sealsInfoSpecified = value;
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

        private bool warehouseSpecified = true;

        private bool presentationCustomsOfficeSpecified = true;

        private bool controlResultSpecified = true;

        private bool sealsInfoSpecified = true;
    }
}
