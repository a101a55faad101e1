namespace Fendezo.Melreno.Mdas.Service
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetRepresentativesResponse : CGWServiceResult
    {
        
        private CorespondentRepresentative[] representativesField;
        
        [System.Xml.Serialization.XmlElementAttribute("representatives", Order=0)]
        public CorespondentRepresentative[] representatives
        {
            get
            {
                return this.representativesField;
            }
            set
            {
                this.representativesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class ValidateMessage : CGWAuthorisedRequest
    {
        
        private string correspondentTINField;
        
        private byte[] contentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string correspondentTIN
        {
            get
            {
                return this.correspondentTINField;
            }
            set
            {
                this.correspondentTINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] contents
        {
            get
            {
                return this.contentsField;
            }
            set
            {
                this.contentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class ValidateMessageResponse : CGWServiceResult
    {
        
        private byte[] technicalResponseField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] technicalResponse
        {
            get
            {
                return this.technicalResponseField;
            }
            set
            {
                this.technicalResponseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AddRepresentative : CGWAuthorisedRequest
    {
        
        private RepresentativeMetadata representativeField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AddRepresentativeResponse : CGWServiceResult
    {
        
        private CorespondentRepresentative representativeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorespondentRepresentative representative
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AssignRepresentative : CGWAuthorisedRequest
    {
        
        private string rinField;
        
        private RepresentantRole[] rolesField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AssignRepresentativeResponse : CGWServiceResult
    {
        
        private CorespondentRepresentative representativeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorespondentRepresentative representative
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class ModifyRepresentative : CGWAuthorisedRequest
    {
        
        private RepresentativeMetadata representativeField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class ModifyRepresentativeResponse : CGWServiceResult
    {
        
        private CorespondentRepresentative representativeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorespondentRepresentative representative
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class CancelRepresentative : CGWAuthorisedRequest
    {
        
        private string rinField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class CancelRepresentativeResponse : CGWServiceResult
    {
        
        private CorespondentRepresentative representativeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CorespondentRepresentative representative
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class SubmitMessage : CGWAuthorisedRequest
    {
        
        private string correspondentTINField;
        
        private byte[] contentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string correspondentTIN
        {
            get
            {
                return this.correspondentTINField;
            }
            set
            {
                this.correspondentTINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] contents
        {
            get
            {
                return this.contentsField;
            }
            set
            {
                this.contentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class SubmitMessageResponse : CGWServiceResult
    {
        
        private MessageMetadata metadataField;
        
        private byte[] technicalResponseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageMetadata metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] technicalResponse
        {
            get
            {
                return this.technicalResponseField;
            }
            set
            {
                this.technicalResponseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetMessage : CGWAuthorisedRequest
    {
        
        private string correspondentTINField;
        
        private string docIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string correspondentTIN
        {
            get
            {
                return this.correspondentTINField;
            }
            set
            {
                this.correspondentTINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetMessageResponse : CGWServiceResult
    {
        
        private MessageMetadata metadataField;
        
        private byte[] messageContentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageMetadata metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] messageContents
        {
            get
            {
                return this.messageContentsField;
            }
            set
            {
                this.messageContentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetMessageList : CGWAuthorisedRequest
    {
        
        private string correspondentTINField;
        
        private string customsReferenceField;
        
        private string localReferenceField;
        
        private string messageReferenceField;
        
        private string nameField;
        
        private System.DateTime dateFromField;
        
        private System.DateTime dateToField;
        
        private bool includeRelatedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string correspondentTIN
        {
            get
            {
                return this.correspondentTINField;
            }
            set
            {
                this.correspondentTINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime dateFrom
        {
            get
            {
                return this.dateFromField;
            }
            set
            {
                this.dateFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime dateTo
        {
            get
            {
                return this.dateToField;
            }
            set
            {
                this.dateToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool includeRelated
        {
            get
            {
                return this.includeRelatedField;
            }
            set
            {
                this.includeRelatedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetMessageListResponse : CGWServiceResult
    {
        
        private ExtendedMetadata[] metadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("metadata", Order=0)]
        public ExtendedMetadata[] metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AssignApplication : CGWAuthorisedRequest
    {
        
        private string applicationIDField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class AssignApplicationResponse : CGWServiceResult
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class UnassignApplication : CGWAuthorisedRequest
    {
        
        private string applicationIDField;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class UnassignApplicationResponse : CGWServiceResult
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetCorrespondents : CGWAuthorisedRequest
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mdas-services:CustomsGateway:Types:Trader")]
    public partial class GetCorrespondentsResponse : CGWServiceResult
    {
        
        private RepresentedCorrespondent[] correspondentField;
        
        [System.Xml.Serialization.XmlElementAttribute("correspondent", Order=0)]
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
}
