namespace Fendezo.Melreno.Mdas.Service
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CGWAuthorisedRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSchema))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitiateLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmLogin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetReferenceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetApplications))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRepresentatives))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubmitMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnassignApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCorrespondents))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CGWServiceRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRepresentatives))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRepresentative))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubmitMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnassignApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCorrespondents))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CGWAuthorisedRequest : CGWServiceRequest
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetSchemaResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InitiateLoginResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmLoginResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetReferenceDataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetApplicationsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetRepresentativesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateMessageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRepresentativeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignRepresentativeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModifyRepresentativeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CancelRepresentativeResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubmitMessageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMessageListResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignApplicationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnassignApplicationResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCorrespondentsResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CGWServiceResult
    {
        
        private CGWExecutionStatus statusField;
        
        private CGWResponseMessage[] executionMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CGWExecutionStatus status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("executionMessage", Order=1)]
        public CGWResponseMessage[] executionMessage
        {
            get
            {
                return this.executionMessageField;
            }
            set
            {
                this.executionMessageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CGWResponseMessage
    {
        
        private string typeField;
        
        private string codeField;
        
        private string descriptionField;
        
        private CGWMsgSeverity severityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CGWMsgSeverity severity
        {
            get
            {
                return this.severityField;
            }
            set
            {
                this.severityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class ApplicationMetadata
    {
        
        private string applicationIDField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string applicationID
        {
            get
            {
                return this.applicationIDField;
            }
            set
            {
                this.applicationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class RepresentativeMetadata
    {
        
        private string rinField;
        
        private bool brokerField;
        
        private string nameField;
        
        private string lastNameField;
        
        private bool activeField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string cityField;
        
        private string countryField;
        
        private string postalCodeField;
        
        private byte[] certificateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string rin
        {
            get
            {
                return this.rinField;
            }
            set
            {
                this.rinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool broker
        {
            get
            {
                return this.brokerField;
            }
            set
            {
                this.brokerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string addressLine1
        {
            get
            {
                return this.addressLine1Field;
            }
            set
            {
                this.addressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string addressLine2
        {
            get
            {
                return this.addressLine2Field;
            }
            set
            {
                this.addressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string addressLine3
        {
            get
            {
                return this.addressLine3Field;
            }
            set
            {
                this.addressLine3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string postalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=11)]
        public byte[] certificate
        {
            get
            {
                return this.certificateField;
            }
            set
            {
                this.certificateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CorrespondentMetadata
    {
        
        private string tINField;
        
        private string nameField;
        
        private string streetAndNumberField;
        
        private string postalCodeField;
        
        private string cityField;
        
        private string countryCodeField;
        
        private string nadLNGField;
        
        private communicationChannel responseChannelField;
        
        private string responseAddressField;
        
        private bool externalField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string streetAndNumber
        {
            get
            {
                return this.streetAndNumberField;
            }
            set
            {
                this.streetAndNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string countryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string nadLNG
        {
            get
            {
                return this.nadLNGField;
            }
            set
            {
                this.nadLNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public communicationChannel responseChannel
        {
            get
            {
                return this.responseChannelField;
            }
            set
            {
                this.responseChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string responseAddress
        {
            get
            {
                return this.responseAddressField;
            }
            set
            {
                this.responseAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool external
        {
            get
            {
                return this.externalField;
            }
            set
            {
                this.externalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class RepresentedCorrespondent
    {
        
        private CorrespondentMetadata correspondentField;
        
        private RepresentantRole[] assignedRolesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorrespondentMetadata correspondent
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
        
        [System.Xml.Serialization.XmlElementAttribute("assignedRoles", Order=1)]
        public RepresentantRole[] assignedRoles
        {
            get
            {
                return this.assignedRolesField;
            }
            set
            {
                this.assignedRolesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class CorespondentRepresentative
    {
        
        private RepresentativeMetadata representativeField;
        
        private RepresentantRole[] rolesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("roles", Order=1)]
        public RepresentantRole[] roles
        {
            get
            {
                return this.rolesField;
            }
            set
            {
                this.rolesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedMetadata))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class MessageMetadata
    {
        
        private string docIDField;
        
        private string formatField;
        
        private string directionField;
        
        private string customsReferenceField;
        
        private string localReferenceField;
        
        private string messageReferenceField;
        
        private string nameField;
        
        private System.DateTime timeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string docID
        {
            get
            {
                return this.docIDField;
            }
            set
            {
                this.docIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string direction
        {
            get
            {
                return this.directionField;
            }
            set
            {
                this.directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string customsReference
        {
            get
            {
                return this.customsReferenceField;
            }
            set
            {
                this.customsReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string localReference
        {
            get
            {
                return this.localReferenceField;
            }
            set
            {
                this.localReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string messageReference
        {
            get
            {
                return this.messageReferenceField;
            }
            set
            {
                this.messageReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public partial class ExtendedMetadata : MessageMetadata
    {
        
        private string metadataIDField;
        
        private string[] responseToField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string metadataID
        {
            get
            {
                return this.metadataIDField;
            }
            set
            {
                this.metadataIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("responseTo", Order=1)]
        public string[] responseTo
        {
            get
            {
                return this.responseToField;
            }
            set
            {
                this.responseToField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class InitiateLogin : CGWServiceRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:SystemService")]
    public partial class GetReferenceData : CGWServiceRequest
    {
        
        private string urnField;
        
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
    }
}
