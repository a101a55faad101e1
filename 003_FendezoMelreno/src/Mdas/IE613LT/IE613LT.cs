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
    [XmlRootAttribute(Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE613LT.xsd", IsNullable=false)]
    public class IE613LT : MdasMessageBase {
        
        private IE613LTHeader headerField;
        
        private SignatureType signatureField;
        
        private string messageIdField;

        private IE613LTSender senderField;
        
        public IE613LTHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public IE613LTSender sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }

        [XmlIgnore]
        public override string Id
        {
            get => this.messageId;
            set => this.messageId = value;
        }
    }
}
