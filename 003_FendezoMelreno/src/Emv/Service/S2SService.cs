namespace Fendezo.Melreno.Emv.Service
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:esb-gateway:s2s", ConfigurationName="Fendezo.Melreno.Emv.Service.S2SService")]
    public interface S2SService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/InitiateLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InitiateLoginResponse InitiateLogin(InitiateLogin request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/InitiateLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<InitiateLoginResponse> InitiateLoginAsync(InitiateLogin request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/ConfirmLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ConfirmLoginResponse1 ConfirmLogin(ConfirmLogin request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/ConfirmLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<ConfirmLoginResponse1> ConfirmLoginAsync(ConfirmLogin request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetRepresentatives", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRepresentativesResponse GetRepresentatives(GetRepresentatives request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetRepresentatives", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRepresentativesResponse> GetRepresentativesAsync(GetRepresentatives request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetTrader", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTraderResponse GetTrader(GetTrader request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetTrader", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTraderResponse> GetTraderAsync(GetTrader request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMessageResponse GetMessage(GetMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMessageResponse> GetMessageAsync(GetMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessageList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMessageListResponse GetMessageList(GetMessageList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessageList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMessageListResponse> GetMessageListAsync(GetMessageList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/SubmitMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitMessageResponse SubmitMessage(SubmitMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/SubmitMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitMessageResponse> SubmitMessageAsync(SubmitMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetReferenceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetReferenceDataResponse GetReferenceData(GetReferenceData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetReferenceData", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReferenceDataResponse> GetReferenceDataAsync(GetReferenceData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindMessageType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FindMessageTypeResponse FindMessageType(FindMessageType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindMessageType", ReplyAction="*")]
        System.Threading.Tasks.Task<FindMessageTypeResponse> FindMessageTypeAsync(FindMessageType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessageType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMessageTypeResponse GetMessageType(GetMessageType1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetMessageType", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMessageTypeResponse> GetMessageTypeAsync(GetMessageType1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetBPDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBPDetailsResponse GetBPDetails(GetBPDetails request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetBPDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBPDetailsResponse> GetBPDetailsAsync(GetBPDetails request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetDelegation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDelegationResponse GetDelegation(GetDelegation request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetDelegation", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDelegationResponse> GetDelegationAsync(GetDelegation request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetAuthorisationData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAuthorisationDataResponse GetAuthorisationData(GetAuthorisationData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetAuthorisationData", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAuthorisationDataResponse> GetAuthorisationDataAsync(GetAuthorisationData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FindRepresentativeResponse FindRepresentative(FindRepresentative request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<FindRepresentativeResponse> FindRepresentativeAsync(FindRepresentative request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRepresentativeResponse GetRepresentative(GetRepresentative1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRepresentativeResponse> GetRepresentativeAsync(GetRepresentative1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindDelegation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FindDelegationResponse FindDelegation(FindDelegationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/FindDelegation", ReplyAction="*")]
        System.Threading.Tasks.Task<FindDelegationResponse> FindDelegationAsync(FindDelegationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetAttributes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAttributesResponse GetAttributes(GetAttributes request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:esb-gateway:s2s/GetAttributes", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAttributesResponse> GetAttributesAsync(GetAttributes request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateLogin {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitiateLogin", Namespace="urn:esb-gateway:s2s", Order=0)]
        public InitiateLoginType InitiateLogin1;
        
        public InitiateLogin() {
        }
        
        public InitiateLogin(InitiateLoginType InitiateLogin1) {
            this.InitiateLogin1 = InitiateLogin1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InitiateLoginResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public InitiateLoginResponseType InitiateLoginResponse1;
        
        public InitiateLoginResponse() {
        }
        
        public InitiateLoginResponse(InitiateLoginResponseType InitiateLoginResponse1) {
            this.InitiateLoginResponse1 = InitiateLoginResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmLogin {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConfirmLogin", Namespace="urn:esb-gateway:s2s", Order=0)]
        public ConfirmLoginType ConfirmLogin1;
        
        public ConfirmLogin() {
        }
        
        public ConfirmLogin(ConfirmLoginType ConfirmLogin1) {
            this.ConfirmLogin1 = ConfirmLogin1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmLoginResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConfirmLoginResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public ConfirmLoginResponse ConfirmLoginResponse;
        
        public ConfirmLoginResponse1() {
        }
        
        public ConfirmLoginResponse1(ConfirmLoginResponse ConfirmLoginResponse) {
            this.ConfirmLoginResponse = ConfirmLoginResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentatives {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepresentatives", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetRepresentativesType GetRepresentatives1;
        
        public GetRepresentatives() {
        }
        
        public GetRepresentatives(GetRepresentativesType GetRepresentatives1) {
            this.GetRepresentatives1 = GetRepresentatives1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentativesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepresentativesResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetRepresentativesResponseType GetRepresentativesResponse1;
        
        public GetRepresentativesResponse() {
        }
        
        public GetRepresentativesResponse(GetRepresentativesResponseType GetRepresentativesResponse1) {
            this.GetRepresentativesResponse1 = GetRepresentativesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTrader {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTrader", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetTraderType GetTrader1;
        
        public GetTrader() {
        }
        
        public GetTrader(GetTraderType GetTrader1) {
            this.GetTrader1 = GetTrader1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTraderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTraderResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetTraderResponseType GetTraderResponse1;
        
        public GetTraderResponse() {
        }
        
        public GetTraderResponse(GetTraderResponseType GetTraderResponse1) {
            this.GetTraderResponse1 = GetTraderResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessage", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageType GetMessage1;
        
        public GetMessage() {
        }
        
        public GetMessage(GetMessageType GetMessage1) {
            this.GetMessage1 = GetMessage1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessageResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageResponseType GetMessageResponse1;
        
        public GetMessageResponse() {
        }
        
        public GetMessageResponse(GetMessageResponseType GetMessageResponse1) {
            this.GetMessageResponse1 = GetMessageResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessageList", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageListType GetMessageList1;
        
        public GetMessageList() {
        }
        
        public GetMessageList(GetMessageListType GetMessageList1) {
            this.GetMessageList1 = GetMessageList1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessageListResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageListResponseType GetMessageListResponse1;
        
        public GetMessageListResponse() {
        }
        
        public GetMessageListResponse(GetMessageListResponseType GetMessageListResponse1) {
            this.GetMessageListResponse1 = GetMessageListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitMessage", Namespace="urn:esb-gateway:s2s", Order=0)]
        public SubmitMessageType SubmitMessage1;
        
        public SubmitMessage() {
        }
        
        public SubmitMessage(SubmitMessageType SubmitMessage1) {
            this.SubmitMessage1 = SubmitMessage1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitMessageResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public SubmitMessageResponseType SubmitMessageResponse1;
        
        public SubmitMessageResponse() {
        }
        
        public SubmitMessageResponse(SubmitMessageResponseType SubmitMessageResponse1) {
            this.SubmitMessageResponse1 = SubmitMessageResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReferenceData {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReferenceData", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetReferenceDataType GetReferenceData1;
        
        public GetReferenceData() {
        }
        
        public GetReferenceData(GetReferenceDataType GetReferenceData1) {
            this.GetReferenceData1 = GetReferenceData1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReferenceDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReferenceDataResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetReferenceDataResponseType GetReferenceDataResponse1;
        
        public GetReferenceDataResponse() {
        }
        
        public GetReferenceDataResponse(GetReferenceDataResponseType GetReferenceDataResponse1) {
            this.GetReferenceDataResponse1 = GetReferenceDataResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindMessageType {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindMessageType", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindMessageTypeType FindMessageType1;
        
        public FindMessageType() {
        }
        
        public FindMessageType(FindMessageTypeType FindMessageType1) {
            this.FindMessageType1 = FindMessageType1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindMessageTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindMessageTypeResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindMessageTypeResponseType FindMessageTypeResponse1;
        
        public FindMessageTypeResponse() {
        }
        
        public FindMessageTypeResponse(FindMessageTypeResponseType FindMessageTypeResponse1) {
            this.FindMessageTypeResponse1 = FindMessageTypeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageType1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessageType", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageTypeType GetMessageType;
        
        public GetMessageType1() {
        }
        
        public GetMessageType1(GetMessageTypeType GetMessageType) {
            this.GetMessageType = GetMessageType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMessageTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMessageTypeResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetMessageTypeResponseType GetMessageTypeResponse1;
        
        public GetMessageTypeResponse() {
        }
        
        public GetMessageTypeResponse(GetMessageTypeResponseType GetMessageTypeResponse1) {
            this.GetMessageTypeResponse1 = GetMessageTypeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBPDetails {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBPDetails", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetBPDetailsType GetBPDetails1;
        
        public GetBPDetails() {
        }
        
        public GetBPDetails(GetBPDetailsType GetBPDetails1) {
            this.GetBPDetails1 = GetBPDetails1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBPDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBPDetailsResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetBPDetailsResponseType GetBPDetailsResponse1;
        
        public GetBPDetailsResponse() {
        }
        
        public GetBPDetailsResponse(GetBPDetailsResponseType GetBPDetailsResponse1) {
            this.GetBPDetailsResponse1 = GetBPDetailsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDelegation {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDelegation", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetDelegationType GetDelegation1;
        
        public GetDelegation() {
        }
        
        public GetDelegation(GetDelegationType GetDelegation1) {
            this.GetDelegation1 = GetDelegation1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDelegationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDelegationResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetDelegationResponseType GetDelegationResponse1;
        
        public GetDelegationResponse() {
        }
        
        public GetDelegationResponse(GetDelegationResponseType GetDelegationResponse1) {
            this.GetDelegationResponse1 = GetDelegationResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAuthorisationData {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAuthorisationData", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetAuthorisationDataType GetAuthorisationData1;
        
        public GetAuthorisationData() {
        }
        
        public GetAuthorisationData(GetAuthorisationDataType GetAuthorisationData1) {
            this.GetAuthorisationData1 = GetAuthorisationData1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAuthorisationDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAuthorisationDataResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetAuthorisationDataResponseType GetAuthorisationDataResponse1;
        
        public GetAuthorisationDataResponse() {
        }
        
        public GetAuthorisationDataResponse(GetAuthorisationDataResponseType GetAuthorisationDataResponse1) {
            this.GetAuthorisationDataResponse1 = GetAuthorisationDataResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindRepresentative {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindRepresentative", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindRepresentativeType FindRepresentative1;
        
        public FindRepresentative() {
        }
        
        public FindRepresentative(FindRepresentativeType FindRepresentative1) {
            this.FindRepresentative1 = FindRepresentative1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindRepresentativeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindRepresentativeResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindRepresentativeResponseType FindRepresentativeResponse1;
        
        public FindRepresentativeResponse() {
        }
        
        public FindRepresentativeResponse(FindRepresentativeResponseType FindRepresentativeResponse1) {
            this.FindRepresentativeResponse1 = FindRepresentativeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentative1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepresentative", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetRepresentative GetRepresentative;
        
        public GetRepresentative1() {
        }
        
        public GetRepresentative1(GetRepresentative GetRepresentative) {
            this.GetRepresentative = GetRepresentative;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRepresentativeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRepresentativeResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetRepresentativeResponseType GetRepresentativeResponse1;
        
        public GetRepresentativeResponse() {
        }
        
        public GetRepresentativeResponse(GetRepresentativeResponseType GetRepresentativeResponse1) {
            this.GetRepresentativeResponse1 = GetRepresentativeResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindDelegationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindDelegation", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindDelegationType FindDelegation;
        
        public FindDelegationRequest() {
        }
        
        public FindDelegationRequest(FindDelegationType FindDelegation) {
            this.FindDelegation = FindDelegation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindDelegationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindDelegationResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public FindDelegationResponseType FindDelegationResponse1;
        
        public FindDelegationResponse() {
        }
        
        public FindDelegationResponse(FindDelegationResponseType FindDelegationResponse1) {
            this.FindDelegationResponse1 = FindDelegationResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttributes {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttributes", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetAttributesType GetAttributes1;
        
        public GetAttributes() {
        }
        
        public GetAttributes(GetAttributesType GetAttributes1) {
            this.GetAttributes1 = GetAttributes1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttributesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttributesResponse", Namespace="urn:esb-gateway:s2s", Order=0)]
        public GetAttributesResponseType GetAttributesResponse1;
        
        public GetAttributesResponse() {
        }
        
        public GetAttributesResponse(GetAttributesResponseType GetAttributesResponse1) {
            this.GetAttributesResponse1 = GetAttributesResponse1;
        }
    }
}
