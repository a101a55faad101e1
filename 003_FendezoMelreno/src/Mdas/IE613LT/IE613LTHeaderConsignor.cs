using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Fendezo.Melreno.Mdas.IE613LT
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE613LT.xsd")]
    public class IE613LTHeaderConsignor {
        
        private string tinField;
        
        private string nameField;
        
        private string streetAndNumberField;
        
        private string postalCodeField;
        
        private string cityField;
        
        private string countryCodeField;
        
        private string nadLNGField;
        
        private string aeoStatusField;
        
        [XmlAttributeAttribute()]
        public string tin {
            get {
                return this.tinField;
            }
            set {
                this.tinField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string streetAndNumber {
            get {
                return this.streetAndNumberField;
            }
            set {
                this.streetAndNumberField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nadLNG {
            get {
                return this.nadLNGField;
            }
            set {
                this.nadLNGField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string aeoStatus {
            get {
                return this.aeoStatusField;
            }
            set {
                this.aeoStatusField = value;
            }
        }
    }
}
