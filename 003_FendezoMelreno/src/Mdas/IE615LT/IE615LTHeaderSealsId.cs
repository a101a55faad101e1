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
    public class IE615LTHeaderSealsId {
        
        private string identityField;
        
        private string identityLNGField;
        
        [XmlAttributeAttribute()]
        public string identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string identityLNG {
            get {
                return this.identityLNGField;
            }
            set {
                this.identityLNGField = value;
            }
        }
    }
}
