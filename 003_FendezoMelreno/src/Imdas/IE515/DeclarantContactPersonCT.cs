using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IE515
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class DeclarantContactPersonCT
    {
        string sequenceNumberField;
        string nameField;
        string phoneNumberField;
        string eMailAddressField;
        public DeclarantContactPersonCT()
        {
            sequenceNumberField = "1";
        }

        [System.Xml.Serialization.XmlElement(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string phoneNumber
        {
            get
            {
                return phoneNumberField;
            }
            set
            {
                phoneNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eMailAddress
        {
            get
            {
                return eMailAddressField;
            }
            set
            {
                eMailAddressField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class DeclarantAddressCT
    {
        string streetAndNumberField;
        string postcodeField;
        string cityField;
        string countryField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string streetAndNumber
        {
            get
            {
                return streetAndNumberField;
            }
            set
            {
                streetAndNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postcode
        {
            get
            {
                return postcodeField;
            }
            set
            {
                postcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city
        {
            get
            {
                return cityField;
            }
            set
            {
                cityField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string country
        {
            get
            {
                return countryField;
            }
            set
            {
                countryField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class DeclarantCT
    {
        string nameField;
        string identificationNumberField;
        DeclarantAddressCT addressField;
        DeclarantContactPersonCT[] contactPersonField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificationNumber
        {
            get
            {
                return identificationNumberField;
            }
            set
            {
                identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeclarantAddressCT Address
        {
            get
            {
                return addressField;
            }
            set
            {
                addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ContactPerson", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeclarantContactPersonCT[] ContactPerson
        {
            get
            {
                return contactPersonField;
            }
            set
            {
                contactPersonField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class ExporterAddressCT
    {
        string streetAndNumberField;
        string postcodeField;
        string cityField;
        string countryField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string streetAndNumber
        {
            get
            {
                return streetAndNumberField;
            }
            set
            {
                streetAndNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postcode
        {
            get
            {
                return postcodeField;
            }
            set
            {
                postcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city
        {
            get
            {
                return cityField;
            }
            set
            {
                cityField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string country
        {
            get
            {
                return countryField;
            }
            set
            {
                countryField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class ExporterCT
    {
        string nameField;
        string identificationNumberField;
        ExporterAddressCT addressField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identificationNumber
        {
            get
            {
                return identificationNumberField;
            }
            set
            {
                identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExporterAddressCT Address
        {
            get
            {
                return addressField;
            }
            set
            {
                addressField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE515.xsd")]
    public class AuthorisationDCT
    {
        string sequenceNumberField;
        string typeField;
        string referenceNumberField;
        string holderOfAuthorisationField;
        [System.Xml.Serialization.XmlElement(DataType = "integer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenceNumber
        {
            get
            {
                return referenceNumberField;
            }
            set
            {
                referenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string holderOfAuthorisation
        {
            get
            {
                return holderOfAuthorisationField;
            }
            set
            {
                holderOfAuthorisationField = value;
            }
        }
    }
}
