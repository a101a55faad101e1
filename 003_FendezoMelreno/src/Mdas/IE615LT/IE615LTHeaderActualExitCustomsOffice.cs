using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Fendezo.Melreno.Mdas.IE615LT
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r4/IE615LT.xsd")]
    public class IE615LTHeaderActualExitCustomsOffice {
        
        private string referenceNumberField;

        [XmlAttributeAttribute()]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
}
