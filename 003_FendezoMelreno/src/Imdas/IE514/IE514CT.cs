using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Fendezo.Melreno.Imdas.IE514
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE514.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("IE514", Namespace = "http://lrmelreno.lt/mdas/IE514.xsd", IsNullable = false)]
    public class IE514CT : IMdasMessageBase
    {
        IE514CTMessageSender messageSenderField;
        System.DateTime preparationDateAndTimeField;
        string messageIdentificationField;
        DeclarationCT declarationField;
        private SignatureType signatureField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IE514CTMessageSender messageSender
        {
            get
            {
                return messageSenderField;
            }
            set
            {
                messageSenderField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime preparationDateAndTime
        {
            get
            {
                return preparationDateAndTimeField;
            }
            set
            {
                preparationDateAndTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string messageIdentification
        {
            get
            {
                return messageIdentificationField;
            }
            set
            {
                messageIdentificationField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeclarationCT Declaration
        {
            get
            {
                return declarationField;
            }
            set
            {
                declarationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get { return signatureField; }
            set { signatureField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE514.xsd")]
    public class DeclarationCT
    {
        string lrnField;
        string mrnField;
        InvalidationCT invalidationField;
        DeclarantCT declarantField;
        RepresentativeCT representativeField;
        CustomsOfficeOfExportCT customsOfficeOfExportField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mrn
        {
            get
            {
                return mrnField;
            }
            set
            {
                mrnField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InvalidationCT Invalidation
        {
            get
            {
                return invalidationField;
            }
            set
            {
                invalidationField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeclarantCT Declarant
        {
            get
            {
                return declarantField;
            }
            set
            {
                declarantField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RepresentativeCT Representative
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

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomsOfficeOfExportCT CustomsOfficeOfExport
        {
            get
            {
                return customsOfficeOfExportField;
            }
            set
            {
                customsOfficeOfExportField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://lrmelreno.lt/mdas/IE514.xsd")]
    public class InvalidationCT
    {
        System.DateTime invalidationRequestDateAndTimeField;
        string invalidationReasonField;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime invalidationRequestDateAndTime
        {
            get
            {
                return invalidationRequestDateAndTimeField;
            }
            set
            {
                invalidationRequestDateAndTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invalidationReason
        {
            get
            {
                return invalidationReasonField;
            }
            set
            {
                invalidationReasonField = value;
            }
        }
    }
}
