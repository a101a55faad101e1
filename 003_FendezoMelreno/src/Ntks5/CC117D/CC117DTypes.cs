// Element types of CC117D. No schema or sibling message holds them under these names; each is
// written in the generated style of its NTKS5 siblings, with the members those siblings carry
// for the same group (TransitOperation as CC060C's, Holder and Representative as CC060C's without
// their sub-groups, CustomsOfficeOfTransitActual as the other customs office groups, Consignment
// as CC015C's country and mass items).
namespace Fendezo.Melreno.Ntks5.CC117D {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class TransitOperationType52 {
        private string lRNField;
        private string mRNField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string LRN {
            get { return lRNField; }
            set { lRNField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string MRN {
            get { return mRNField; }
            set { mRNField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class ENSOperationType01 {
        private string mRNField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string MRN {
            get { return mRNField; }
            set { mRNField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfTransitActualType03 {
        private string referenceNumberField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string referenceNumber {
            get { return referenceNumberField; }
            set { referenceNumberField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class HolderOfTheTransitProcedureType08 {
        private string identificationNumberField;
        private string tIRHolderIdentificationNumberField;
        private string nameField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string TIRHolderIdentificationNumber {
            get { return tIRHolderIdentificationNumberField; }
            set { tIRHolderIdentificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string name {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class RepresentativeType02 {
        private string identificationNumberField;
        private string statusField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string identificationNumber {
            get { return identificationNumberField; }
            set { identificationNumberField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string status {
            get { return statusField; }
            set { statusField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://ncts.dgtaxud.ec")]
    public class ConsignmentType08 {
        private string countryOfDispatchField;
        private string countryOfDestinationField;
        private decimal grossMassField;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string countryOfDispatch {
            get { return countryOfDispatchField; }
            set { countryOfDispatchField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "token")]
        public string countryOfDestination {
            get { return countryOfDestinationField; }
            set { countryOfDestinationField = value; }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal grossMass {
            get { return grossMassField; }
            set { grossMassField = value; }
        }
    }
}
