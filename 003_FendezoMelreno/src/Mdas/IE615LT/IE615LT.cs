using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Mdas.IE615LT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd", IsNullable = false)]
    public class IE615LT : MdasMessageBase  {
        
        private IE615LTHeader headerField;
        
        private SignatureType signatureField;
        
        private string messageIdField;
        
        private IE615LTSender senderField;
        
        /// <remarks/>
        public IE615LTHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public IE615LTSender sender {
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

    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public class IE615LTHeader
    {
        private IE615LTHeaderConsignor consignorField;

        private IE615LTHeaderConsignee consigneeField;

        private IE615LTHeaderLodgingPerson lodgingPersonField;

        private IE615LTHeaderRepresentative representativeField;

        private IE615LTHeaderItinerary[] itineraryField;

        private IE615LTHeaderGoodsItem[] goodsItemField;

        private IE615LTHeaderLodgementCustomsOffice lodgementCustomsOfficeField;

        private IE615LTHeaderActualExitCustomsOffice actualExitCustomsOfficeField;

        private IE615LTHeaderSealsId[] sealsIdField;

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

        private System.DateTime declarationDateField;

        private string declarationPlaceField;

        private string declarationPlaceLNGField;

        private string declarationPersonField;

        private bool consignorSpecified = true;
        
        private bool consigneeSpecified = true;
        
        private bool representativeSpecified = true;
        
        private bool itinerarySpecified = true;
        
        private bool sealsIdSpecified = true;

        /// <remarks/>
        public IE615LTHeaderConsignor Consignor
        {
            get
            {
                return consignorField;
            }
            set
            {
                consignorField = value;
            }
        }

        /// <remarks/>
        public IE615LTHeaderConsignee Consignee
        {
            get
            {
                return consigneeField;
            }
            set
            {
                consigneeField = value;
            }
        }

        /// <remarks/>
        public IE615LTHeaderLodgingPerson LodgingPerson
        {
            get
            {
                return lodgingPersonField;
            }
            set
            {
                lodgingPersonField = value;
            }
        }

        /// <remarks/>
        public IE615LTHeaderRepresentative Representative
        {
            get
            {
                return representativeField;
            }
            set
            {
                representativeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Itinerary")]
        public IE615LTHeaderItinerary[] Itinerary
        {
            get
            {
                return itineraryField;
            }
            set
            {
                itineraryField = value;
            }
        }

        /// <remarks/>
        [XmlElement("GoodsItem")]
        public IE615LTHeaderGoodsItem[] GoodsItem
        {
            get
            {
                return goodsItemField;
            }
            set
            {
                goodsItemField = value;
            }
        }

        /// <remarks/>
        public IE615LTHeaderLodgementCustomsOffice LodgementCustomsOffice
        {
            get
            {
                return lodgementCustomsOfficeField;
            }
            set
            {
                lodgementCustomsOfficeField = value;
            }
        }

        /// <remarks/>
        public IE615LTHeaderActualExitCustomsOffice ActualExitCustomsOffice
        {
            get
            {
                return actualExitCustomsOfficeField;
            }
            set
            {
                actualExitCustomsOfficeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("SealsId")]
        public IE615LTHeaderSealsId[] SealsId
        {
            get
            {
                return sealsIdField;
            }
            set
            {
                sealsIdField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string lrn
        {
            get
            {
                return lrnField;
            }
            set
            {
                lrnField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public decimal totalNumberOfItems
        {
            get
            {
                return totalNumberOfItemsField;
            }
            set
            {
                totalNumberOfItemsField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public decimal totalNumberOfPackages
        {
            get
            {
                return totalNumberOfPackagesField;
            }
            set
            {
                totalNumberOfPackagesField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool totalNumberOfPackagesSpecified
        {
            get
            {
                return totalNumberOfPackagesFieldSpecified;
            }
            set
            {
                totalNumberOfPackagesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string commercialReferenceNumber
        {
            get
            {
                return commercialReferenceNumberField;
            }
            set
            {
                commercialReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string arrivalAgreedLocationCode
        {
            get
            {
                return arrivalAgreedLocationCodeField;
            }
            set
            {
                arrivalAgreedLocationCodeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string arrivalAgreedLocationOfGoods
        {
            get
            {
                return arrivalAgreedLocationOfGoodsField;
            }
            set
            {
                arrivalAgreedLocationOfGoodsField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string arrivalAgreedLocationOfGoodsLNG
        {
            get
            {
                return arrivalAgreedLocationOfGoodsLNGField;
            }
            set
            {
                arrivalAgreedLocationOfGoodsLNGField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string customsSubPlace
        {
            get
            {
                return customsSubPlaceField;
            }
            set
            {
                customsSubPlaceField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public decimal totalGrossMass
        {
            get
            {
                return totalGrossMassField;
            }
            set
            {
                totalGrossMassField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool totalGrossMassSpecified
        {
            get
            {
                return totalGrossMassFieldSpecified;
            }
            set
            {
                totalGrossMassFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string specificCircumstance
        {
            get
            {
                return specificCircumstanceField;
            }
            set
            {
                specificCircumstanceField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string transportCharges
        {
            get
            {
                return transportChargesField;
            }
            set
            {
                transportChargesField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime declarationDate
        {
            get
            {
                return declarationDateField;
            }
            set
            {
                declarationDateField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string declarationPlace
        {
            get
            {
                return declarationPlaceField;
            }
            set
            {
                declarationPlaceField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string declarationPlaceLNG
        {
            get
            {
                return declarationPlaceLNGField;
            }
            set
            {
                declarationPlaceLNGField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string declarationPerson
        {
            get
            {
                return declarationPersonField;
            }
            set
            {
                declarationPersonField = value;
            }
        }

        [XmlIgnore]
        public bool ConsignorSpecified
        {
            get
            {
                return consignorSpecified;
            }
            set
            {
                consignorSpecified = value;
            }
        }

        [XmlIgnore]
        public bool ConsigneeSpecified
        {
            get
            {
                return consigneeSpecified;
            }
            set
            {
                consigneeSpecified = value;
            }
        }

        [XmlIgnore]
        public bool RepresentativeSpecified
        {
            get
            {
                return representativeSpecified;
            }
            set
            {
                representativeSpecified = value;
            }
        }

        [XmlIgnore]
        public bool ItinerarySpecified
        {
            get
            {
                return itinerarySpecified;
            }
            set
            {
                itinerarySpecified = value;
            }
        }

        [XmlIgnore]
        public bool SealsIdSpecified
        {
            get
            {
                return sealsIdSpecified;
            }
            set
            {
                sealsIdSpecified = value;
            }
        }
    }
}
