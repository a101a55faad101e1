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
    public class RepresentativeContactPersonCT
    {
        string sequenceNumberField;
        string nameField;
        string phoneNumberField;
        string eMailAddressField;
        public RepresentativeContactPersonCT()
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
    public class RepresentativeCT
    {
        string identificationNumberField;
        string statusField;
        RepresentativeContactPersonCT[] contactPersonField;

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
        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("ContactPerson", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RepresentativeContactPersonCT[] ContactPerson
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
}
