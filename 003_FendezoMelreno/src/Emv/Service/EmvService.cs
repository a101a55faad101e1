namespace Fendezo.Melreno.Emv.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.ServiceModel;

    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class S2SServiceClient : System.ServiceModel.ClientBase<S2SService>, S2SService {
        public S2SServiceClient() {
        }
        
        public S2SServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InitiateLoginResponse S2SService.InitiateLogin(InitiateLogin request) {
            return base.Channel.InitiateLogin(request);
        }
        
        public InitiateLoginResponseType InitiateLogin(InitiateLoginType InitiateLogin1) {
            InitiateLogin inValue = new InitiateLogin();
            inValue.InitiateLogin1 = InitiateLogin1;
            InitiateLoginResponse retVal = ((S2SService)(this)).InitiateLogin(inValue);
            return retVal.InitiateLoginResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InitiateLoginResponse> S2SService.InitiateLoginAsync(InitiateLogin request) {
            return base.Channel.InitiateLoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<InitiateLoginResponse> InitiateLoginAsync(InitiateLoginType InitiateLogin1) {
            InitiateLogin inValue = new InitiateLogin();
            inValue.InitiateLogin1 = InitiateLogin1;
            return ((S2SService)(this)).InitiateLoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConfirmLoginResponse1 S2SService.ConfirmLogin(ConfirmLogin request) {
            return base.Channel.ConfirmLogin(request);
        }
        
        public ConfirmLoginResponse ConfirmLogin(ConfirmLoginType ConfirmLogin1) {
            ConfirmLogin inValue = new ConfirmLogin();
            inValue.ConfirmLogin1 = ConfirmLogin1;
            ConfirmLoginResponse1 retVal = ((S2SService)(this)).ConfirmLogin(inValue);
            return retVal.ConfirmLoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConfirmLoginResponse1> S2SService.ConfirmLoginAsync(ConfirmLogin request) {
            return base.Channel.ConfirmLoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConfirmLoginResponse1> ConfirmLoginAsync(ConfirmLoginType ConfirmLogin1) {
            ConfirmLogin inValue = new ConfirmLogin();
            inValue.ConfirmLogin1 = ConfirmLogin1;
            return ((S2SService)(this)).ConfirmLoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRepresentativesResponse S2SService.GetRepresentatives(GetRepresentatives request) {
            return base.Channel.GetRepresentatives(request);
        }
        
        public GetRepresentativesResponseType GetRepresentatives(GetRepresentativesType GetRepresentatives1) {
            GetRepresentatives inValue = new GetRepresentatives();
            inValue.GetRepresentatives1 = GetRepresentatives1;
            GetRepresentativesResponse retVal = ((S2SService)(this)).GetRepresentatives(inValue);
            return retVal.GetRepresentativesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRepresentativesResponse> S2SService.GetRepresentativesAsync(GetRepresentatives request) {
            return base.Channel.GetRepresentativesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRepresentativesResponse> GetRepresentativesAsync(GetRepresentativesType GetRepresentatives1) {
            GetRepresentatives inValue = new GetRepresentatives();
            inValue.GetRepresentatives1 = GetRepresentatives1;
            return ((S2SService)(this)).GetRepresentativesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTraderResponse S2SService.GetTrader(GetTrader request) {
            return base.Channel.GetTrader(request);
        }
        
        public GetTraderResponseType GetTrader(GetTraderType GetTrader1) {
            GetTrader inValue = new GetTrader();
            inValue.GetTrader1 = GetTrader1;
            GetTraderResponse retVal = ((S2SService)(this)).GetTrader(inValue);
            return retVal.GetTraderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTraderResponse> S2SService.GetTraderAsync(GetTrader request) {
            return base.Channel.GetTraderAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTraderResponse> GetTraderAsync(GetTraderType GetTrader1) {
            GetTrader inValue = new GetTrader();
            inValue.GetTrader1 = GetTrader1;
            return ((S2SService)(this)).GetTraderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageResponse S2SService.GetMessage(GetMessage request) {
            return base.Channel.GetMessage(request);
        }
        
        public GetMessageResponseType GetMessage(GetMessageType GetMessage1) {
            GetMessage inValue = new GetMessage();
            inValue.GetMessage1 = GetMessage1;
            GetMessageResponse retVal = ((S2SService)(this)).GetMessage(inValue);
            return retVal.GetMessageResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMessageResponse> S2SService.GetMessageAsync(GetMessage request) {
            return base.Channel.GetMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageResponse> GetMessageAsync(GetMessageType GetMessage1) {
            GetMessage inValue = new GetMessage();
            inValue.GetMessage1 = GetMessage1;
            return ((S2SService)(this)).GetMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageListResponse S2SService.GetMessageList(GetMessageList request) {
            return base.Channel.GetMessageList(request);
        }
        
        public GetMessageListResponseType GetMessageList(GetMessageListType GetMessageList1) {
            GetMessageList inValue = new GetMessageList();
            inValue.GetMessageList1 = GetMessageList1;
            GetMessageListResponse retVal = ((S2SService)(this)).GetMessageList(inValue);
            return retVal.GetMessageListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMessageListResponse> S2SService.GetMessageListAsync(GetMessageList request) {
            return base.Channel.GetMessageListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageListResponse> GetMessageListAsync(GetMessageListType GetMessageList1) {
            GetMessageList inValue = new GetMessageList();
            inValue.GetMessageList1 = GetMessageList1;
            return ((S2SService)(this)).GetMessageListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitMessageResponse S2SService.SubmitMessage(SubmitMessage request) {
            return base.Channel.SubmitMessage(request);
        }
        
        public SubmitMessageResponseType SubmitMessage(SubmitMessageType SubmitMessage1) {
            SubmitMessage inValue = new SubmitMessage();
            inValue.SubmitMessage1 = SubmitMessage1;
            SubmitMessageResponse retVal = ((S2SService)(this)).SubmitMessage(inValue);
            return retVal.SubmitMessageResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitMessageResponse> S2SService.SubmitMessageAsync(SubmitMessage request) {
            return base.Channel.SubmitMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<SubmitMessageResponse> SubmitMessageAsync(SubmitMessageType SubmitMessage1) {
            SubmitMessage inValue = new SubmitMessage();
            inValue.SubmitMessage1 = SubmitMessage1;
            return ((S2SService)(this)).SubmitMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReferenceDataResponse S2SService.GetReferenceData(GetReferenceData request) {
            return base.Channel.GetReferenceData(request);
        }
        
        public GetReferenceDataResponseType GetReferenceData(GetReferenceDataType GetReferenceData1) {
            GetReferenceData inValue = new GetReferenceData();
            inValue.GetReferenceData1 = GetReferenceData1;
            GetReferenceDataResponse retVal = ((S2SService)(this)).GetReferenceData(inValue);
            return retVal.GetReferenceDataResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReferenceDataResponse> S2SService.GetReferenceDataAsync(GetReferenceData request) {
            return base.Channel.GetReferenceDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReferenceDataResponse> GetReferenceDataAsync(GetReferenceDataType GetReferenceData1) {
            GetReferenceData inValue = new GetReferenceData();
            inValue.GetReferenceData1 = GetReferenceData1;
            return ((S2SService)(this)).GetReferenceDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindMessageTypeResponse S2SService.FindMessageType(FindMessageType request) {
            return base.Channel.FindMessageType(request);
        }
        
        public FindMessageTypeResponseType FindMessageType(FindMessageTypeType FindMessageType1) {
            FindMessageType inValue = new FindMessageType();
            inValue.FindMessageType1 = FindMessageType1;
            FindMessageTypeResponse retVal = ((S2SService)(this)).FindMessageType(inValue);
            return retVal.FindMessageTypeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FindMessageTypeResponse> S2SService.FindMessageTypeAsync(FindMessageType request) {
            return base.Channel.FindMessageTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<FindMessageTypeResponse> FindMessageTypeAsync(FindMessageTypeType FindMessageType1) {
            FindMessageType inValue = new FindMessageType();
            inValue.FindMessageType1 = FindMessageType1;
            return ((S2SService)(this)).FindMessageTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageTypeResponse S2SService.GetMessageType(GetMessageType1 request) {
            return base.Channel.GetMessageType(request);
        }
        
        public GetMessageTypeResponseType GetMessageType(GetMessageTypeType GetMessageType1) {
            GetMessageType1 inValue = new GetMessageType1();
            inValue.GetMessageType = GetMessageType1;
            GetMessageTypeResponse retVal = ((S2SService)(this)).GetMessageType(inValue);
            return retVal.GetMessageTypeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMessageTypeResponse> S2SService.GetMessageTypeAsync(GetMessageType1 request) {
            return base.Channel.GetMessageTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMessageTypeResponse> GetMessageTypeAsync(GetMessageTypeType GetMessageType) {
            GetMessageType1 inValue = new GetMessageType1();
            inValue.GetMessageType = GetMessageType;
            return ((S2SService)(this)).GetMessageTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBPDetailsResponse S2SService.GetBPDetails(GetBPDetails request) {
            return base.Channel.GetBPDetails(request);
        }
        
        public GetBPDetailsResponseType GetBPDetails(GetBPDetailsType GetBPDetails1) {
            GetBPDetails inValue = new GetBPDetails();
            inValue.GetBPDetails1 = GetBPDetails1;
            GetBPDetailsResponse retVal = ((S2SService)(this)).GetBPDetails(inValue);
            return retVal.GetBPDetailsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetBPDetailsResponse> S2SService.GetBPDetailsAsync(GetBPDetails request) {
            return base.Channel.GetBPDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetBPDetailsResponse> GetBPDetailsAsync(GetBPDetailsType GetBPDetails1) {
            GetBPDetails inValue = new GetBPDetails();
            inValue.GetBPDetails1 = GetBPDetails1;
            return ((S2SService)(this)).GetBPDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDelegationResponse S2SService.GetDelegation(GetDelegation request) {
            return base.Channel.GetDelegation(request);
        }
        
        public GetDelegationResponseType GetDelegation(GetDelegationType GetDelegation1) {
            GetDelegation inValue = new GetDelegation();
            inValue.GetDelegation1 = GetDelegation1;
            GetDelegationResponse retVal = ((S2SService)(this)).GetDelegation(inValue);
            return retVal.GetDelegationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDelegationResponse> S2SService.GetDelegationAsync(GetDelegation request) {
            return base.Channel.GetDelegationAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDelegationResponse> GetDelegationAsync(GetDelegationType GetDelegation1) {
            GetDelegation inValue = new GetDelegation();
            inValue.GetDelegation1 = GetDelegation1;
            return ((S2SService)(this)).GetDelegationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuthorisationDataResponse S2SService.GetAuthorisationData(GetAuthorisationData request) {
            return base.Channel.GetAuthorisationData(request);
        }
        
        public GetAuthorisationDataResponseType GetAuthorisationData(GetAuthorisationDataType GetAuthorisationData1) {
            GetAuthorisationData inValue = new GetAuthorisationData();
            inValue.GetAuthorisationData1 = GetAuthorisationData1;
            GetAuthorisationDataResponse retVal = ((S2SService)(this)).GetAuthorisationData(inValue);
            return retVal.GetAuthorisationDataResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAuthorisationDataResponse> S2SService.GetAuthorisationDataAsync(GetAuthorisationData request) {
            return base.Channel.GetAuthorisationDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAuthorisationDataResponse> GetAuthorisationDataAsync(GetAuthorisationDataType GetAuthorisationData1) {
            GetAuthorisationData inValue = new GetAuthorisationData();
            inValue.GetAuthorisationData1 = GetAuthorisationData1;
            return ((S2SService)(this)).GetAuthorisationDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindRepresentativeResponse S2SService.FindRepresentative(FindRepresentative request) {
            return base.Channel.FindRepresentative(request);
        }
        
        public FindRepresentativeResponseType FindRepresentative(FindRepresentativeType FindRepresentative1) {
            FindRepresentative inValue = new FindRepresentative();
            inValue.FindRepresentative1 = FindRepresentative1;
            FindRepresentativeResponse retVal = ((S2SService)(this)).FindRepresentative(inValue);
            return retVal.FindRepresentativeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FindRepresentativeResponse> S2SService.FindRepresentativeAsync(FindRepresentative request) {
            return base.Channel.FindRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<FindRepresentativeResponse> FindRepresentativeAsync(FindRepresentativeType FindRepresentative1) {
            FindRepresentative inValue = new FindRepresentative();
            inValue.FindRepresentative1 = FindRepresentative1;
            return ((S2SService)(this)).FindRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRepresentativeResponse S2SService.GetRepresentative(GetRepresentative1 request) {
            return base.Channel.GetRepresentative(request);
        }
        
        public GetRepresentativeResponseType GetRepresentative(GetRepresentative GetRepresentative1) {
            GetRepresentative1 inValue = new GetRepresentative1();
            inValue.GetRepresentative = GetRepresentative1;
            GetRepresentativeResponse retVal = ((S2SService)(this)).GetRepresentative(inValue);
            return retVal.GetRepresentativeResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRepresentativeResponse> S2SService.GetRepresentativeAsync(GetRepresentative1 request) {
            return base.Channel.GetRepresentativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRepresentativeResponse> GetRepresentativeAsync(GetRepresentative GetRepresentative) {
            GetRepresentative1 inValue = new GetRepresentative1();
            inValue.GetRepresentative = GetRepresentative;
            return ((S2SService)(this)).GetRepresentativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindDelegationResponse S2SService.FindDelegation(FindDelegationRequest request) {
            return base.Channel.FindDelegation(request);
        }
        
        public FindDelegationResponseType FindDelegation(FindDelegationType FindDelegation1) {
            FindDelegationRequest inValue = new FindDelegationRequest();
            inValue.FindDelegation = FindDelegation1;
            FindDelegationResponse retVal = ((S2SService)(this)).FindDelegation(inValue);
            return retVal.FindDelegationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FindDelegationResponse> S2SService.FindDelegationAsync(FindDelegationRequest request) {
            return base.Channel.FindDelegationAsync(request);
        }
        
        public System.Threading.Tasks.Task<FindDelegationResponse> FindDelegationAsync(FindDelegationType FindDelegation) {
            FindDelegationRequest inValue = new FindDelegationRequest();
            inValue.FindDelegation = FindDelegation;
            return ((S2SService)(this)).FindDelegationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttributesResponse S2SService.GetAttributes(GetAttributes request) {
            return base.Channel.GetAttributes(request);
        }
        
        public GetAttributesResponseType GetAttributes(GetAttributesType GetAttributes1) {
            GetAttributes inValue = new GetAttributes();
            inValue.GetAttributes1 = GetAttributes1;
            GetAttributesResponse retVal = ((S2SService)(this)).GetAttributes(inValue);
            return retVal.GetAttributesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAttributesResponse> S2SService.GetAttributesAsync(GetAttributes request) {
            return base.Channel.GetAttributesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAttributesResponse> GetAttributesAsync(GetAttributesType GetAttributes1) {
            GetAttributes inValue = new GetAttributes();
            inValue.GetAttributes1 = GetAttributes1;
            return ((S2SService)(this)).GetAttributesAsync(inValue);
        }
    }

    public static class EmvEndPointExtensions
    {
        public static void FillHeader(IHeaderHolder holder, EmvSystemClient client, string typeOfIdentifier = null)
        {
            holder.Header = new HeaderType
            {
                ticket = client.Ticket,
                tin = client.Tin,
                typeOfIdentifier = "EORI",
            };

            if(!string.IsNullOrWhiteSpace(typeOfIdentifier))
            {
                holder.Header.typeOfIdentifier = typeOfIdentifier;
            }

            if(!string.IsNullOrWhiteSpace(client.CorrespondentIdentifier))
            {
                holder.Header.tin = client.CorrespondentIdentifier;
                holder.Header.typeOfIdentifier = "JAR";
            }

            holder.Header.responseTextLng = "LT";
        }
    }
}
