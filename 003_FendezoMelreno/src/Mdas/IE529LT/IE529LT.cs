namespace Fendezo.Melreno.Mdas.IE529LT {
    using System.Xml.Serialization;
    using Fendezo.Melreno.Mdas.Messages;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r8/IE529LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r8/IE529LT.xsd", IsNullable=false)]
    public class IE529LT : MdasMessageBase {
        private IE529LTHeader headerField;

        private SignatureType signatureField;

        private string messageIdField;

        /// <remarks/>
        public IE529LTHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }

        /// <summary>
        /// Extracts periodForDischarge from Header. Returns DateTime.MinValue if the field is missing or not a valid date.
        /// </summary>
        public override DateTime TimeLimit {
            get {
                object raw = GetValue("Header.periodForDischarge");
                if (raw is DateTime dt) {
                    return dt;
                }
                return DateTime.MinValue;
            }
        }
    }
}
