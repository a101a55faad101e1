namespace Fendezo.Melreno.Mdas.IE347LT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderEntryCarrier {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderLodgingPerson {

        #region Attributes
        
        private string tinField;
        
        private string nameField;
        
        private string streetAndNumberField;
        
        private string postalCodeField;
        
        private string cityField;
        
        private string countryCodeField;
        
        private string nadLNGField;
        
        private string aeoStatusField;
        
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
                
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string aeoStatus {
            get {
                return this.aeoStatusField;
            }
            set {
                this.aeoStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderArrivalItem {
        
        private IE347LTHeaderArrivalItemTransportDocument transportDocumentField;
        
        private IE347LTHeaderArrivalItemCustomsDataReference[] customsDataReferenceField;
        
        public IE347LTHeaderArrivalItemTransportDocument TransportDocument {
            get {
                return this.transportDocumentField;
            }
            set {
                this.transportDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomsDataReference")]
        public IE347LTHeaderArrivalItemCustomsDataReference[] CustomsDataReference {
            get {
                return this.customsDataReferenceField;
            }
            set {
                this.customsDataReferenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderArrivalItemTransportDocument {
        
        private string typeField;
        
        private string referenceField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderArrivalItemCustomsDataReference {
        
        private IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails[] customsDataReferenceDetailsField;
        
        private string mrnField;
        
        private string countryCodeDeclaredFirstEntryCustomsOfficeField;
        
        private bool ensToBeUnloadedField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomsDataReferenceDetails")]
        public IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails[] CustomsDataReferenceDetails {
            get {
                return this.customsDataReferenceDetailsField;
            }
            set {
                this.customsDataReferenceDetailsField = value;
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
        public string countryCodeDeclaredFirstEntryCustomsOffice {
            get {
                return this.countryCodeDeclaredFirstEntryCustomsOfficeField;
            }
            set {
                this.countryCodeDeclaredFirstEntryCustomsOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ensToBeUnloaded {
            get {
                return this.ensToBeUnloadedField;
            }
            set {
                this.ensToBeUnloadedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r3/IE347LT.xsd")]
    public partial class IE347LTHeaderArrivalItemCustomsDataReferenceCustomsDataReferenceDetails {
        
        private decimal mrnItemNumberField;
        
        private bool itemToBeUnloadedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal mrnItemNumber {
            get {
                return this.mrnItemNumberField;
            }
            set {
                this.mrnItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool itemToBeUnloaded {
            get {
                return this.itemToBeUnloadedField;
            }
            set {
                this.itemToBeUnloadedField = value;
            }
        }
    }
}
