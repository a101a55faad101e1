namespace Fendezo.Melreno.Mdas.Service
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSchema1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetSchema GetSchema;
        
        public GetSchema1()
        {
        }
        
        public GetSchema1(Fendezo.Melreno.Mdas.Service.GetSchema GetSchema)
        {
            this.GetSchema = GetSchema;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSchemaResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetSchemaResponse GetSchemaResponse;
        
        public GetSchemaResponse1()
        {
        }
        
        public GetSchemaResponse1(Fendezo.Melreno.Mdas.Service.GetSchemaResponse GetSchemaResponse)
        {
            this.GetSchemaResponse = GetSchemaResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateLogin1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.InitiateLogin InitiateLogin;
        
        public InitiateLogin1()
        {
        }
        
        public InitiateLogin1(Fendezo.Melreno.Mdas.Service.InitiateLogin InitiateLogin)
        {
            this.InitiateLogin = InitiateLogin;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateLoginResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.InitiateLoginResponse InitiateLoginResponse;
        
        public InitiateLoginResponse1()
        {
        }
        
        public InitiateLoginResponse1(Fendezo.Melreno.Mdas.Service.InitiateLoginResponse InitiateLoginResponse)
        {
            this.InitiateLoginResponse = InitiateLoginResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmLogin1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ConfirmLogin ConfirmLogin;
        
        public ConfirmLogin1()
        {
        }
        
        public ConfirmLogin1(Fendezo.Melreno.Mdas.Service.ConfirmLogin ConfirmLogin)
        {
            this.ConfirmLogin = ConfirmLogin;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmLoginResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ConfirmLoginResponse ConfirmLoginResponse;
        
        public ConfirmLoginResponse1()
        {
        }
        
        public ConfirmLoginResponse1(Fendezo.Melreno.Mdas.Service.ConfirmLoginResponse ConfirmLoginResponse)
        {
            this.ConfirmLoginResponse = ConfirmLoginResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReferenceData1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetReferenceData GetReferenceData;
        
        public GetReferenceData1()
        {
        }
        
        public GetReferenceData1(Fendezo.Melreno.Mdas.Service.GetReferenceData GetReferenceData)
        {
            this.GetReferenceData = GetReferenceData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReferenceDataResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetReferenceDataResponse GetReferenceDataResponse;
        
        public GetReferenceDataResponse1()
        {
        }
        
        public GetReferenceDataResponse1(Fendezo.Melreno.Mdas.Service.GetReferenceDataResponse GetReferenceDataResponse)
        {
            this.GetReferenceDataResponse = GetReferenceDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetApplications1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetApplications GetApplications;
        
        public GetApplications1()
        {
        }
        
        public GetApplications1(Fendezo.Melreno.Mdas.Service.GetApplications GetApplications)
        {
            this.GetApplications = GetApplications;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetApplicationsResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:SystemService", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetApplicationsResponse GetApplicationsResponse;
        
        public GetApplicationsResponse1()
        {
        }
        
        public GetApplicationsResponse1(Fendezo.Melreno.Mdas.Service.GetApplicationsResponse GetApplicationsResponse)
        {
            this.GetApplicationsResponse = GetApplicationsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentatives1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetRepresentatives GetRepresentatives;
        
        public GetRepresentatives1()
        {
        }
        
        public GetRepresentatives1(Fendezo.Melreno.Mdas.Service.GetRepresentatives GetRepresentatives)
        {
            this.GetRepresentatives = GetRepresentatives;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentativesResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse GetRepresentativesResponse;
        
        public GetRepresentativesResponse1()
        {
        }
        
        public GetRepresentativesResponse1(Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse GetRepresentativesResponse)
        {
            this.GetRepresentativesResponse = GetRepresentativesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateMessage1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ValidateMessage ValidateMessage;
        
        public ValidateMessage1()
        {
        }
        
        public ValidateMessage1(Fendezo.Melreno.Mdas.Service.ValidateMessage ValidateMessage)
        {
            this.ValidateMessage = ValidateMessage;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidateMessageResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ValidateMessageResponse ValidateMessageResponse;
        
        public ValidateMessageResponse1()
        {
        }
        
        public ValidateMessageResponse1(Fendezo.Melreno.Mdas.Service.ValidateMessageResponse ValidateMessageResponse)
        {
            this.ValidateMessageResponse = ValidateMessageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddRepresentative1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AddRepresentative AddRepresentative;
        
        public AddRepresentative1()
        {
        }
        
        public AddRepresentative1(Fendezo.Melreno.Mdas.Service.AddRepresentative AddRepresentative)
        {
            this.AddRepresentative = AddRepresentative;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddRepresentativeResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse AddRepresentativeResponse;
        
        public AddRepresentativeResponse1()
        {
        }
        
        public AddRepresentativeResponse1(Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse AddRepresentativeResponse)
        {
            this.AddRepresentativeResponse = AddRepresentativeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRepresentative1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AssignRepresentative AssignRepresentative;
        
        public AssignRepresentative1()
        {
        }
        
        public AssignRepresentative1(Fendezo.Melreno.Mdas.Service.AssignRepresentative AssignRepresentative)
        {
            this.AssignRepresentative = AssignRepresentative;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignRepresentativeResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse AssignRepresentativeResponse;
        
        public AssignRepresentativeResponse1()
        {
        }
        
        public AssignRepresentativeResponse1(Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse AssignRepresentativeResponse)
        {
            this.AssignRepresentativeResponse = AssignRepresentativeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyRepresentative1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ModifyRepresentative ModifyRepresentative;
        
        public ModifyRepresentative1()
        {
        }
        
        public ModifyRepresentative1(Fendezo.Melreno.Mdas.Service.ModifyRepresentative ModifyRepresentative)
        {
            this.ModifyRepresentative = ModifyRepresentative;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModifyRepresentativeResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse ModifyRepresentativeResponse;
        
        public ModifyRepresentativeResponse1()
        {
        }
        
        public ModifyRepresentativeResponse1(Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse ModifyRepresentativeResponse)
        {
            this.ModifyRepresentativeResponse = ModifyRepresentativeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelRepresentative1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.CancelRepresentative CancelRepresentative;
        
        public CancelRepresentative1()
        {
        }
        
        public CancelRepresentative1(Fendezo.Melreno.Mdas.Service.CancelRepresentative CancelRepresentative)
        {
            this.CancelRepresentative = CancelRepresentative;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelRepresentativeResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse CancelRepresentativeResponse;
        
        public CancelRepresentativeResponse1()
        {
        }
        
        public CancelRepresentativeResponse1(Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse CancelRepresentativeResponse)
        {
            this.CancelRepresentativeResponse = CancelRepresentativeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitMessage1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.SubmitMessage SubmitMessage;
        
        public SubmitMessage1()
        {
        }
        
        public SubmitMessage1(Fendezo.Melreno.Mdas.Service.SubmitMessage SubmitMessage)
        {
            this.SubmitMessage = SubmitMessage;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitMessageResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.SubmitMessageResponse SubmitMessageResponse;
        
        public SubmitMessageResponse1()
        {
        }
        
        public SubmitMessageResponse1(Fendezo.Melreno.Mdas.Service.SubmitMessageResponse SubmitMessageResponse)
        {
            this.SubmitMessageResponse = SubmitMessageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessage1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetMessage GetMessage;
        
        public GetMessage1()
        {
        }
        
        public GetMessage1(Fendezo.Melreno.Mdas.Service.GetMessage GetMessage)
        {
            this.GetMessage = GetMessage;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetMessageResponse GetMessageResponse;
        
        public GetMessageResponse1()
        {
        }
        
        public GetMessageResponse1(Fendezo.Melreno.Mdas.Service.GetMessageResponse GetMessageResponse)
        {
            this.GetMessageResponse = GetMessageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageList1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetMessageList GetMessageList;
        
        public GetMessageList1()
        {
        }
        
        public GetMessageList1(Fendezo.Melreno.Mdas.Service.GetMessageList GetMessageList)
        {
            this.GetMessageList = GetMessageList;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageListResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetMessageListResponse GetMessageListResponse;
        
        public GetMessageListResponse1()
        {
        }
        
        public GetMessageListResponse1(Fendezo.Melreno.Mdas.Service.GetMessageListResponse GetMessageListResponse)
        {
            this.GetMessageListResponse = GetMessageListResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignApplication1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AssignApplication AssignApplication;
        
        public AssignApplication1()
        {
        }
        
        public AssignApplication1(Fendezo.Melreno.Mdas.Service.AssignApplication AssignApplication)
        {
            this.AssignApplication = AssignApplication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AssignApplicationResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.AssignApplicationResponse AssignApplicationResponse;
        
        public AssignApplicationResponse1()
        {
        }
        
        public AssignApplicationResponse1(Fendezo.Melreno.Mdas.Service.AssignApplicationResponse AssignApplicationResponse)
        {
            this.AssignApplicationResponse = AssignApplicationResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnassignApplication1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.UnassignApplication UnassignApplication;
        
        public UnassignApplication1()
        {
        }
        
        public UnassignApplication1(Fendezo.Melreno.Mdas.Service.UnassignApplication UnassignApplication)
        {
            this.UnassignApplication = UnassignApplication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnassignApplicationResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse UnassignApplicationResponse;
        
        public UnassignApplicationResponse1()
        {
        }
        
        public UnassignApplicationResponse1(Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse UnassignApplicationResponse)
        {
            this.UnassignApplicationResponse = UnassignApplicationResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCorrespondents1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetCorrespondents GetCorrespondents;
        
        public GetCorrespondents1()
        {
        }
        
        public GetCorrespondents1(Fendezo.Melreno.Mdas.Service.GetCorrespondents GetCorrespondents)
        {
            this.GetCorrespondents = GetCorrespondents;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCorrespondentsResponse1
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:mdas-services:CustomsGateway:Types:Trader", Order=0)]
        public Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse GetCorrespondentsResponse;
        
        public GetCorrespondentsResponse1()
        {
        }
        
        public GetCorrespondentsResponse1(Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse GetCorrespondentsResponse)
        {
            this.GetCorrespondentsResponse = GetCorrespondentsResponse;
        }
    }
}
