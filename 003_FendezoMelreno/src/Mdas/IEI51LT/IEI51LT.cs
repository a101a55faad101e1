namespace Fendezo.Melreno.Mdas.IEI51LT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r11/IEI51LT.xsd")]
    public partial class IEI51LTHeader {
        
        private IEI51LTHeaderConsignor consignorField;
        
        private IEI51LTHeaderImporter importerField;
        
        private IEI51LTHeaderFinalConsignee finalConsigneeField;
        
        private IEI51LTHeaderDeclarant declarantField;
        
        private IEI51LTHeaderSecondDeclarant secondDeclarantField;
        
        private IEI51LTHeaderRepresentativeStatus representativeStatusField;
        
        private IEI51LTHeaderSecondRepresentativeStatus secondRepresentativeStatusField;
        
        private IEI51LTHeaderSeller sellerField;
        
        private IEI51LTHeaderBuyer buyerField;
        
        private IEI51LTHeaderIdentityOnArrivalListItem[] identityOnArrivalListItemField;
        
        private IEI51LTHeaderDeliveryTerms deliveryTermsField;
        
        private IEI51LTHeaderIdentityCrossingBorderListItem[] identityCrossingBorderListItemField;
        
        private IEI51LTHeaderTransactionData transactionDataField;
        
        private IEI51LTHeaderValueAdjustmentSummary[] valueAdjustmentSummaryField;
        
        private IEI51LTHeaderPostponedPayment[] postponedPaymentField;
        
        private IEI51LTHeaderAdditionalPayment[] additionalPaymentField;
        
        private IEI51LTHeaderWarehouse warehouseField;
        
        private IEI51LTHeaderGoodsItem[] goodsItemField;
        
        private IEI51LTHeaderImportCustomsOffice importCustomsOfficeField;
        
        private IEI51LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;
        
        private IEI51LTHeaderResultOfControl[] resultOfControlField;
        
        private IEI51LTHeaderControlResult controlResultField;
        
        private string mrnField;
        
        private string lrnField;
        
        private string typeOfDeclaration1Field;
        
        private string typeOfDeclaration2Field;
        
        private decimal totalNumberOfItemsField;
        
        private decimal totalNumberOfPackagesField;

        private bool totalNumberOfPackagesFieldSpecified;

        private string countryOfExportCodeField;
        
        private string countryOfDestinationCodeField;
        
        private string identityOnArrivalField;
        
        private string identityOnArrivalLNGField;

        private bool containerisedIndicatorField;

        private string identityCrossingBorderField;
        
        private string identityCrossingBorderLNGField;
        
        private string nationalityCrossingBorderField;
        
        private string transportModeAtBorderField;
        
        private string inlandTransportModeField;
        
        private string agreedLocationOfGoodsCodeField;
        
        private string agreedLocationOfGoodsField;
        
        private string agreedLocationOfGoodsLNGField;
        
        private string authorisedLocationOfGoodsCodeField;
        
        private string customsSubPlaceField;
        
        private decimal grandTotalTaxesAmountField;

        private bool grandTotalTaxesAmountFieldSpecified;

        private string apportionmentModeField;
        
        private System.DateTime declarationDateField;
        
        private decimal maximumCustomsDebtField;

        private bool maximumCustomsDebtFieldSpecified;
        
        private decimal maximumDutyField;

        private bool maximumDutyFieldSpecified;
        
        private decimal maximumExciseField;

        private bool maximumExciseFieldSpecified;
        
        private decimal maximumVATField;

        private bool maximumVATFieldSpecified;
        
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

        public IEI51LTHeaderConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        public IEI51LTHeaderImporter Importer {
            get {
                return this.importerField;
            }
            set {
                this.importerField = value;
            }
        }
        
        public IEI51LTHeaderFinalConsignee FinalConsignee {
            get {
                return this.finalConsigneeField;
            }
            set {
                this.finalConsigneeField = value;
            }
        }
        
        public IEI51LTHeaderDeclarant Declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        public IEI51LTHeaderSecondDeclarant SecondDeclarant {
            get {
                return this.secondDeclarantField;
            }
            set {
                this.secondDeclarantField = value;
            }
        }
        
        public IEI51LTHeaderRepresentativeStatus RepresentativeStatus {
            get {
                return this.representativeStatusField;
            }
            set {
                this.representativeStatusField = value;
            }
        }
        
        public IEI51LTHeaderSecondRepresentativeStatus SecondRepresentativeStatus {
            get {
                return this.secondRepresentativeStatusField;
            }
            set {
                this.secondRepresentativeStatusField = value;
            }
        }
        
        public IEI51LTHeaderSeller Seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
        
        public IEI51LTHeaderBuyer Buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityOnArrivalListItem")]
        public IEI51LTHeaderIdentityOnArrivalListItem[] IdentityOnArrivalListItem {
            get {
                return this.identityOnArrivalListItemField;
            }
            set {
                this.identityOnArrivalListItemField = value;
            }
        }
        
        public IEI51LTHeaderDeliveryTerms DeliveryTerms {
            get {
                return this.deliveryTermsField;
            }
            set {
                this.deliveryTermsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityCrossingBorderListItem")]
        public IEI51LTHeaderIdentityCrossingBorderListItem[] IdentityCrossingBorderListItem {
            get {
                return this.identityCrossingBorderListItemField;
            }
            set {
                this.identityCrossingBorderListItemField = value;
            }
        }
        
        public IEI51LTHeaderTransactionData TransactionData {
            get {
                return this.transactionDataField;
            }
            set {
                this.transactionDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustmentSummary")]
        public IEI51LTHeaderValueAdjustmentSummary[] ValueAdjustmentSummary {
            get {
                return this.valueAdjustmentSummaryField;
            }
            set {
                this.valueAdjustmentSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PostponedPayment")]
        public IEI51LTHeaderPostponedPayment[] PostponedPayment {
            get {
                return this.postponedPaymentField;
            }
            set {
                this.postponedPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalPayment")]
        public IEI51LTHeaderAdditionalPayment[] AdditionalPayment {
            get {
                return this.additionalPaymentField;
            }
            set {
                this.additionalPaymentField = value;
            }
        }
        
        public IEI51LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IEI51LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public IEI51LTHeaderImportCustomsOffice ImportCustomsOffice {
            get {
                return this.importCustomsOfficeField;
            }
            set {
                this.importCustomsOfficeField = value;
            }
        }
        
        public IEI51LTHeaderPresentationCustomsOffice PresentationCustomsOffice {
            get {
                return this.presentationCustomsOfficeField;
            }
            set {
                this.presentationCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ResultOfControl")]
        public IEI51LTHeaderResultOfControl[] ResultOfControl {
            get {
                return this.resultOfControlField;
            }
            set {
                this.resultOfControlField = value;
            }
        }
        
        public IEI51LTHeaderControlResult ControlResult {
            get {
                return this.controlResultField;
            }
            set {
                this.controlResultField = value;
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
        public decimal maximumCustomsDebt {
            get {
                return this.maximumCustomsDebtField;
            }
            set {
                this.maximumCustomsDebtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumCustomsDebtSpecified {
            get {
                return this.maximumCustomsDebtFieldSpecified;
            }
            set {
                this.maximumCustomsDebtFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumDuty {
            get {
                return this.maximumDutyField;
            }
            set {
                this.maximumDutyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumDutySpecified {
            get {
                return this.maximumDutyFieldSpecified;
            }
            set {
                this.maximumDutyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumExcise {
            get {
                return this.maximumExciseField;
            }
            set {
                this.maximumExciseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumExciseSpecified {
            get {
                return this.maximumExciseFieldSpecified;
            }
            set {
                this.maximumExciseFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumVAT {
            get {
                return this.maximumVATField;
            }
            set {
                this.maximumVATField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumVATSpecified {
            get {
                return this.maximumVATFieldSpecified;
            }
            set {
                this.maximumVATFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivation {
            get {
                return this.noReleaseMotivationField;
            }
            set {
                this.noReleaseMotivationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivationLNG {
            get {
                return this.noReleaseMotivationLNGField;
            }
            set {
                this.noReleaseMotivationLNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string noReleaseMotivationCode {
            get {
                return this.noReleaseMotivationCodeField;
            }
            set {
                this.noReleaseMotivationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool customsValueChecked {
            get {
                return this.customsValueCheckedField;
            }
            set {
                this.customsValueCheckedField = value;
            }
        }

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
        public bool ConsignorSpecified
        {
            get
            {
                return this.consignorSpecified;
            }
            set
            {
                this.consignorSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImporterSpecified
        {
            get
            {
                return this.importerSpecified;
            }
            set
            {
                this.importerSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalConsigneeSpecified
        {
            get
            {
                return this.finalConsigneeSpecified;
            }
            set
            {
                this.finalConsigneeSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondDeclarantSpecified
        {
            get
            {
                return this.secondDeclarantSpecified;
            }
            set
            {
                this.secondDeclarantSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondRepresentativeStatusSpecified
        {
            get
            {
                return this.secondRepresentativeStatusSpecified;
            }
            set
            {
                this.secondRepresentativeStatusSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerSpecified
        {
            get
            {
                return this.sellerSpecified;
            }
            set
            {
                this.sellerSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyerSpecified
        {
            get
            {
                return this.buyerSpecified;
            }
            set
            {
                this.buyerSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityOnArrivalListItemSpecified
        {
            get
            {
                return this.identityOnArrivalListItemSpecified;
            }
            set
            {
                this.identityOnArrivalListItemSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTermsSpecified
        {
            get
            {
                return this.deliveryTermsSpecified;
            }
            set
            {
                this.deliveryTermsSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityCrossingBorderListItemSpecified
        {
            get
            {
                return this.identityCrossingBorderListItemSpecified;
            }
            set
            {
                this.identityCrossingBorderListItemSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionDataSpecified
        {
            get
            {
                return this.transactionDataSpecified;
            }
            set
            {
                this.transactionDataSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAdjustmentSummarySpecified
        {
            get
            {
                return this.valueAdjustmentSummarySpecified;
            }
            set
            {
                this.valueAdjustmentSummarySpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostponedPaymentSpecified
        {
            get
            {
                return this.postponedPaymentSpecified;
            }
            set
            {
                this.postponedPaymentSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalPaymentSpecified
        {
            get
            {
                return this.additionalPaymentSpecified;
            }
            set
            {
                this.additionalPaymentSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarehouseSpecified
        {
            get
            {
                return this.warehouseSpecified;
            }
            set
            {
                this.warehouseSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentationCustomsOfficeSpecified
        {
            get
            {
                return this.presentationCustomsOfficeSpecified;
            }
            set
            {
                this.presentationCustomsOfficeSpecified = value;
            }
        }

        private bool consignorSpecified = true;

        private bool importerSpecified = true;

        private bool finalConsigneeSpecified = true;

        private bool secondDeclarantSpecified = true;

        private bool secondRepresentativeStatusSpecified = true;

        private bool sellerSpecified = true;

        private bool buyerSpecified = true;

        private bool identityOnArrivalListItemSpecified = true;

        private bool deliveryTermsSpecified = true;

        private bool identityCrossingBorderListItemSpecified = true;

        private bool transactionDataSpecified = true;
        private bool valueAdjustmentSummarySpecified = true;
        private bool postponedPaymentSpecified = true;
        private bool additionalPaymentSpecified = true;
        private bool warehouseSpecified = true;
        private bool presentationCustomsOfficeSpecified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r11/IEI51LT.xsd")]
    public partial class IEI51LTHeaderConsignor {
        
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
