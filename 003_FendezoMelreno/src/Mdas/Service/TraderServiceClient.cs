namespace Fendezo.Melreno.Mdas.Service
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TraderServiceClient : System.ServiceModel.ClientBase<TraderService>, TraderService
    {
        public TraderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse1 Fendezo.Melreno.Mdas.Service.TraderService.GetRepresentatives(Fendezo.Melreno.Mdas.Service.GetRepresentatives1 request)
        {
            return base.Channel.GetRepresentatives(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse GetRepresentatives(Fendezo.Melreno.Mdas.Service.GetRepresentatives GetRepresentatives1)
        {
            Fendezo.Melreno.Mdas.Service.GetRepresentatives1 inValue = new Fendezo.Melreno.Mdas.Service.GetRepresentatives1();
            inValue.GetRepresentatives = GetRepresentatives1;
            Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetRepresentatives(inValue);
            return retVal.GetRepresentativesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse1> Fendezo.Melreno.Mdas.Service.TraderService.GetRepresentativesAsync(Fendezo.Melreno.Mdas.Service.GetRepresentatives1 request)
        {
            return base.Channel.GetRepresentativesAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetRepresentativesResponse1> GetRepresentativesAsync(Fendezo.Melreno.Mdas.Service.GetRepresentatives GetRepresentatives)
        {
            Fendezo.Melreno.Mdas.Service.GetRepresentatives1 inValue = new Fendezo.Melreno.Mdas.Service.GetRepresentatives1();
            inValue.GetRepresentatives = GetRepresentatives;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetRepresentativesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.ValidateMessageResponse1 Fendezo.Melreno.Mdas.Service.TraderService.ValidateMessage(Fendezo.Melreno.Mdas.Service.ValidateMessage1 request)
        {
            return base.Channel.ValidateMessage(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.ValidateMessageResponse ValidateMessage(Fendezo.Melreno.Mdas.Service.ValidateMessage ValidateMessage1)
        {
            Fendezo.Melreno.Mdas.Service.ValidateMessage1 inValue = new Fendezo.Melreno.Mdas.Service.ValidateMessage1();
            inValue.ValidateMessage = ValidateMessage1;
            Fendezo.Melreno.Mdas.Service.ValidateMessageResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).ValidateMessage(inValue);
            return retVal.ValidateMessageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.ValidateMessageResponse1> Fendezo.Melreno.Mdas.Service.TraderService.ValidateMessageAsync(Fendezo.Melreno.Mdas.Service.ValidateMessage1 request)
        {
            return base.Channel.ValidateMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.ValidateMessageResponse1> ValidateMessageAsync(Fendezo.Melreno.Mdas.Service.ValidateMessage ValidateMessage)
        {
            Fendezo.Melreno.Mdas.Service.ValidateMessage1 inValue = new Fendezo.Melreno.Mdas.Service.ValidateMessage1();
            inValue.ValidateMessage = ValidateMessage;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).ValidateMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse1 Fendezo.Melreno.Mdas.Service.TraderService.AddRepresentative(Fendezo.Melreno.Mdas.Service.AddRepresentative1 request)
        {
            return base.Channel.AddRepresentative(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse AddRepresentative(Fendezo.Melreno.Mdas.Service.AddRepresentative AddRepresentative1)
        {
            Fendezo.Melreno.Mdas.Service.AddRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.AddRepresentative1();
            inValue.AddRepresentative = AddRepresentative1;
            Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AddRepresentative(inValue);
            return retVal.AddRepresentativeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse1> Fendezo.Melreno.Mdas.Service.TraderService.AddRepresentativeAsync(Fendezo.Melreno.Mdas.Service.AddRepresentative1 request)
        {
            return base.Channel.AddRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AddRepresentativeResponse1> AddRepresentativeAsync(Fendezo.Melreno.Mdas.Service.AddRepresentative AddRepresentative)
        {
            Fendezo.Melreno.Mdas.Service.AddRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.AddRepresentative1();
            inValue.AddRepresentative = AddRepresentative;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AddRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse1 Fendezo.Melreno.Mdas.Service.TraderService.AssignRepresentative(Fendezo.Melreno.Mdas.Service.AssignRepresentative1 request)
        {
            return base.Channel.AssignRepresentative(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse AssignRepresentative(Fendezo.Melreno.Mdas.Service.AssignRepresentative AssignRepresentative1)
        {
            Fendezo.Melreno.Mdas.Service.AssignRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.AssignRepresentative1();
            inValue.AssignRepresentative = AssignRepresentative1;
            Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AssignRepresentative(inValue);
            return retVal.AssignRepresentativeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse1> Fendezo.Melreno.Mdas.Service.TraderService.AssignRepresentativeAsync(Fendezo.Melreno.Mdas.Service.AssignRepresentative1 request)
        {
            return base.Channel.AssignRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AssignRepresentativeResponse1> AssignRepresentativeAsync(Fendezo.Melreno.Mdas.Service.AssignRepresentative AssignRepresentative)
        {
            Fendezo.Melreno.Mdas.Service.AssignRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.AssignRepresentative1();
            inValue.AssignRepresentative = AssignRepresentative;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AssignRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse1 Fendezo.Melreno.Mdas.Service.TraderService.ModifyRepresentative(Fendezo.Melreno.Mdas.Service.ModifyRepresentative1 request)
        {
            return base.Channel.ModifyRepresentative(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse ModifyRepresentative(Fendezo.Melreno.Mdas.Service.ModifyRepresentative ModifyRepresentative1)
        {
            Fendezo.Melreno.Mdas.Service.ModifyRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.ModifyRepresentative1();
            inValue.ModifyRepresentative = ModifyRepresentative1;
            Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).ModifyRepresentative(inValue);
            return retVal.ModifyRepresentativeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse1> Fendezo.Melreno.Mdas.Service.TraderService.ModifyRepresentativeAsync(Fendezo.Melreno.Mdas.Service.ModifyRepresentative1 request)
        {
            return base.Channel.ModifyRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.ModifyRepresentativeResponse1> ModifyRepresentativeAsync(Fendezo.Melreno.Mdas.Service.ModifyRepresentative ModifyRepresentative)
        {
            Fendezo.Melreno.Mdas.Service.ModifyRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.ModifyRepresentative1();
            inValue.ModifyRepresentative = ModifyRepresentative;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).ModifyRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse1 Fendezo.Melreno.Mdas.Service.TraderService.CancelRepresentative(Fendezo.Melreno.Mdas.Service.CancelRepresentative1 request)
        {
            return base.Channel.CancelRepresentative(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse CancelRepresentative(Fendezo.Melreno.Mdas.Service.CancelRepresentative CancelRepresentative1)
        {
            Fendezo.Melreno.Mdas.Service.CancelRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.CancelRepresentative1();
            inValue.CancelRepresentative = CancelRepresentative1;
            Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).CancelRepresentative(inValue);
            return retVal.CancelRepresentativeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse1> Fendezo.Melreno.Mdas.Service.TraderService.CancelRepresentativeAsync(Fendezo.Melreno.Mdas.Service.CancelRepresentative1 request)
        {
            return base.Channel.CancelRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.CancelRepresentativeResponse1> CancelRepresentativeAsync(Fendezo.Melreno.Mdas.Service.CancelRepresentative CancelRepresentative)
        {
            Fendezo.Melreno.Mdas.Service.CancelRepresentative1 inValue = new Fendezo.Melreno.Mdas.Service.CancelRepresentative1();
            inValue.CancelRepresentative = CancelRepresentative;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).CancelRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.SubmitMessageResponse1 Fendezo.Melreno.Mdas.Service.TraderService.SubmitMessage(Fendezo.Melreno.Mdas.Service.SubmitMessage1 request)
        {
            return base.Channel.SubmitMessage(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.SubmitMessageResponse SubmitMessage(Fendezo.Melreno.Mdas.Service.SubmitMessage SubmitMessage1)
        {
            Fendezo.Melreno.Mdas.Service.SubmitMessage1 inValue = new Fendezo.Melreno.Mdas.Service.SubmitMessage1();
            inValue.SubmitMessage = SubmitMessage1;
            Fendezo.Melreno.Mdas.Service.SubmitMessageResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).SubmitMessage(inValue);
            return retVal.SubmitMessageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.SubmitMessageResponse1> Fendezo.Melreno.Mdas.Service.TraderService.SubmitMessageAsync(Fendezo.Melreno.Mdas.Service.SubmitMessage1 request)
        {
            return base.Channel.SubmitMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.SubmitMessageResponse1> SubmitMessageAsync(Fendezo.Melreno.Mdas.Service.SubmitMessage SubmitMessage)
        {
            Fendezo.Melreno.Mdas.Service.SubmitMessage1 inValue = new Fendezo.Melreno.Mdas.Service.SubmitMessage1();
            inValue.SubmitMessage = SubmitMessage;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).SubmitMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.GetMessageResponse1 Fendezo.Melreno.Mdas.Service.TraderService.GetMessage(Fendezo.Melreno.Mdas.Service.GetMessage1 request)
        {
            return base.Channel.GetMessage(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.GetMessageResponse GetMessage(Fendezo.Melreno.Mdas.Service.GetMessage GetMessage1)
        {
            Fendezo.Melreno.Mdas.Service.GetMessage1 inValue = new Fendezo.Melreno.Mdas.Service.GetMessage1();
            inValue.GetMessage = GetMessage1;
            Fendezo.Melreno.Mdas.Service.GetMessageResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetMessage(inValue);
            return retVal.GetMessageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetMessageResponse1> Fendezo.Melreno.Mdas.Service.TraderService.GetMessageAsync(Fendezo.Melreno.Mdas.Service.GetMessage1 request)
        {
            return base.Channel.GetMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetMessageResponse1> GetMessageAsync(Fendezo.Melreno.Mdas.Service.GetMessage GetMessage)
        {
            Fendezo.Melreno.Mdas.Service.GetMessage1 inValue = new Fendezo.Melreno.Mdas.Service.GetMessage1();
            inValue.GetMessage = GetMessage;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.GetMessageListResponse1 Fendezo.Melreno.Mdas.Service.TraderService.GetMessageList(Fendezo.Melreno.Mdas.Service.GetMessageList1 request)
        {
            return base.Channel.GetMessageList(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.GetMessageListResponse GetMessageList(Fendezo.Melreno.Mdas.Service.GetMessageList GetMessageList1)
        {
            Fendezo.Melreno.Mdas.Service.GetMessageList1 inValue = new Fendezo.Melreno.Mdas.Service.GetMessageList1();
            inValue.GetMessageList = GetMessageList1;
            Fendezo.Melreno.Mdas.Service.GetMessageListResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetMessageList(inValue);
            return retVal.GetMessageListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetMessageListResponse1> Fendezo.Melreno.Mdas.Service.TraderService.GetMessageListAsync(Fendezo.Melreno.Mdas.Service.GetMessageList1 request)
        {
            return base.Channel.GetMessageListAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetMessageListResponse1> GetMessageListAsync(Fendezo.Melreno.Mdas.Service.GetMessageList GetMessageList)
        {
            Fendezo.Melreno.Mdas.Service.GetMessageList1 inValue = new Fendezo.Melreno.Mdas.Service.GetMessageList1();
            inValue.GetMessageList = GetMessageList;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetMessageListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.AssignApplicationResponse1 Fendezo.Melreno.Mdas.Service.TraderService.AssignApplication(Fendezo.Melreno.Mdas.Service.AssignApplication1 request)
        {
            return base.Channel.AssignApplication(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.AssignApplicationResponse AssignApplication(Fendezo.Melreno.Mdas.Service.AssignApplication AssignApplication1)
        {
            Fendezo.Melreno.Mdas.Service.AssignApplication1 inValue = new Fendezo.Melreno.Mdas.Service.AssignApplication1();
            inValue.AssignApplication = AssignApplication1;
            Fendezo.Melreno.Mdas.Service.AssignApplicationResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AssignApplication(inValue);
            return retVal.AssignApplicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AssignApplicationResponse1> Fendezo.Melreno.Mdas.Service.TraderService.AssignApplicationAsync(Fendezo.Melreno.Mdas.Service.AssignApplication1 request)
        {
            return base.Channel.AssignApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.AssignApplicationResponse1> AssignApplicationAsync(Fendezo.Melreno.Mdas.Service.AssignApplication AssignApplication)
        {
            Fendezo.Melreno.Mdas.Service.AssignApplication1 inValue = new Fendezo.Melreno.Mdas.Service.AssignApplication1();
            inValue.AssignApplication = AssignApplication;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).AssignApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse1 Fendezo.Melreno.Mdas.Service.TraderService.UnassignApplication(Fendezo.Melreno.Mdas.Service.UnassignApplication1 request)
        {
            return base.Channel.UnassignApplication(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse UnassignApplication(Fendezo.Melreno.Mdas.Service.UnassignApplication UnassignApplication1)
        {
            Fendezo.Melreno.Mdas.Service.UnassignApplication1 inValue = new Fendezo.Melreno.Mdas.Service.UnassignApplication1();
            inValue.UnassignApplication = UnassignApplication1;
            Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).UnassignApplication(inValue);
            return retVal.UnassignApplicationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse1> Fendezo.Melreno.Mdas.Service.TraderService.UnassignApplicationAsync(Fendezo.Melreno.Mdas.Service.UnassignApplication1 request)
        {
            return base.Channel.UnassignApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.UnassignApplicationResponse1> UnassignApplicationAsync(Fendezo.Melreno.Mdas.Service.UnassignApplication UnassignApplication)
        {
            Fendezo.Melreno.Mdas.Service.UnassignApplication1 inValue = new Fendezo.Melreno.Mdas.Service.UnassignApplication1();
            inValue.UnassignApplication = UnassignApplication;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).UnassignApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse1 Fendezo.Melreno.Mdas.Service.TraderService.GetCorrespondents(Fendezo.Melreno.Mdas.Service.GetCorrespondents1 request)
        {
            return base.Channel.GetCorrespondents(request);
        }
        
        public Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse GetCorrespondents(Fendezo.Melreno.Mdas.Service.GetCorrespondents GetCorrespondents1)
        {
            Fendezo.Melreno.Mdas.Service.GetCorrespondents1 inValue = new Fendezo.Melreno.Mdas.Service.GetCorrespondents1();
            inValue.GetCorrespondents = GetCorrespondents1;
            Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse1 retVal = ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetCorrespondents(inValue);
            return retVal.GetCorrespondentsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse1> Fendezo.Melreno.Mdas.Service.TraderService.GetCorrespondentsAsync(Fendezo.Melreno.Mdas.Service.GetCorrespondents1 request)
        {
            return base.Channel.GetCorrespondentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fendezo.Melreno.Mdas.Service.GetCorrespondentsResponse1> GetCorrespondentsAsync(Fendezo.Melreno.Mdas.Service.GetCorrespondents GetCorrespondents)
        {
            Fendezo.Melreno.Mdas.Service.GetCorrespondents1 inValue = new Fendezo.Melreno.Mdas.Service.GetCorrespondents1();
            inValue.GetCorrespondents = GetCorrespondents;
            return ((Fendezo.Melreno.Mdas.Service.TraderService)(this)).GetCorrespondentsAsync(inValue);
        }
    }
}
