using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;

namespace Fendezo.Melreno.Ntks5.CC015C {
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class HouseConsignmentType13 {
        
        private string sequenceNumberField;
        
        private string countryOfDispatchField;
        
        private decimal grossMassField;
        
        private string referenceNumberUCRField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string countryOfDispatch {
            get {
                return this.countryOfDispatchField;
            }
            set {
                this.countryOfDispatchField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
    }
}
