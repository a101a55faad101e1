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
    public class TransportChargesType01 {
        
        private string methodOfPaymentField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string methodOfPayment {
            get {
                return this.methodOfPaymentField;
            }
            set {
                this.methodOfPaymentField = value;
            }
        }
    }
}
