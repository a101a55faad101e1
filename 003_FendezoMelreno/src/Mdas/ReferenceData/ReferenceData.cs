namespace Fendezo.Melreno.Mdas.ReferenceData
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd", IsNullable = false)]
    public class ReferenceData
    {

        private ReferenceDataNameAndDescription[] nameAndDescriptionField;

        private ReferenceDataSimpleItem[] simpleItemField;

        private ReferenceDataCustomsOffice[] customsOfficeField;

        private ReferenceDataCountryRegion[] countryRegionField;

        private ReferenceDataCountryHoliday[] countryHolidayField;

        private ReferenceDataCountry[] countryField;

        private ReferenceDataDocumentType[] documentTypeField;

        private ReferenceDataUNLOCODE[] uNLOCODEField;

        private ReferenceDataCommodityCode[] commodityCodeField;

        private ReferenceDataCorrelation[] correlationField;

        private ReferenceDataExchangeRate[] exchangeRateField;

        private ReferenceDataLocation[] locationField;

        private ReferenceDataValueAdjustement[] valueAdjustementField;

        private string idField;

        private string itemTypeField;

        private string itemCodeTypeField;

        private System.DateTime lastChangeField;

        [System.Xml.Serialization.XmlElementAttribute("NameAndDescription")]
        public ReferenceDataNameAndDescription[] NameAndDescription
        {
            get
            {
                return this.nameAndDescriptionField;
            }
            set
            {
                this.nameAndDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SimpleItem")]
        public ReferenceDataSimpleItem[] SimpleItem
        {
            get
            {
                return this.simpleItemField;
            }
            set
            {
                this.simpleItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomsOffice")]
        public ReferenceDataCustomsOffice[] CustomsOffice
        {
            get
            {
                return this.customsOfficeField;
            }
            set
            {
                this.customsOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CountryRegion")]
        public ReferenceDataCountryRegion[] CountryRegion
        {
            get
            {
                return this.countryRegionField;
            }
            set
            {
                this.countryRegionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CountryHoliday")]
        public ReferenceDataCountryHoliday[] CountryHoliday
        {
            get
            {
                return this.countryHolidayField;
            }
            set
            {
                this.countryHolidayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Country")]
        public ReferenceDataCountry[] Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DocumentType")]
        public ReferenceDataDocumentType[] DocumentType
        {
            get
            {
                return this.documentTypeField;
            }
            set
            {
                this.documentTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UN-LOCODE")]
        public ReferenceDataUNLOCODE[] UNLOCODE
        {
            get
            {
                return this.uNLOCODEField;
            }
            set
            {
                this.uNLOCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CommodityCode")]
        public ReferenceDataCommodityCode[] CommodityCode
        {
            get
            {
                return this.commodityCodeField;
            }
            set
            {
                this.commodityCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Correlation")]
        public ReferenceDataCorrelation[] Correlation
        {
            get
            {
                return this.correlationField;
            }
            set
            {
                this.correlationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ExchangeRate")]
        public ReferenceDataExchangeRate[] ExchangeRate
        {
            get
            {
                return this.exchangeRateField;
            }
            set
            {
                this.exchangeRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Location")]
        public ReferenceDataLocation[] Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ValueAdjustement")]
        public ReferenceDataValueAdjustement[] ValueAdjustement
        {
            get
            {
                return this.valueAdjustementField;
            }
            set
            {
                this.valueAdjustementField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string itemType
        {
            get
            {
                return this.itemTypeField;
            }
            set
            {
                this.itemTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string itemCodeType
        {
            get
            {
                return this.itemCodeTypeField;
            }
            set
            {
                this.itemCodeTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime lastChange
        {
            get
            {
                return this.lastChangeField;
            }
            set
            {
                this.lastChangeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataNameAndDescription
    {

        private string languageCodeField;

        private string nameField;

        private string descriptionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataSimpleItem
    {

        private ReferenceDataSimpleItemCodeDescription[] codeDescriptionField;

        private string codeField;

        private bool nationalField;

        private bool nationalFieldSpecified;

        private System.DateTime validFromField;

        private bool validFromFieldSpecified;

        private System.DateTime validToField;

        private bool validToFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CodeDescription")]
        public ReferenceDataSimpleItemCodeDescription[] CodeDescription
        {
            get
            {
                return this.codeDescriptionField;
            }
            set
            {
                this.codeDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool national
        {
            get
            {
                return this.nationalField;
            }
            set
            {
                this.nationalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalSpecified
        {
            get
            {
                return this.nationalFieldSpecified;
            }
            set
            {
                this.nationalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFromSpecified
        {
            get
            {
                return this.validFromFieldSpecified;
            }
            set
            {
                this.validFromFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToSpecified
        {
            get
            {
                return this.validToFieldSpecified;
            }
            set
            {
                this.validToFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataSimpleItemCodeDescription
    {

        private string descriptionField;

        private string languageCodeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataCustomsOffice
    {

        private ReferenceDataCustomsOfficeCustomsOfficeDedicatedTrader[] customsOfficeDedicatedTraderField;

        private ReferenceDataCustomsOfficeCustomsOfficeSpecificNotes[] customsOfficeSpecificNotesField;

        private ReferenceDataCustomsOfficeCustomsOfficeLSD[] customsOfficeLSDField;

        private ReferenceDataCustomsOfficeCustomsOfficeTimetable[] customsOfficeTimetableField;

        private string referenceNumberField;

        private string referenceNumberMainOfficeField;

        private string referenceNumberHigherAuthorityField;

        private string referenceNumberTakeOverField;

        private string referenceNumberAuthorityOfEnquiryField;

        private string referenceNumberAuthorityOfRecoveryField;

        private string countryCodeField;

        private string unLocodeIdField;

        private string regionCodeField;

        private System.DateTime nctsEntryDateField;

        private bool nctsEntryDateFieldSpecified;

        private string nearestOfficeField;

        private string nearestOfficeLNGField;

        private string postalCodeField;

        private string phoneNumberField;

        private string faxNumberField;

        private string telexNumberField;

        private string emailAddressField;

        private string geoInfoCodeField;

        private bool traderDedicatedField;

        private System.DateTime validFromField;

        private bool validFromFieldSpecified;

        private System.DateTime validToField;

        private bool validToFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("CustomsOfficeDedicatedTrader")]
        public ReferenceDataCustomsOfficeCustomsOfficeDedicatedTrader[] CustomsOfficeDedicatedTrader
        {
            get
            {
                return this.customsOfficeDedicatedTraderField;
            }
            set
            {
                this.customsOfficeDedicatedTraderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomsOfficeSpecificNotes")]
        public ReferenceDataCustomsOfficeCustomsOfficeSpecificNotes[] CustomsOfficeSpecificNotes
        {
            get
            {
                return this.customsOfficeSpecificNotesField;
            }
            set
            {
                this.customsOfficeSpecificNotesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomsOfficeLSD")]
        public ReferenceDataCustomsOfficeCustomsOfficeLSD[] CustomsOfficeLSD
        {
            get
            {
                return this.customsOfficeLSDField;
            }
            set
            {
                this.customsOfficeLSDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CustomsOfficeTimetable")]
        public ReferenceDataCustomsOfficeCustomsOfficeTimetable[] CustomsOfficeTimetable
        {
            get
            {
                return this.customsOfficeTimetableField;
            }
            set
            {
                this.customsOfficeTimetableField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumber
        {
            get
            {
                return this.referenceNumberField;
            }
            set
            {
                this.referenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumberMainOffice
        {
            get
            {
                return this.referenceNumberMainOfficeField;
            }
            set
            {
                this.referenceNumberMainOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumberHigherAuthority
        {
            get
            {
                return this.referenceNumberHigherAuthorityField;
            }
            set
            {
                this.referenceNumberHigherAuthorityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumberTakeOver
        {
            get
            {
                return this.referenceNumberTakeOverField;
            }
            set
            {
                this.referenceNumberTakeOverField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumberAuthorityOfEnquiry
        {
            get
            {
                return this.referenceNumberAuthorityOfEnquiryField;
            }
            set
            {
                this.referenceNumberAuthorityOfEnquiryField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumberAuthorityOfRecovery
        {
            get
            {
                return this.referenceNumberAuthorityOfRecoveryField;
            }
            set
            {
                this.referenceNumberAuthorityOfRecoveryField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unLocodeId
        {
            get
            {
                return this.unLocodeIdField;
            }
            set
            {
                this.unLocodeIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string regionCode
        {
            get
            {
                return this.regionCodeField;
            }
            set
            {
                this.regionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime nctsEntryDate
        {
            get
            {
                return this.nctsEntryDateField;
            }
            set
            {
                this.nctsEntryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nctsEntryDateSpecified
        {
            get
            {
                return this.nctsEntryDateFieldSpecified;
            }
            set
            {
                this.nctsEntryDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nearestOffice
        {
            get
            {
                return this.nearestOfficeField;
            }
            set
            {
                this.nearestOfficeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nearestOfficeLNG
        {
            get
            {
                return this.nearestOfficeLNGField;
            }
            set
            {
                this.nearestOfficeLNGField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string phoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string faxNumber
        {
            get
            {
                return this.faxNumberField;
            }
            set
            {
                this.faxNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telexNumber
        {
            get
            {
                return this.telexNumberField;
            }
            set
            {
                this.telexNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string emailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string geoInfoCode
        {
            get
            {
                return this.geoInfoCodeField;
            }
            set
            {
                this.geoInfoCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool traderDedicated
        {
            get
            {
                return this.traderDedicatedField;
            }
            set
            {
                this.traderDedicatedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFromSpecified
        {
            get
            {
                return this.validFromFieldSpecified;
            }
            set
            {
                this.validFromFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToSpecified
        {
            get
            {
                return this.validToFieldSpecified;
            }
            set
            {
                this.validToFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataCustomsOfficeCustomsOfficeDedicatedTrader
    {

        private string nameField;

        private string tinField;

        private string languageCodeField;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/ReferenceData.xsd")]
    public class ReferenceDataCustomsOfficeCustomsOfficeSpecificNotes
    {

        private string specificNotesCodeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specificNotesCode
        {
            get
            {
                return this.specificNotesCodeField;
            }
            set
            {
                this.specificNotesCodeField = value;
            }
        }
    }
}
