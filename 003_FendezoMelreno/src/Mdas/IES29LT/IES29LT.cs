namespace Fendezo.Melreno.Mdas.IES29LT {
    using System.Xml.Serialization;
    using Fendezo.Melreno.Mdas.Messages;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IES29LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IES29LT.xsd", IsNullable=false)]
    public class IES29LT : TimeLimitMdasMessageBase {
        
        private IES29LTHeader headerField;
        
        private SignatureType signatureField;
        
        private string messageIdField;
        
        public IES29LTHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
    }
}
