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
    public class ConsignorType10 {
        
        private string identificationNumberField;
        
        private string nameField;
        
        private AddressType14 addressField;
        
        private ContactPersonType03 contactPersonField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AddressType14 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
}
