using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IE599LT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r9/IE599LT.xsd")]
    public partial class IE599LTHeader
    {
        private IE599LTHeaderExporter exporterField;
        
        private IE599LTHeaderConsignee consigneeField;
        
        private IE599LTHeaderDeclarant declarantField;
        
        private IE599LTHeaderSecondDeclarant secondDeclarantField;
        
        private IE599LTHeaderRepresentativeStatus representativeStatusField;
        
        private IE599LTHeaderSecondRepresentativeStatus secondRepresentativeStatusField;
        
        private IE599LTHeaderAuthority[] authorityField;
        
        private IE599LTHeaderIdentityAtDepartureListItem[] identityAtDepartureListItemField;
        
        private IE599LTHeaderDeliveryTerms deliveryTermsField;
        
        private IE599LTHeaderIdentityCrossingBorderListItem[] identityCrossingBorderListItemField;
        
        private IE599LTHeaderItinerary[] itineraryField;
        
        private IE599LTHeaderTransactionData transactionDataField;
        
        private IE599LTHeaderValueAdjustmentSummary[] valueAdjustmentSummaryField;
        
        private IE599LTHeaderPostponedPayment[] postponedPaymentField;
        
        private IE599LTHeaderAdditionalPayment[] additionalPaymentField;
        
        private IE599LTHeaderWarehouse warehouseField;
        
        private IE599LTHeaderGoodsItem[] goodsItemField;
        
        private IE599LTHeaderExportCustomsOffice exportCustomsOfficeField;
        
        private IE599LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;
        
        private IE599LTHeaderExitCustomsOffice exitCustomsOfficeField;
        
        private IE599LTHeaderSealsInfo sealsInfoField;
        
        private IE599LTHeaderControlResult controlResultField;
        
        private IE599LTHeaderExitControlResult exitControlResultField;
        
        private IE599LTHeaderDiffText[] diffTextField;
        
        private string mrnField;
        
        private string lrnField;
        
        private string typeOfDeclaration1Field;
        
        private string typeOfDeclaration2Field;
        
        private decimal totalNumberOfItemsField;
        
        private decimal totalNumberOfItemsDiffField;
        
        private bool totalNumberOfItemsDiffFieldSpecified;
        
        private string totalNumberOfItemsDiffTextField;
        
        private string totalNumberOfItemsDiffTextLNGField;
        
        private decimal totalNumberOfPackagesField;
        
        private bool totalNumberOfPackagesFieldSpecified;
        
        private decimal totalNumberOfPackagesDiffField;
        
        private bool totalNumberOfPackagesDiffFieldSpecified;
        
        private string totalNumberOfPackagesDiffTextField;
        
        private string totalNumberOfPackagesDiffTextLNGField;
        
        private string commercialReferenceNumberField;
        
        private string commercialReferenceNumberDiffField;
        
        private string commercialReferenceNumberDiffTextField;
        
        private string commercialReferenceNumberDiffTextLNGField;
        
        private string countryOfExportCodeField;
        
        private string countryOfDestinationCodeField;
        
        private string identityAtDepartureField;
        
        private string identityAtDepartureLNGField;
        
        private string identityAtDepartureDiffField;
        
        private string identityAtDepartureDiffTextField;
        
        private string identityAtDepartureDiffTextLNGField;
        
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
        
        private decimal totalGrossMassDiffField;
        
        private bool totalGrossMassDiffFieldSpecified;
        
        private string totalGrossMassDiffTextField;
        
        private string totalGrossMassDiffTextLNGField;
        
        private decimal grandTotalTaxesAmountField;
        
        private bool grandTotalTaxesAmountFieldSpecified;
        
        private string apportionmentModeField;
        
        private string eadLanguageCodeField;
        
        private string dialogLanguageAtDepartureField;
        
        private string specificCircumstanceField;
        
        private string transportChargesField;
        
        private string transportChargesDiffField;
        
        private string transportChargesDiffTextField;
        
        private string transportChargesDiffTextLNGField;
        
        private bool securityField;
        
        private bool storingFlagField;
        
        private bool storingFlagFieldSpecified;
        
        private System.DateTime declarationDateField;
        
        private System.DateTime customsDebtDateField;
        
        private bool customsDebtDateFieldSpecified;
        
        private string declarationPlaceField;
        
        private string declarationPlaceLNGField;
        
        private string declarationPersonField;
        
        private System.DateTime acceptanceDateField;
        
        private System.DateTime issuingDateField;
        
        private System.DateTime periodForDischargeField;
        
        private bool periodForDischargeFieldSpecified;
        
        private bool customsValueCheckedField;
        
        private bool customsValueCheckedFieldSpecified;
        
        /// <remarks/>
        public IE599LTHeaderExporter Exporter {
            get {
                return this.exporterField;
            }
            set {
                this.exporterField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderDeclarant Declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderSecondDeclarant SecondDeclarant {
            get {
                return this.secondDeclarantField;
            }
            set {
                this.secondDeclarantField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderRepresentativeStatus RepresentativeStatus {
            get {
                return this.representativeStatusField;
            }
            set {
                this.representativeStatusField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderSecondRepresentativeStatus SecondRepresentativeStatus {
            get {
                return this.secondRepresentativeStatusField;
            }
            set {
                this.secondRepresentativeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Authority")]
        public IE599LTHeaderAuthority[] Authority {
            get {
                return this.authorityField;
            }
            set {
                this.authorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityAtDepartureListItem")]
        public IE599LTHeaderIdentityAtDepartureListItem[] IdentityAtDepartureListItem {
            get {
                return this.identityAtDepartureListItemField;
            }
            set {
                this.identityAtDepartureListItemField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderDeliveryTerms DeliveryTerms {
            get {
                return this.deliveryTermsField;
            }
            set {
                this.deliveryTermsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityCrossingBorderListItem")]
        public IE599LTHeaderIdentityCrossingBorderListItem[] IdentityCrossingBorderListItem {
            get {
                return this.identityCrossingBorderListItemField;
            }
            set {
                this.identityCrossingBorderListItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Itinerary")]
        public IE599LTHeaderItinerary[] Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderTransactionData TransactionData {
            get {
                return this.transactionDataField;
            }
            set {
                this.transactionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustmentSummary")]
        public IE599LTHeaderValueAdjustmentSummary[] ValueAdjustmentSummary {
            get {
                return this.valueAdjustmentSummaryField;
            }
            set {
                this.valueAdjustmentSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostponedPayment")]
        public IE599LTHeaderPostponedPayment[] PostponedPayment {
            get {
                return this.postponedPaymentField;
            }
            set {
                this.postponedPaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalPayment")]
        public IE599LTHeaderAdditionalPayment[] AdditionalPayment {
            get {
                return this.additionalPaymentField;
            }
            set {
                this.additionalPaymentField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IE599LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderExportCustomsOffice ExportCustomsOffice {
            get {
                return this.exportCustomsOfficeField;
            }
            set {
                this.exportCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderPresentationCustomsOffice PresentationCustomsOffice {
            get {
                return this.presentationCustomsOfficeField;
            }
            set {
                this.presentationCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderExitCustomsOffice ExitCustomsOffice {
            get {
                return this.exitCustomsOfficeField;
            }
            set {
                this.exitCustomsOfficeField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderSealsInfo SealsInfo {
            get {
                return this.sealsInfoField;
            }
            set {
                this.sealsInfoField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderControlResult ControlResult {
            get {
                return this.controlResultField;
            }
            set {
                this.controlResultField = value;
            }
        }
        
        /// <remarks/>
        public IE599LTHeaderExitControlResult ExitControlResult {
            get {
                return this.exitControlResultField;
            }
            set {
                this.exitControlResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiffText")]
        public IE599LTHeaderDiffText[] DiffText {
            get {
                return this.diffTextField;
            }
            set {
                this.diffTextField = value;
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
        public decimal totalNumberOfItemsDiff {
            get {
                return this.totalNumberOfItemsDiffField;
            }
            set {
                this.totalNumberOfItemsDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfItemsDiffSpecified {
            get {
                return this.totalNumberOfItemsDiffFieldSpecified;
            }
            set {
                this.totalNumberOfItemsDiffFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalNumberOfItemsDiffText {
            get {
                return this.totalNumberOfItemsDiffTextField;
            }
            set {
                this.totalNumberOfItemsDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalNumberOfItemsDiffTextLNG {
            get {
                return this.totalNumberOfItemsDiffTextLNGField;
            }
            set {
                this.totalNumberOfItemsDiffTextLNGField = value;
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
        public decimal totalNumberOfPackagesDiff {
            get {
                return this.totalNumberOfPackagesDiffField;
            }
            set {
                this.totalNumberOfPackagesDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfPackagesDiffSpecified {
            get {
                return this.totalNumberOfPackagesDiffFieldSpecified;
            }
            set {
                this.totalNumberOfPackagesDiffFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalNumberOfPackagesDiffText {
            get {
                return this.totalNumberOfPackagesDiffTextField;
            }
            set {
                this.totalNumberOfPackagesDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalNumberOfPackagesDiffTextLNG {
            get {
                return this.totalNumberOfPackagesDiffTextLNGField;
            }
            set {
                this.totalNumberOfPackagesDiffTextLNGField = value;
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
        public string commercialReferenceNumberDiff {
            get {
                return this.commercialReferenceNumberDiffField;
            }
            set {
                this.commercialReferenceNumberDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commercialReferenceNumberDiffText {
            get {
                return this.commercialReferenceNumberDiffTextField;
            }
            set {
                this.commercialReferenceNumberDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commercialReferenceNumberDiffTextLNG {
            get {
                return this.commercialReferenceNumberDiffTextLNGField;
            }
            set {
                this.commercialReferenceNumberDiffTextLNGField = value;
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
        public string identityAtDepartureDiff {
            get {
                return this.identityAtDepartureDiffField;
            }
            set {
                this.identityAtDepartureDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDepartureDiffText {
            get {
                return this.identityAtDepartureDiffTextField;
            }
            set {
                this.identityAtDepartureDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityAtDepartureDiffTextLNG {
            get {
                return this.identityAtDepartureDiffTextLNGField;
            }
            set {
                this.identityAtDepartureDiffTextLNGField = value;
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
        public decimal totalGrossMassDiff {
            get {
                return this.totalGrossMassDiffField;
            }
            set {
                this.totalGrossMassDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalGrossMassDiffSpecified {
            get {
                return this.totalGrossMassDiffFieldSpecified;
            }
            set {
                this.totalGrossMassDiffFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalGrossMassDiffText {
            get {
                return this.totalGrossMassDiffTextField;
            }
            set {
                this.totalGrossMassDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string totalGrossMassDiffTextLNG {
            get {
                return this.totalGrossMassDiffTextLNGField;
            }
            set {
                this.totalGrossMassDiffTextLNGField = value;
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
        public string transportChargesDiff {
            get {
                return this.transportChargesDiffField;
            }
            set {
                this.transportChargesDiffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportChargesDiffText {
            get {
                return this.transportChargesDiffTextField;
            }
            set {
                this.transportChargesDiffTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportChargesDiffTextLNG {
            get {
                return this.transportChargesDiffTextLNGField;
            }
            set {
                this.transportChargesDiffTextLNGField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime acceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime issuingDate {
            get {
                return this.issuingDateField;
            }
            set {
                this.issuingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime periodForDischarge {
            get {
                return this.periodForDischargeField;
            }
            set {
                this.periodForDischargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodForDischargeSpecified {
            get {
                return this.periodForDischargeFieldSpecified;
            }
            set {
                this.periodForDischargeFieldSpecified = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExporterSpecified {
            get {
                return this.exporterSpecified;
            }
            set {
                this.exporterSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsigneeSpecified {
            get {
                return this.consigneeSpecified;
            }
            set {
                this.consigneeSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondDeclarantSpecified {
            get {
                return this.secondDeclarantSpecified;
            }
            set {
                this.secondDeclarantSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondRepresentativeStatusSpecified {
            get {
                return this.secondRepresentativeStatusSpecified;
            }
            set {
                this.secondRepresentativeStatusSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthoritySpecified {
            get {
                return this.authoritySpecified;
            }
            set {
                this.authoritySpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityAtDepartureListItemSpecified {
            get {
                return this.identityAtDepartureListItemSpecified;
            }
            set {
                this.identityAtDepartureListItemSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTermsSpecified {
            get {
                return this.deliveryTermsSpecified;
            }
            set {
                this.deliveryTermsSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityCrossingBorderListItemSpecified {
            get {
                return this.identityCrossingBorderListItemSpecified;
            }
            set {
                this.identityCrossingBorderListItemSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItinerarySpecified {
            get {
                return this.itinerarySpecified;
            }
            set {
                this.itinerarySpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionDataSpecified {
            get {
                return this.transactionDataSpecified;
            }
            set {
                this.transactionDataSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAdjustmentSummarySpecified {
            get {
                return this.valueAdjustmentSummarySpecified;
            }
            set {
                this.valueAdjustmentSummarySpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostponedPaymentSpecified {
            get {
                return this.postponedPaymentSpecified;
            }
            set {
                this.postponedPaymentSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalPaymentSpecified {
            get {
                return this.additionalPaymentSpecified;
            }
            set {
                this.additionalPaymentSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarehouseSpecified {
            get {
                return this.warehouseSpecified;
            }
            set {
                this.warehouseSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentationCustomsOfficeSpecified {
            get {
                return this.presentationCustomsOfficeSpecified;
            }
            set {
                this.presentationCustomsOfficeSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SealsInfoSpecified {
            get {
                return this.sealsInfoSpecified;
            }
            set {
                this.sealsInfoSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiffTextSpecified {
            get {
                return this.diffTextSpecified;
            }
            set {
                this.diffTextSpecified = value;
            }
        }
        
        private bool exporterSpecified = true;
        
        private bool consigneeSpecified = true;
        
        private bool secondDeclarantSpecified = true;
        
        private bool secondRepresentativeStatusSpecified = true;
        
        private bool authoritySpecified = true;
        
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
        
        private bool diffTextSpecified = true;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r9/IE599LT.xsd")]
    public partial class IE599LTHeaderExporter
    {
        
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
