namespace Fendezo.Melreno.Mdas.Service
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetSchema : CGWServiceRequest
    {
        
        private string nsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ns
        {
            get
            {
                return this.nsField;
            }
            set
            {
                this.nsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetSchemaResponse : CGWServiceResult
    {
        
        private byte[] schemaField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] schema
        {
            get
            {
                return this.schemaField;
            }
            set
            {
                this.schemaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class InitiateLoginResponse : CGWServiceResult
    {
        
        private string ticketField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ticket
        {
            get
            {
                return this.ticketField;
            }
            set
            {
                this.ticketField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class ConfirmLogin : CGWServiceRequest
    {
        
        private byte[] signedTicketField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] signedTicket
        {
            get
            {
                return this.signedTicketField;
            }
            set
            {
                this.signedTicketField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class ConfirmLoginResponse : CGWServiceResult
    {
        
        private string ticketField;
        
        private RepresentativeMetadata representativeField;
        
        private RepresentedCorrespondent[] correspondentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ticket
        {
            get
            {
                return this.ticketField;
            }
            set
            {
                this.ticketField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RepresentativeMetadata representative
        {
            get
            {
                return this.representativeField;
            }
            set
            {
                this.representativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("correspondent", Order=2)]
        public RepresentedCorrespondent[] correspondent
        {
            get
            {
                return this.correspondentField;
            }
            set
            {
                this.correspondentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetReferenceDataResponse : CGWServiceResult
    {
        
        private string urnField;
        
        private string versionField;
        
        private System.DateTime versionDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string urn
        {
            get
            {
                return this.urnField;
            }
            set
            {
                this.urnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime versionDate
        {
            get
            {
                return this.versionDateField;
            }
            set
            {
                this.versionDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetApplications : CGWServiceRequest
    {
        
        private string tINField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TIN
        {
            get
            {
                return this.tINField;
            }
            set
            {
                this.tINField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetApplicationsResponse : CGWServiceResult
    {
        
        private ApplicationMetadata[] applicationField;

        [System.Xml.Serialization.XmlElementAttribute("application", Order=0)]
        public ApplicationMetadata[] application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
    }
}
