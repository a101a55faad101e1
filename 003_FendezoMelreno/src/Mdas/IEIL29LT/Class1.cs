namespace Fendezo.Melreno.Mdas.IEIL29LT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIL29LT.xsd")]
    public partial class IEIL29LTHeader {
        
        private IEIL29LTHeaderConsignor consignorField;
        
        private IEIL29LTHeaderImporter importerField;
        
        private IEIL29LTHeaderDeclarant declarantField;
        
        private IEIL29LTHeaderRepresentativeStatus representativeStatusField;
        
        private IEIL29LTHeaderTransactionData transactionDataField;
        
        private IEIL29LTHeaderWarehouse warehouseField;
        
        private IEIL29LTHeaderGoodsItem[] goodsItemField;
        
        private IEIL29LTHeaderImportCustomsOffice importCustomsOfficeField;
        
        private IEIL29LTHeaderPresentationCustomsOffice presentationCustomsOfficeField;
        
        private IEIL29LTHeaderControlResult controlResultField;
        
        private string mrnField;
        
        private string lrnField;
        
        private string typeOfDeclaration1Field;
        
        private string typeOfDeclaration2Field;
        
        private string simplificationTypeField;
        
        private decimal totalNumberOfItemsField;
        
        private string countryOfExportCodeField;
        
        private string authorisedLocationOfGoodsCodeField;
        
        private System.DateTime declarationDateField;
        
        private string declarationPersonField;
        
        private System.DateTime acceptanceDateField;
        
        private System.DateTime issuingDateField;
        
        private System.DateTime periodForDischargeField;
        
        private bool periodForDischargeFieldSpecified;
        
        public IEIL29LTHeaderConsignor Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        public IEIL29LTHeaderImporter Importer {
            get {
                return this.importerField;
            }
            set {
                this.importerField = value;
            }
        }
        
        public IEIL29LTHeaderDeclarant Declarant {
            get {
                return this.declarantField;
            }
            set {
                this.declarantField = value;
            }
        }
        
        public IEIL29LTHeaderRepresentativeStatus RepresentativeStatus {
            get {
                return this.representativeStatusField;
            }
            set {
                this.representativeStatusField = value;
            }
        }
        
        public IEIL29LTHeaderTransactionData TransactionData {
            get {
                return this.transactionDataField;
            }
            set {
                this.transactionDataField = value;
            }
        }
        
        public IEIL29LTHeaderWarehouse Warehouse {
            get {
                return this.warehouseField;
            }
            set {
                this.warehouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GoodsItem")]
        public IEIL29LTHeaderGoodsItem[] GoodsItem {
            get {
                return this.goodsItemField;
            }
            set {
                this.goodsItemField = value;
            }
        }
        
        public IEIL29LTHeaderImportCustomsOffice ImportCustomsOffice {
            get {
                return this.importCustomsOfficeField;
            }
            set {
                this.importCustomsOfficeField = value;
            }
        }
        
        public IEIL29LTHeaderPresentationCustomsOffice PresentationCustomsOffice {
            get {
                return this.presentationCustomsOfficeField;
            }
            set {
                this.presentationCustomsOfficeField = value;
            }
        }
        
        public IEIL29LTHeaderControlResult ControlResult {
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
        public string simplificationType {
            get {
                return this.simplificationTypeField;
            }
            set {
                this.simplificationTypeField = value;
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
        public string countryOfExportCode {
            get {
                return this.countryOfExportCodeField;
            }
            set {
                this.countryOfExportCodeField = value;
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
        public System.DateTime issuingDate {
            get {
                return this.issuingDateField;
            }
            set {
                this.issuingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime periodForDischarge {
            get {
                return this.periodForDischargeField;
            }
            set {
                this.periodForDischargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodForDischargeSpecified {
            get {
                return this.periodForDischargeFieldSpecified;
            }
            set {
                this.periodForDischargeFieldSpecified = value;
            }
        }
        
        private bool consignorSpecified = true;
        private bool transactionDataSpecified = true;
        private bool warehouseSpecified = true;
        private bool presentationCustomsOfficeSpecified = true;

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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIL29LT.xsd")]
    public partial class IEIL29LTHeaderConsignor {
        
        private string nameField;
        
        private string streetAndNumberField;
        
        private string postalCodeField;
        
        private string cityField;
        
        private string countryCodeField;
        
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
    }
}
