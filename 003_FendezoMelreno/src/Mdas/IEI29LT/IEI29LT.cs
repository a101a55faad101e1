using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IEI29LT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r9/IEI29LT.xsd")]
    public class IEI29LTHeader
    {

        private IEI29LTHeaderConsignor consignorField;

        private IEI29LTHeaderImporter importerField;

        private IEI29LTHeaderFinalConsignee finalConsigneeField;

        private IEI29LTHeaderDeclarant declarantField;

        private IEI29LTHeaderSecondDeclarant secondDeclarantField;

        private IEI29LTHeaderRepresentativeStatus representativeStatusField;

        private IEI29LTHeaderSecondRepresentativeStatus secondRepresentativeStatusField;

        private IEI29LTHeaderSeller sellerField;

        private IEI29LTHeaderBuyer buyerField;

        private IEI29LTHeaderIdentityOnArrivalListItem[] identityOnArrivalListItemField;

        private IEI29LTHeaderDeliveryTerms deliveryTermsField;

        private IEI29LTHeaderIdentityCrossingBorderListItem[] identityCrossingBorderListItemField;

        private IEI29LTHeaderTransactionData transactionDataField;

        private IEI29LTHeaderValueAdjustmentSummary[] valueAdjustmentSummaryField;

        private IEI29LTHeaderPostponedPayment[] postponedPaymentField;

        private IEI29LTHeaderAdditionalPayment[] additionalPaymentField;

        private IEI29LTHeaderWarehouse warehouseField;

        private IEI29LTHeaderGoodsItem[] goodsItemField;

        private IEI29LTHeaderImportCustomsOffice importCustomsOfficeField;

        private IEI29LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;

        private IEI29LTHeaderControlResult controlResultField;

        private string lrnField;

        private string mrnField;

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

        private System.DateTime acceptanceDateField;

        private System.DateTime issuingDateField;

        private System.DateTime periodForDischargeField;

        private bool periodForDischargeFieldSpecified;

        private bool customsValueCheckedField;

        private bool customsValueCheckedFieldSpecified;

        /// <remarks/>
        public IEI29LTHeaderConsignor Consignor
        {
            get
            {
                return this.consignorField;
            }
            set
            {
                this.consignorField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderImporter Importer
        {
            get
            {
                return this.importerField;
            }
            set
            {
                this.importerField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderFinalConsignee FinalConsignee
        {
            get
            {
                return this.finalConsigneeField;
            }
            set
            {
                this.finalConsigneeField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderDeclarant Declarant
        {
            get
            {
                return this.declarantField;
            }
            set
            {
                this.declarantField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderSecondDeclarant SecondDeclarant
        {
            get
            {
                return this.secondDeclarantField;
            }
            set
            {
                this.secondDeclarantField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderRepresentativeStatus RepresentativeStatus
        {
            get
            {
                return this.representativeStatusField;
            }
            set
            {
                this.representativeStatusField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderSecondRepresentativeStatus SecondRepresentativeStatus
        {
            get
            {
                return this.secondRepresentativeStatusField;
            }
            set
            {
                this.secondRepresentativeStatusField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderSeller Seller
        {
            get
            {
                return this.sellerField;
            }
            set
            {
                this.sellerField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderBuyer Buyer
        {
            get
            {
                return this.buyerField;
            }
            set
            {
                this.buyerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityOnArrivalListItem")]
        public IEI29LTHeaderIdentityOnArrivalListItem[] IdentityOnArrivalListItem
        {
            get
            {
                return this.identityOnArrivalListItemField;
            }
            set
            {
                this.identityOnArrivalListItemField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderDeliveryTerms DeliveryTerms
        {
            get
            {
                return this.deliveryTermsField;
            }
            set
            {
                this.deliveryTermsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityCrossingBorderListItem")]
        public IEI29LTHeaderIdentityCrossingBorderListItem[] IdentityCrossingBorderListItem
        {
            get
            {
                return this.identityCrossingBorderListItemField;
            }
            set
            {
                this.identityCrossingBorderListItemField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderTransactionData TransactionData
        {
            get
            {
                return this.transactionDataField;
            }
            set
            {
                this.transactionDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustmentSummary")]
        public IEI29LTHeaderValueAdjustmentSummary[] ValueAdjustmentSummary
        {
            get
            {
                return this.valueAdjustmentSummaryField;
            }
            set
            {
                this.valueAdjustmentSummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostponedPayment")]
        public IEI29LTHeaderPostponedPayment[] PostponedPayment
        {
            get
            {
                return this.postponedPaymentField;
            }
            set
            {
                this.postponedPaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalPayment")]
        public IEI29LTHeaderAdditionalPayment[] AdditionalPayment
        {
            get
            {
                return this.additionalPaymentField;
            }
            set
            {
                this.additionalPaymentField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderWarehouse Warehouse
        {
            get
            {
                return this.warehouseField;
            }
            set
            {
                this.warehouseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IEI29LTHeaderGoodsItem[] GoodsItem
        {
            get
            {
                return this.goodsItemField;
            }
            set
            {
                this.goodsItemField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderImportCustomsOffice ImportCustomsOffice
        {
            get
            {
                return this.importCustomsOfficeField;
            }
            set
            {
                this.importCustomsOfficeField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderPresentationCustomsOffice PresentationCustomsOffice
        {
            get
            {
                return this.presentationCustomsOfficeField;
            }
            set
            {
                this.presentationCustomsOfficeField = value;
            }
        }

        /// <remarks/>
        public IEI29LTHeaderControlResult ControlResult
        {
            get
            {
                return this.controlResultField;
            }
            set
            {
                this.controlResultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn
        {
            get
            {
                return this.lrnField;
            }
            set
            {
                this.lrnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn
        {
            get
            {
                return this.mrnField;
            }
            set
            {
                this.mrnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration1
        {
            get
            {
                return this.typeOfDeclaration1Field;
            }
            set
            {
                this.typeOfDeclaration1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration2
        {
            get
            {
                return this.typeOfDeclaration2Field;
            }
            set
            {
                this.typeOfDeclaration2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfItems
        {
            get
            {
                return this.totalNumberOfItemsField;
            }
            set
            {
                this.totalNumberOfItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalNumberOfPackages
        {
            get
            {
                return this.totalNumberOfPackagesField;
            }
            set
            {
                this.totalNumberOfPackagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumberOfPackagesSpecified
        {
            get
            {
                return this.totalNumberOfPackagesFieldSpecified;
            }
            set
            {
                this.totalNumberOfPackagesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfExportCode
        {
            get
            {
                return this.countryOfExportCodeField;
            }
            set
            {
                this.countryOfExportCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryOfDestinationCode
        {
            get
            {
                return this.countryOfDestinationCodeField;
            }
            set
            {
                this.countryOfDestinationCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityOnArrival
        {
            get
            {
                return this.identityOnArrivalField;
            }
            set
            {
                this.identityOnArrivalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityOnArrivalLNG
        {
            get
            {
                return this.identityOnArrivalLNGField;
            }
            set
            {
                this.identityOnArrivalLNGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool containerisedIndicator
        {
            get
            {
                return this.containerisedIndicatorField;
            }
            set
            {
                this.containerisedIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityCrossingBorder
        {
            get
            {
                return this.identityCrossingBorderField;
            }
            set
            {
                this.identityCrossingBorderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityCrossingBorderLNG
        {
            get
            {
                return this.identityCrossingBorderLNGField;
            }
            set
            {
                this.identityCrossingBorderLNGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationalityCrossingBorder
        {
            get
            {
                return this.nationalityCrossingBorderField;
            }
            set
            {
                this.nationalityCrossingBorderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportModeAtBorder
        {
            get
            {
                return this.transportModeAtBorderField;
            }
            set
            {
                this.transportModeAtBorderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inlandTransportMode
        {
            get
            {
                return this.inlandTransportModeField;
            }
            set
            {
                this.inlandTransportModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsCode
        {
            get
            {
                return this.agreedLocationOfGoodsCodeField;
            }
            set
            {
                this.agreedLocationOfGoodsCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoods
        {
            get
            {
                return this.agreedLocationOfGoodsField;
            }
            set
            {
                this.agreedLocationOfGoodsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agreedLocationOfGoodsLNG
        {
            get
            {
                return this.agreedLocationOfGoodsLNGField;
            }
            set
            {
                this.agreedLocationOfGoodsLNGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authorisedLocationOfGoodsCode
        {
            get
            {
                return this.authorisedLocationOfGoodsCodeField;
            }
            set
            {
                this.authorisedLocationOfGoodsCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customsSubPlace
        {
            get
            {
                return this.customsSubPlaceField;
            }
            set
            {
                this.customsSubPlaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal grandTotalTaxesAmount
        {
            get
            {
                return this.grandTotalTaxesAmountField;
            }
            set
            {
                this.grandTotalTaxesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grandTotalTaxesAmountSpecified
        {
            get
            {
                return this.grandTotalTaxesAmountFieldSpecified;
            }
            set
            {
                this.grandTotalTaxesAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apportionmentMode
        {
            get
            {
                return this.apportionmentModeField;
            }
            set
            {
                this.apportionmentModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime declarationDate
        {
            get
            {
                return this.declarationDateField;
            }
            set
            {
                this.declarationDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumCustomsDebt
        {
            get
            {
                return this.maximumCustomsDebtField;
            }
            set
            {
                this.maximumCustomsDebtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumCustomsDebtSpecified
        {
            get
            {
                return this.maximumCustomsDebtFieldSpecified;
            }
            set
            {
                this.maximumCustomsDebtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumDuty
        {
            get
            {
                return this.maximumDutyField;
            }
            set
            {
                this.maximumDutyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumDutySpecified
        {
            get
            {
                return this.maximumDutyFieldSpecified;
            }
            set
            {
                this.maximumDutyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumExcise
        {
            get
            {
                return this.maximumExciseField;
            }
            set
            {
                this.maximumExciseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumExciseSpecified
        {
            get
            {
                return this.maximumExciseFieldSpecified;
            }
            set
            {
                this.maximumExciseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumVAT
        {
            get
            {
                return this.maximumVATField;
            }
            set
            {
                this.maximumVATField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumVATSpecified
        {
            get
            {
                return this.maximumVATFieldSpecified;
            }
            set
            {
                this.maximumVATFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime customsDebtDate
        {
            get
            {
                return this.customsDebtDateField;
            }
            set
            {
                this.customsDebtDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customsDebtDateSpecified
        {
            get
            {
                return this.customsDebtDateFieldSpecified;
            }
            set
            {
                this.customsDebtDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlace
        {
            get
            {
                return this.declarationPlaceField;
            }
            set
            {
                this.declarationPlaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPlaceLNG
        {
            get
            {
                return this.declarationPlaceLNGField;
            }
            set
            {
                this.declarationPlaceLNGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPerson
        {
            get
            {
                return this.declarationPersonField;
            }
            set
            {
                this.declarationPersonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime acceptanceDate
        {
            get
            {
                return this.acceptanceDateField;
            }
            set
            {
                this.acceptanceDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime issuingDate
        {
            get
            {
                return this.issuingDateField;
            }
            set
            {
                this.issuingDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime periodForDischarge
        {
            get
            {
                return this.periodForDischargeField;
            }
            set
            {
                this.periodForDischargeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodForDischargeSpecified
        {
            get
            {
                return this.periodForDischargeFieldSpecified;
            }
            set
            {
                this.periodForDischargeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool customsValueChecked
        {
            get
            {
                return this.customsValueCheckedField;
            }
            set
            {
                this.customsValueCheckedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customsValueCheckedSpecified
        {
            get
            {
                return this.customsValueCheckedFieldSpecified;
            }
            set
            {
                this.customsValueCheckedFieldSpecified = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r9/IEI29LT.xsd")]
    public class IEI29LTHeaderConsignor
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
        public string tin
        {
            get
            {
                return this.tinField;
            }
            set
            {
                this.tinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streetAndNumber
        {
            get
            {
                return this.streetAndNumberField;
            }
            set
            {
                this.streetAndNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nadLNG
        {
            get
            {
                return this.nadLNGField;
            }
            set
            {
                this.nadLNGField = value;
            }
        }
    }
}
