namespace Fendezo.Melreno.Ntks5.CC058D {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ncts.dgtaxud.ec")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ncts.dgtaxud.ec", IsNullable = false)]
    public class description {
        private string valueField;

        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string value {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class FunctionalErrorType07 {
        private string errorPointerField;
        private AesNctsP5FunctionalErrorCodes errorCodeField;
        private string errorReasonField;
        private string originalAttributeValueField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string errorPointer {
            get { return errorPointerField; }
            set { errorPointerField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AesNctsP5FunctionalErrorCodes errorCode {
            get { return errorCodeField; }
            set { errorCodeField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string errorReason {
            get { return errorReasonField; }
            set { errorReasonField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string originalAttributeValue {
            get { return originalAttributeValueField; }
            set { originalAttributeValueField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class CarrierType02 {
        private string identificationNumberField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class ConsignmentType07 {
        private CarrierType02 carrierField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CarrierType02 Carrier {
            get { return carrierField; }
            set { carrierField = value; }
        }
    }
}
