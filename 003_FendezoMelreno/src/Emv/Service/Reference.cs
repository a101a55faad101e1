namespace Fendezo.Melreno.Emv.Service {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:esb-gateway:s2s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmLoginType {
        
        private byte[] signedTicketField;
        
        private string responseTextLngField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] SignedTicket {
            get {
                return this.signedTicketField;
            }
            set {
                this.signedTicketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string responseTextLng {
            get {
                return this.responseTextLngField;
            }
            set {
                this.responseTextLngField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:esb-gateway:s2s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InitiateLoginResponseType {
        
        private ResultType resultField;
        
        private string ticketField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResultType Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:esb-gateway:s2s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmLoginResponse {
        
        private ResultType resultField;
        
        private string ticketField;
        
        private RepresentativeProfileType representativeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResultType Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RepresentativeProfileType Representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:esb-gateway:s2s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepresentative {

        private HeaderType headerField;

        private GetRepresentativeRepresentative representativeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GetRepresentativeRepresentative Representative {
            get {
                return this.representativeField;
            }
            set {
                this.representativeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:esb-gateway:s2s")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.81.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRepresentativeRepresentative {
        
        private string rinField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rin {
            get {
                return this.rinField;
            }
            set {
                this.rinField = value;
            }
        }
    }
}
