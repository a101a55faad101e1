namespace Fendezo.Melreno.Mdas.Service {
    using System;
    
    
    internal enum AuthType : int {
        
        Https = 0,
        
        Http = 1,
        
        HttpAuth = 2,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public enum communicationChannel : int {
        
        E = 0,
        
        W = 1,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public enum CGWExecutionStatus : int {
        
        ERROR = 0,
        
        FAIL = 1,
        
        OK = 2,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public enum CGWMsgSeverity : int {
        
        ERROR = 0,
        
        FATAL = 1,
        
        INFO = 2,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mdas-services:CustomsGateway:Types")]
    public enum RepresentantRole : int {
        
        ADMINISTRATOR = 0,
        
        REGULAR = 1,
        
        FIN_QUERY_ISSUER = 2,
        
        FIN_APPLICATION_ISSUER = 3,
        
        GUAR_REPRESENTATIVE = 4,
        
        GUAR_AGENT = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:mdas-services:CustomsGateway", ConfigurationName="Fendezo.Melreno.Mdas.Service.SystemService")]
    public interface SystemService {
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetSchema1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetSchemaResponse1 GetSchema(GetSchema1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetSchema
        [System.ServiceModel.OperationContractAttribute(Action="GetSchema", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSchemaResponse1> GetSchemaAsync(GetSchema1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения InitiateLogin1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="InitiateLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        InitiateLoginResponse1 InitiateLogin(InitiateLogin1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции InitiateLogin
        [System.ServiceModel.OperationContractAttribute(Action="InitiateLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<InitiateLoginResponse1> InitiateLoginAsync(InitiateLogin1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения ConfirmLogin1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="ConfirmLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        ConfirmLoginResponse1 ConfirmLogin(ConfirmLogin1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции ConfirmLogin
        [System.ServiceModel.OperationContractAttribute(Action="ConfirmLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<ConfirmLoginResponse1> ConfirmLoginAsync(ConfirmLogin1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetReferenceData1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetReferenceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetReferenceDataResponse1 GetReferenceData(GetReferenceData1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetReferenceData
        [System.ServiceModel.OperationContractAttribute(Action="GetReferenceData", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReferenceDataResponse1> GetReferenceDataAsync(GetReferenceData1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetApplications1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetApplications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetApplicationsResponse1 GetApplications(GetApplications1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetApplications
        [System.ServiceModel.OperationContractAttribute(Action="GetApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<GetApplicationsResponse1> GetApplicationsAsync(GetApplications1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:mdas-services:CustomsGateway", ConfigurationName="Fendezo.Melreno.Mdas.Service.TraderService")]
    public interface TraderService {
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetRepresentatives1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetRepresentatives", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetRepresentativesResponse1 GetRepresentatives(GetRepresentatives1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetRepresentatives
        [System.ServiceModel.OperationContractAttribute(Action="GetRepresentatives", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRepresentativesResponse1> GetRepresentativesAsync(GetRepresentatives1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения ValidateMessage1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="ValidateMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        ValidateMessageResponse1 ValidateMessage(ValidateMessage1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции ValidateMessage
        [System.ServiceModel.OperationContractAttribute(Action="ValidateMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<ValidateMessageResponse1> ValidateMessageAsync(ValidateMessage1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения AddRepresentative1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="AddRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        AddRepresentativeResponse1 AddRepresentative(AddRepresentative1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции AddRepresentative
        [System.ServiceModel.OperationContractAttribute(Action="AddRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<AddRepresentativeResponse1> AddRepresentativeAsync(AddRepresentative1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения AssignRepresentative1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="AssignRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        AssignRepresentativeResponse1 AssignRepresentative(AssignRepresentative1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции AssignRepresentative
        [System.ServiceModel.OperationContractAttribute(Action="AssignRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<AssignRepresentativeResponse1> AssignRepresentativeAsync(AssignRepresentative1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения ModifyRepresentative1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="ModifyRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        ModifyRepresentativeResponse1 ModifyRepresentative(ModifyRepresentative1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции ModifyRepresentative
        [System.ServiceModel.OperationContractAttribute(Action="ModifyRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<ModifyRepresentativeResponse1> ModifyRepresentativeAsync(ModifyRepresentative1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения CancelRepresentative1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="CancelRepresentative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        CancelRepresentativeResponse1 CancelRepresentative(CancelRepresentative1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции CancelRepresentative
        [System.ServiceModel.OperationContractAttribute(Action="CancelRepresentative", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelRepresentativeResponse1> CancelRepresentativeAsync(CancelRepresentative1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения SubmitMessage1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="SubmitMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        SubmitMessageResponse1 SubmitMessage(SubmitMessage1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции SubmitMessage
        [System.ServiceModel.OperationContractAttribute(Action="SubmitMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitMessageResponse1> SubmitMessageAsync(SubmitMessage1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetMessage1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetMessageResponse1 GetMessage(GetMessage1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetMessage
        [System.ServiceModel.OperationContractAttribute(Action="GetMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMessageResponse1> GetMessageAsync(GetMessage1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetMessageList1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetMessageList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetMessageListResponse1 GetMessageList(GetMessageList1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetMessageList
        [System.ServiceModel.OperationContractAttribute(Action="GetMessageList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMessageListResponse1> GetMessageListAsync(GetMessageList1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения AssignApplication1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="AssignApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        AssignApplicationResponse1 AssignApplication(AssignApplication1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции AssignApplication
        [System.ServiceModel.OperationContractAttribute(Action="AssignApplication", ReplyAction="*")]
        System.Threading.Tasks.Task<AssignApplicationResponse1> AssignApplicationAsync(AssignApplication1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения UnassignApplication1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="UnassignApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        UnassignApplicationResponse1 UnassignApplication(UnassignApplication1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции UnassignApplication
        [System.ServiceModel.OperationContractAttribute(Action="UnassignApplication", ReplyAction="*")]
        System.Threading.Tasks.Task<UnassignApplicationResponse1> UnassignApplicationAsync(UnassignApplication1 request);
        
        // CODEGEN: Требуется генерирование, так как имя сообщения GetCorrespondents1 не является элементом с пространством имен
        [System.ServiceModel.OperationContractAttribute(Action="GetCorrespondents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fendezo.Melreno.Mdas.Service.CGWServiceRequest))]
        GetCorrespondentsResponse1 GetCorrespondents(GetCorrespondents1 request);
        
        // CODEGEN: Генерирование обертывающего сообщения для операции GetCorrespondents
        [System.ServiceModel.OperationContractAttribute(Action="GetCorrespondents", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCorrespondentsResponse1> GetCorrespondentsAsync(GetCorrespondents1 request);
    }
}
