using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Fendezo.Melreno.Mdas.IE613LT
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE613LT.xsd")]
    public class IE613LTHeader {
        
        private IE613LTHeaderConsignor consignorField;
        
        private IE613LTHeaderConsignee consigneeField;
        
        private IE613LTHeaderLodgingPerson lodgingPersonField;
        
        private IE613LTHeaderRepresentative representativeField;
        
        private IE613LTHeaderItinerary[] itineraryField;
        
        private IE613LTHeaderGoodsItem[] goodsItemField;
        
        private IE613LTHeaderLodgementCustomsOffice lodgementCustomsOfficeField;
        
        private IE613LTHeaderActualExitCustomsOffice actualExitCustomsOfficeField;
        
        private IE613LTHeaderSealsId[] sealsIdField;
        
        private string mrnField;
        
        private string lrnField;
        
        private decimal totalNumberOfItemsField;

        private decimal totalNumberOfPackagesField;

        private bool totalNumberOfPackagesFieldSpecified;

        private string commercialReferenceNumberField;
        
        private string arrivalAgreedLocationCodeField;
        
        private string arrivalAgreedLocationOfGoodsField;
        
        private string arrivalAgreedLocationOfGoodsLNGField;
        
        private string customsSubPlaceField;
        
        private decimal totalGrossMassField;

        private bool totalGrossMassFieldSpecified;

        private string specificCircumstanceField;
        
        private string transportChargesField;
        
        private System.DateTime dateOfAmendmentField;
        
        private string amendmentPlaceField;
        
        private string amendmentPlaceLNGField;
        
        private string amendmentPersonField;
        
        public IE613LTHeaderConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        public IE613LTHeaderConsignee Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        public IE613LTHeaderLodgingPerson LodgingPerson {
            get {
                return this.lodgingPersonField;
            }
            set {
                this.lodgingPersonField = value;
            }
        }
        
        public IE613LTHeaderRepresentative Representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
        
        [XmlElementAttribute("Itinerary")]
        public IE613LTHeaderItinerary[] Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        [XmlElementAttribute("GoodsItem")]
        public IE613LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public IE613LTHeaderLodgementCustomsOffice LodgementCustomsOffice {
            get {
                return this.lodgementCustomsOfficeField;
            }
            set {
                this.lodgementCustomsOfficeField = value;
            }
        }
        
        public IE613LTHeaderActualExitCustomsOffice ActualExitCustomsOffice {
            get {
                return this.actualExitCustomsOfficeField;
            }
            set {
                this.actualExitCustomsOfficeField = value;
            }
        }
        
        [XmlElementAttribute("SealsId")]
        public IE613LTHeaderSealsId[] SealsId {
            get {
                return this.sealsIdField;
            }
            set {
                this.sealsIdField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string mrn {
            get {
                return this.mrnField;
            }
            set {
                this.mrnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lrn {
            get {
                return this.lrnField;
            }
            set {
                this.lrnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public decimal totalNumberOfItems {
            get {
                return this.totalNumberOfItemsField;
            }
            set {
                this.totalNumberOfItemsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public decimal totalNumberOfPackages {
            get {
                return this.totalNumberOfPackagesField;
            }
            set {
                this.totalNumberOfPackagesField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool totalNumberOfPackagesSpecified {
            get {
                return this.totalNumberOfPackagesFieldSpecified;
            }
            set {
                this.totalNumberOfPackagesFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string commercialReferenceNumber {
            get {
                return this.commercialReferenceNumberField;
            }
            set {
                this.commercialReferenceNumberField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string arrivalAgreedLocationCode {
            get {
                return this.arrivalAgreedLocationCodeField;
            }
            set {
                this.arrivalAgreedLocationCodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string arrivalAgreedLocationOfGoods {
            get {
                return this.arrivalAgreedLocationOfGoodsField;
            }
            set {
                this.arrivalAgreedLocationOfGoodsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string arrivalAgreedLocationOfGoodsLNG {
            get {
                return this.arrivalAgreedLocationOfGoodsLNGField;
            }
            set {
                this.arrivalAgreedLocationOfGoodsLNGField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string customsSubPlace {
            get {
                return this.customsSubPlaceField;
            }
            set {
                this.customsSubPlaceField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public decimal totalGrossMass {
            get {
                return this.totalGrossMassField;
            }
            set {
                this.totalGrossMassField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool totalGrossMassSpecified {
            get {
                return this.totalGrossMassFieldSpecified;
            }
            set {
                this.totalGrossMassFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string specificCircumstance {
            get {
                return this.specificCircumstanceField;
            }
            set {
                this.specificCircumstanceField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string transportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime dateOfAmendment {
            get {
                return this.dateOfAmendmentField;
            }
            set {
                this.dateOfAmendmentField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string amendmentPlace {
            get {
                return this.amendmentPlaceField;
            }
            set {
                this.amendmentPlaceField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string amendmentPlaceLNG {
            get {
                return this.amendmentPlaceLNGField;
            }
            set {
                this.amendmentPlaceLNGField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string amendmentPerson {
            get {
                return this.amendmentPersonField;
            }
            set {
                this.amendmentPersonField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ConsignorSpecified {
            get {
                return this.consignorSpecified;
            }
            set {
                this.consignorSpecified = value;
            }
        }
        private bool consignorSpecified = true;
        
        [XmlIgnoreAttribute()]
        public bool ConsigneeSpecified {
            get {
                return this.consigneeSpecified;
            }
            set {
                this.consigneeSpecified = value;
            }
        }
        private bool consigneeSpecified = true;
        
        [XmlIgnoreAttribute()]
        public bool RepresentativeSpecified {
            get {
                return this.representativeSpecified;
            }
            set {
                this.representativeSpecified = value;
            }
        }
        private bool representativeSpecified = true;

        [XmlIgnoreAttribute()]
        public bool ItinerarySpecified {
            get {
                return this.itinerarySpecified;
            }
            set {
                this.itinerarySpecified = value;
            }
        }
        private bool itinerarySpecified = true;

        [XmlIgnoreAttribute()]
        public bool SealsIdSpecified {
            get {
                return this.sealsIdSpecified;
            }
            set {
                this.sealsIdSpecified = value;
            }
        }
        private bool sealsIdSpecified = true;
    }
}
