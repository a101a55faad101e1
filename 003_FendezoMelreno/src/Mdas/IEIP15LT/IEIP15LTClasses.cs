using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IEIP15LT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd")]
    public class IEIP15LTPeriodicalDeclaration
    {
        private IEIP15LTPeriodicalDeclarationDeclarant declarantField;
        private IEIP15LTPeriodicalDeclarationRepresentativeStatus representativeStatusField;
        private IEIP15LTPeriodicalDeclarationSupervisingCustomsOffice supervisingCustomsOfficeField;
        private string lrnField;
        private decimal partNumberField;
        private bool isLastPartField;
        private string typeOfDeclaration2Field;
        private string simplificationTypeField;
        private string authorizationField;
        private System.DateTime periodStartDateField;
        private System.DateTime periodEndDateField;
        private System.DateTime declarationDateField;
        private bool declarationDateFieldSpecified;
        private string declarationPersonField;

        public IEIP15LTPeriodicalDeclarationDeclarant Declarant
        {
            get { return declarantField; }
            set { declarantField = value; }
        }

        public IEIP15LTPeriodicalDeclarationRepresentativeStatus RepresentativeStatus
        {
            get { return representativeStatusField; }
            set { representativeStatusField = value; }
        }

        public IEIP15LTPeriodicalDeclarationSupervisingCustomsOffice SupervisingCustomsOffice
        {
            get { return supervisingCustomsOfficeField; }
            set { supervisingCustomsOfficeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn
        {
            get { return lrnField; }
            set { lrnField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal partNumber
        {
            get { return partNumberField; }
            set { partNumberField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isLastPart
        {
            get { return isLastPartField; }
            set { isLastPartField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeOfDeclaration2
        {
            get { return typeOfDeclaration2Field; }
            set { typeOfDeclaration2Field = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string simplificationType
        {
            get { return simplificationTypeField; }
            set { simplificationTypeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string authorization
        {
            get { return authorizationField; }
            set { authorizationField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime periodStartDate
        {
            get { return periodStartDateField; }
            set { periodStartDateField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime periodEndDate
        {
            get { return periodEndDateField; }
            set { periodEndDateField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime declarationDate
        {
            get { return declarationDateField; }
            set { declarationDateField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool declarationDateSpecified
        {
            get { return declarationDateFieldSpecified; }
            set { declarationDateFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationPerson
        {
            get { return declarationPersonField; }
            set { declarationPersonField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd")]
    public class IEIP15LTPeriodicalDeclarationDeclarant
    {
        private string tinField;
        private string nameField;
        private string streetAndNumberField;
        private string postalCodeField;
        private string cityField;
        private string countryCodeField;
        private string aeoStatusField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tin
        {
            get { return tinField; }
            set { tinField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streetAndNumber
        {
            get { return streetAndNumberField; }
            set { streetAndNumberField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalCode
        {
            get { return postalCodeField; }
            set { postalCodeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city
        {
            get { return cityField; }
            set { cityField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode
        {
            get { return countryCodeField; }
            set { countryCodeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string aeoStatus
        {
            get { return aeoStatusField; }
            set { aeoStatusField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd")]
    public class IEIP15LTPeriodicalDeclarationRepresentativeStatus
    {
        private string representativeStatusCodeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string representativeStatusCode
        {
            get { return representativeStatusCodeField; }
            set { representativeStatusCodeField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd")]
    public class IEIP15LTPeriodicalDeclarationSupervisingCustomsOffice
    {
        private string referenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumber
        {
            get { return referenceNumberField; }
            set { referenceNumberField = value; }
        }
    }
}
