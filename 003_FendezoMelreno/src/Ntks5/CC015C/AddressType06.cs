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
    public class AddressType06 {
        
        private string streetAndNumberField;
        
        private string postcodeField;
        
        private string cityField;
        
        private string countryField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string streetAndNumber {
            get {
                return this.streetAndNumberField;
            }
            set {
                this.streetAndNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
}
